/*
 * Holds a single lock flag for a sync queue group.
 */
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Info
{
    public class OFDSyncQueueGroupLock : AbstractDataObject
    {
        public virtual bool Lock { get; set; }
    }
}
