/*
 * Reversal of an income receipt built on SimpleFiscalItem, not on ReversingFiscalItem, so it has
 * no ReversedFiscalItem link.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.FiscalItems;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems
{
    public class ReversingIncomeFiscalItem : SimpleFiscalItem
    {
    }
}
