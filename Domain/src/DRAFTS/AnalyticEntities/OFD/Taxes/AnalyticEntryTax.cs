/*
 * Tax bound to a whole analytic entry rather than to one item.
 */
using com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems.Entries;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Taxes
{
    public class AnalyticEntryTax : AnalyticAbstractTax
    {
        public virtual AnalyticEntry Entry { get; set; }
    }
}
