/*
 * Commodity line of an analytic receipt that links back to its entry. It holds an optional long
 * code, a section code, a whole-number quantity and a decimal price, and may point at one discount
 * or markup modifier.
 */
using com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems.Entries;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Items
{
    public class AnalyticCommodity : AnalyticAbstractItem
    {
        public virtual AnalyticEntry Entry { get; set; }
        public virtual long? Code { get; set; }
        public virtual string SectionCode { get; set; }
        public virtual long Quantity { get; set; }
        public virtual decimal Price { get; set; }
        public virtual AnalyticAbstractModifier Modifier { get; set; }
        public virtual string ExciseStamp { get; set; }
    }
}
