/*
 * Domain block with a car number, a decimal current fee and an IsOrder flag.
 */
using System;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Domains
{
    public class Taxi : AbstractDomain
    {
        public virtual String CarNumber { get; set; }
        public virtual Decimal CurrentFee { get; set; }
        public virtual Boolean IsOrder { get; set; }
    }
}
