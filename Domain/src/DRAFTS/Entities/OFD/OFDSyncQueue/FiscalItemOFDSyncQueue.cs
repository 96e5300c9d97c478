/*
 * Queue record that points at one AbstractFiscalItem to be synchronized.
 */
using com.aldalin.brasalor.Domain.Entities.Catalogs.FiscalItems;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.OFDSyncQueue
{
    public class FiscalItemOFDSyncQueue : AbstractOFDSyncQueue
    {
        public virtual AbstractFiscalItem FiscalItem { get; set; }
    }
}
