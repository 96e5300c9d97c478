/*
 * Contract template with a code and a name, an enabled flag through IEnableable, and two optional
 * amounts.
 */
using com.aldalin.brasalor.Domain.Entities.Interfaces;


namespace com.aldalin.brasalor.Domain.Entities.Clients
{
    public class ClientContractTemplate : AbstractDataObject, IEnableable
    {
        public virtual string Code { get; set; }
        
        public virtual string Name { get; set; }
        
        public virtual bool Enabled { get; set; }


        /// <summary>
        /// Both amounts are nullable, so a template can leave either one unset.
        /// </summary>
        public virtual int? UserAmount { get; set; }
        
        public virtual int? KKMAmount { get; set; }
    }
}
