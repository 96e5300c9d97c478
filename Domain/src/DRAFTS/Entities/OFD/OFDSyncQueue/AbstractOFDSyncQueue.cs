/*
 * Abstract base for records queued for OFD synchronization; each belongs to one queue group and
 * stores its creation time.
 */
using System;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Info;
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.OFDSyncQueue
{
    public abstract class AbstractOFDSyncQueue : AbstractDataObject
    {
        public virtual OFDSyncQueueGroup SyncQueueGroup { get; set; }
        public virtual DateTime CreationDateTime { get; set; }
    }
}
