/*
 * Exchange receipt that derives directly from AbstractFiscalItem and is marked reversible through
 * IReversableFiscalItem.
 */
using com.aldalin.brasalor.Domain.Entities.Catalogs.FiscalItems;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems
{
    public class ExchangeFiscalItem : AbstractFiscalItem, IReversableFiscalItem
    {
    }
}
