/*
 * Commodity line linked to its Entry, with an optional long code, a section code, a whole-number
 * quantity, a decimal price, one optional modifier and an excise stamp. It also holds
 * ISMTPProductCode, which the analytic commodity lacks.
 */
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Items
{
    public class Commodity : AbstractItem
    {
        public virtual Entry Entry { get; set; }
        public virtual long? Code { get; set; }
        public virtual string SectionCode { get; set; }
        public virtual long Quantity { get; set; }
        public virtual decimal Price { get; set; }
        public virtual AbstractModifier Modifier { get; set; }
        public virtual string ExciseStamp { get; set; }
        public virtual string ISMTPProductCode { get; set; }
    }
}
