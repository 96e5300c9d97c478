/*
 * Domain block with a start and an end date-time, both plain settable values.
 */
using System;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Domains
{
    public class AnalyticParking : AnalyticAbstractDomain
    {
        public virtual DateTime StartDateTime { get; set; }
        public virtual DateTime EndDateTime { get; set; }
    }
}
