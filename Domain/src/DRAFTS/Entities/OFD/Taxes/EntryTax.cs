/*
 * Tax record attached to a whole Entry through a back reference.
 */
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Taxes
{
    public class EntryTax : AbstractTax
    {
        public virtual Entry Entry { get; set; }
    }
}
