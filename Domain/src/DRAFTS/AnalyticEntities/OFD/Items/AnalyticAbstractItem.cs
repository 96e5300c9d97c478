/*
 * Abstract base for receipt items, meaning commodities and their modifiers. Each has a name, a
 * decimal sum and a list of item taxes, and each of those taxes points back to it through
 * AnalyticItemTax.Item.
 */
using System.Collections.Generic;
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Taxes;
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Items
{
    public abstract class AnalyticAbstractItem : AbstractDataObject
    {
        public virtual string Name { get; set; }
        public virtual decimal Sum { get; set; }
        public virtual IList<AnalyticItemTax> Taxes { get; set; }
    }
}
