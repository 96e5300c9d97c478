/*
 * Outgoing receipt built on SimpleFiscalItem and marked reversible through IReversableFiscalItem.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.FiscalItems;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems
{
    public class OutgoingFiscalItem : SimpleFiscalItem, IReversableFiscalItem
    {
    }
}
