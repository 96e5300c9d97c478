/*
 * Domain block with a start and an end date-time value.
 */
using System;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Domains
{
    public class Parking : AbstractDomain
    {
        public virtual DateTime StartDateTime { get; set; }
        public virtual DateTime EndDateTime { get; set; }
    }
}
