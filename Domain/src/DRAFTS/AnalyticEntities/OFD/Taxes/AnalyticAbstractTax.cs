/*
 * Abstract base for analytic taxes, holding the tax and taxation kinds, a whole-number percent, a
 * decimal sum and an IsInTotalSum flag. Its subtypes attach the tax to an entry or to an item.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Taxes.Enums;
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Taxes
{
    public abstract class AnalyticAbstractTax : AbstractDataObject
    {
        public virtual TaxType TaxType { get; set; }
        public virtual TaxationType TaxationType { get; set; }
        public virtual long Percent { get; set; }
        public virtual decimal Sum { get; set; }
        public virtual bool IsInTotalSum { get; set; }
    }
}
