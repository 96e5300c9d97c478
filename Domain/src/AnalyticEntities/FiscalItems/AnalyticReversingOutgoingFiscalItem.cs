/*
 * AnalyticSimpleFiscalItem subtype that, unlike the income and outgoing ones, isn't marked
 * IReversableFiscalItem.
 */
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.FiscalItems;

namespace com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems
{
    public class AnalyticReversingOutgoingFiscalItem : AnalyticSimpleFiscalItem
    {
    }
}
