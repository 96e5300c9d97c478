/*
 * OFD connection record tied to one registration card, holding the OFD type, a numeric system id
 * and token, an Int32 ReqNum, the online or offline mode with the time it last changed, and the
 * current block status. It also links to the status log entry held as actual, and OFDStatusLog
 * points back to OFDInfo, so the two reference each other.
 */
using System;
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards;
using com.aldalin.brasalor.FSCCommons.Classes.Enums;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Info
{
    public class OFDInfo : AbstractDataObject
    {
        public virtual OFDType OFDType { get; set; }
        public virtual RegistrationCard RegistrationCard { get; set; }
        public virtual long SystemId { get; set; }
        public virtual long Token { get; set; }
        public virtual Int32 ReqNum { get; set; }
        public virtual OFDMode Mode { get; set; }
        public virtual DateTime ModeChangedDateTime { get; set; }
        public virtual OFDStatus Status { get; set; }
        public virtual OFDStatusLog ActualStatusLog { get; set; }
    }
}
