/*
 * Stored event record with a type string, the time it was created and a free-form context string.
 */
using System;

namespace com.aldalin.brasalor.Domain.Entities.Events
{
    public class Event : AbstractDataObject
    {
        public virtual string EventType { get; set; }

        public virtual DateTime CreationDateTime { get; set; }

        public virtual string Context { get; set; }
    }
}
