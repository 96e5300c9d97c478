/*
 * Queue row that pairs an OFDInfo with an ExecutionDateTime and carries no other state.
 */
using System;
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Info;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD
{
    public class OFDUnblockQueue : AbstractDataObject
    {
        public virtual OFDInfo OFDInfo { get; set; }

        public virtual DateTime ExecutionDateTime { get; set; }
    }
}
