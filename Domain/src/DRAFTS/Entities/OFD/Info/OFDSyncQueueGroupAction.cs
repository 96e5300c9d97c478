/*
 * Holds a queue group's last action time, which may be null.
 */
using System;
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Info
{
    public class OFDSyncQueueGroupAction : AbstractDataObject
    {
        public virtual DateTime? LastActionDateTime { get; set; }
    }
}
