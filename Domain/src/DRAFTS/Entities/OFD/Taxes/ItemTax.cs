/*
 * Tax record attached to a single AbstractItem rather than to an entry.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Items;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Taxes
{
    public class ItemTax : AbstractTax
    {
        public virtual AbstractItem Item { get; set; }
    }
}
