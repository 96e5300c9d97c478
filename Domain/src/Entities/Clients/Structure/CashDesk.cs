/*
 * Cash desk in the client structure; it belongs to a department, has its own taxation and two
 * address forms, an enabled flag, a work-area context and one KKM.
 */
using com.aldalin.brasalor.Domain.Entities.EntityContexts;
using com.aldalin.brasalor.Domain.Entities.Interfaces;
using com.aldalin.brasalor.Domain.Entities.KKMs;
using com.aldalin.brasalor.Domain.Entities.Others;


namespace com.aldalin.brasalor.Domain.Entities.Clients.Structure
{
    public class CashDesk : AbstractDataObject, IHasEntityContext, IEnableable
    {
        public virtual EntityContext EntityContext { get; set; }




        /// <summary>
        /// Parent link; the chain runs CashierWindow to CashDesk to Department to TaxPayer, and
        /// each level stores only the reference upward.
        /// </summary>
        public virtual Department Department { get; set; }



        public virtual string Code { get; set; }

        public virtual string Name { get; set; }


        /// <summary>
        /// Taxation is held here and also on Department, and nothing in this class keeps the two
        /// values the same.
        /// </summary>
        public virtual Taxation Taxation { get; set; }



        public virtual string Address { get; set; }

        public virtual string ShortAddress { get; set; }





        public virtual bool Enabled { get; set; }




        public virtual KKM KKM { get; set; }
    }
}
