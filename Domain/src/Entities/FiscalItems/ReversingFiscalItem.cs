/*
 * Receipt that points back to the receipt it reverses; ReversedFiscalItem is typed as
 * AbstractFiscalItem, so it can hold a receipt of any kind.
 */
using com.aldalin.brasalor.Domain.Entities.Catalogs.FiscalItems;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems
{
    public class ReversingFiscalItem : AbstractFiscalItem
    {
        public virtual AbstractFiscalItem ReversedFiscalItem { get; set; }
    }
}
