/*
 * Groups the sync queue records for one OFDInfo, keeping its last action time and its lock flag in
 * separate objects.
 */
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Info
{
    public class OFDSyncQueueGroup : AbstractDataObject
    {
        public virtual OFDInfo OFDInfo { get; set; }
        public virtual OFDSyncQueueGroupAction OFDSyncQueueGroupAction { get; set; }
        public virtual OFDSyncQueueGroupLock OFDSyncQueueGroupLock { get; set; }
    }
}
