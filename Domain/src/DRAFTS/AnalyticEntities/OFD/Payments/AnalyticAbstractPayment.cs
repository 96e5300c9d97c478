/*
 * Abstract base for payments in an analytic entry, holding a decimal sum and a link to the entry
 * it belongs to. The subtypes differ only by type.
 */
using com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems.Entries;
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Payments
{
    public abstract class AnalyticAbstractPayment : AbstractDataObject
    {
        public virtual decimal Sum { get; set; }
        public virtual AnalyticEntry Entry { get; set; }
    }
}
