/*
 * Reversal of an outgoing receipt built on SimpleFiscalItem; like its income counterpart, it has
 * no ReversedFiscalItem link.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.FiscalItems;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems
{
    public class ReversingOutgoingFiscalItem : SimpleFiscalItem
    {
    }
}
