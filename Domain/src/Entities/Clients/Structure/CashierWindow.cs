/*
 * Cashier window at the lowest level of the client structure, with a code, a name, an enabled
 * flag, a work-area context and a link to its cash desk.
 */
using com.aldalin.brasalor.Domain.Entities.EntityContexts;
using com.aldalin.brasalor.Domain.Entities.Interfaces;
using com.aldalin.brasalor.Domain.Entities.Users;


namespace com.aldalin.brasalor.Domain.Entities.Clients.Structure
{
    public class CashierWindow : AbstractDataObject, IHasEntityContext, IEnableable
    {
        public virtual EntityContext EntityContext { get; set; }
        
        
        
        /// <summary>
        /// Only link upward; to reach the department or the taxpayer, follow CashDesk and then its
        /// Department.
        /// </summary>
        public virtual CashDesk CashDesk { get; set; }
        

        public virtual string Code { get; set; }

        public virtual string Name { get; set; }


        
        public virtual bool Enabled { get; set; }
    }
}
