/*
 * Domain block that carries only an account number string.
 */
using System;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Domains
{
    public class AnalyticService : AnalyticAbstractDomain
    {
        public virtual String AccountNumber { get; set; }
    }
}
