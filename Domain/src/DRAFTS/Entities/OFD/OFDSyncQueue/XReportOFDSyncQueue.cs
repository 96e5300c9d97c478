/*
 * Queue record carrying the time an X report was requested.
 */
using System;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.OFDSyncQueue
{
    public class XReportOFDSyncQueue : AbstractOFDSyncQueue
    {
        public virtual DateTime RequestedDateTime { get; set; }
    }
}
