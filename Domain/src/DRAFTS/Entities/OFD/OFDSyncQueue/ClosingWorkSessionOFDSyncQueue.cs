/*
 * Queue record that points at one WorkSession.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.OFDSyncQueue
{
    public class ClosingWorkSessionOFDSyncQueue : AbstractOFDSyncQueue
    {
        public virtual WorkSession WorkSession { get; set; }
    }
}
