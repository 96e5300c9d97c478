/*
 * Tax bound to one receipt item, which lists it in its Taxes.
 */
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Items;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Taxes
{
    public class AnalyticItemTax : AnalyticAbstractTax
    {
        public virtual AnalyticAbstractItem Item { get; set; }
    }
}
