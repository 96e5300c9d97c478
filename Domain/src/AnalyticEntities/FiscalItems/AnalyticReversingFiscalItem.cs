/*
 * Analytic fiscal item that uses ReversedFiscalItem to point at the AnalyticAbstractFiscalItem it
 * reverses.
 */
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.FiscalItems;

namespace com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems
{
    public class AnalyticReversingFiscalItem : AnalyticAbstractFiscalItem
    {
        public virtual AnalyticAbstractFiscalItem ReversedFiscalItem { get; set; }
    }
}
