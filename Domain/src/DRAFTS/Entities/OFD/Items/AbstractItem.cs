/*
 * Abstract base for receipt items, each with a name, a decimal sum and a list of ItemTax entries.
 */
using System.Collections.Generic;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Taxes;
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Items
{
    public abstract class AbstractItem : AbstractDataObject
    {
        public virtual string Name { get; set; }
        public virtual decimal Sum { get; set; }
        public virtual IList<ItemTax> Taxes { get; set; }
    }
}
