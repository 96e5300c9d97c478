/*
 * Base of tax records. It holds TaxType, TaxationType, a decimal Sum and an IsInTotalSum flag,
 * plus an integral Percent; Percent is a long, so it can't hold a fractional rate.
 */
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Taxes.Enums;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Taxes
{
    public abstract class AbstractTax : AbstractDataObject
    {
        public virtual TaxType TaxType { get; set; }
        public virtual TaxationType TaxationType { get; set; }
        public virtual long Percent { get; set; }
        public virtual decimal Sum { get; set; }

        public virtual bool IsInTotalSum { get; set; }
    }
}
