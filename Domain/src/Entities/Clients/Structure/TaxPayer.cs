/*
 * Taxpayer at the top of the client structure, identified by BIN and RNN, with name, address,
 * contacts, enabled flag, work-area context and a list of taxation-area users.
 */
using System.Collections.Generic;

using com.aldalin.brasalor.Domain.Entities.EntityContexts;
using com.aldalin.brasalor.Domain.Entities.Interfaces;
using com.aldalin.brasalor.Domain.Entities.Users;


namespace com.aldalin.brasalor.Domain.Entities.Clients.Structure
{
    public class TaxPayer : AbstractDataObject, IHasEntityContext, IEnableable
    {
        public virtual EntityContext EntityContext { get; set; }
        

        
        /// <summary>
        /// Two independent identifier strings; nothing here checks their format or length.
        /// </summary>
        public virtual string BIN { get; set; }

        public virtual string RNN { get; set; }


        public virtual string Name { get; set; }



        public virtual string Address { get; set; }

        public virtual string ContactInformation { get; set; }





        public virtual bool Enabled { get; set; }




        /// <summary>
        /// Not initialised in this class, so it stays null until it is assigned.
        /// </summary>
        public virtual IList<TaxationAreaUser> Users { get; set; }
    }
}
