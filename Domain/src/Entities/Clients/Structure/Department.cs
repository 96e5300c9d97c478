/*
 * Department of a taxpayer with its own code, name, taxation, address, contact details, enabled
 * flag and work-area context.
 */
using com.aldalin.brasalor.Domain.Entities.EntityContexts;
using com.aldalin.brasalor.Domain.Entities.Interfaces;
using com.aldalin.brasalor.Domain.Entities.Others;


namespace com.aldalin.brasalor.Domain.Entities.Clients.Structure
{
    public class Department : AbstractDataObject, IHasEntityContext, IEnableable
    {
        public virtual EntityContext EntityContext { get; set; }

        

        /// <summary>
        /// TaxPayer does not list its departments, so in this model this reference is the only link
        /// between them.
        /// </summary>
        public virtual TaxPayer TaxPayer { get; set; }
        


        public virtual string Code { get; set; }

        public virtual string Name { get; set; }


        /// <summary>
        /// Separate from the Taxation on each CashDesk; neither class copies this value to the
        /// other.
        /// </summary>
        public virtual Taxation Taxation { get; set; }



        public virtual string Address { get; set; }

        public virtual string ContactInformation { get; set; }





        public virtual bool Enabled { get; set; }
    }
}
