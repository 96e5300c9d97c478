using System;

namespace com.aldalin.brasalor.Domain.Entities
{
    /// <summary>
    /// Base of the persisted entities: the identifier that every entity carries.
    /// </summary>
    [Serializable]
    public abstract class AbstractDataObject
    {
        public virtual long Id { get; set; }
    }
}
