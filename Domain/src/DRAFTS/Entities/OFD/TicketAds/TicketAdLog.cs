/*
 * Log row for an ad request on a KKM. It stores the request and ad kinds as free strings, along
 * with the ad text, a numeric AdVersion and a RegistrationDateTime.
 */
using System;
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.Entities.KKMs;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.TicketAds
{
    public class TicketAdLog : AbstractDataObject
    {
        public virtual KKM KKM { get; set; }

        public virtual string RequestType { get; set; }

        public virtual string AdType { get; set; }

        public virtual string AdText { get; set; }

        public virtual long AdVersion { get; set; }

        public virtual DateTime RegistrationDateTime { get; set; }
    }
}
