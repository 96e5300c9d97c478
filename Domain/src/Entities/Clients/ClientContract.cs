/*
 * Contract record tying a number to a template, a conclusion time, an optional expiration time and
 * a status.
 */
using System;

using com.aldalin.brasalor.Domain.Entities.Interfaces;


namespace com.aldalin.brasalor.Domain.Entities.Clients
{
    public class ClientContract : AbstractDataObject
    {
        public virtual string ContractNumber { get; set; }
        
        public virtual ClientContractTemplate ContractTemplate { get; set; }
        

        public virtual DateTime ConclusionDateTime { get; set; }
        
        /// <summary>
        /// Nullable, so a contract can exist with no expiration time recorded.
        /// </summary>
        public virtual DateTime? ExpirationDateTime { get; set; }


        public virtual ContractStatus Status { get; set; }
    }
}
