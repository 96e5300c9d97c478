/*
 * Base of payment records: each holds a decimal Sum and a back reference to the Entry it belongs
 * to.
 */
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Payments
{
    public abstract class AbstractPayment : AbstractDataObject
    {
        public virtual decimal Sum { get; set; }

        public virtual Entry Entry { get; set; }
    }
}
