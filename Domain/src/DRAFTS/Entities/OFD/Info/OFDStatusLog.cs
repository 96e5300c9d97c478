/*
 * One logged status for an OFDInfo, with a reason text and a creation time;
 * OFDInfo.ActualStatusLog refers to one of these.
 */
using System;
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Info
{
    public class OFDStatusLog : AbstractDataObject
    {
        public virtual OFDInfo OfdInfo { get; set; }
        public virtual OFDStatus Status { get; set; }
        public virtual String Reason { get; set; }
        public virtual DateTime CreatedDateTime { get; set;}
    }
}
