/*
 * Domain block with a correction number, a decimal correction sum and a card number.
 */
using System;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Domains
{
    public class AnalyticGasOil : AnalyticAbstractDomain
    {
        public virtual String CorrectionNumber { get; set; }
        public virtual Decimal CorrectionSum { get; set; }
        public virtual String CardNumber  { get; set; }
    }
}
