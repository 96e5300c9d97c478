/*
 * Domain block holding just an account number string.
 */
using System;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Domains
{
    public class Service : AbstractDomain
    {
        public virtual String AccountNumber { get; set; }
    }
}
