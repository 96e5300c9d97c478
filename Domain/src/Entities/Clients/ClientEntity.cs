/*
 * Client record with an identity, an enabled flag, a creation time, free-text contact details, and
 * links to one contract and one node.
 */
using System;

using com.aldalin.brasalor.Domain.Entities.Interfaces;
using com.aldalin.brasalor.Domain.Entities.Nodes;


namespace com.aldalin.brasalor.Domain.Entities.Clients
{
    public class ClientEntity : AbstractDataObject, IEnableable
    {
        public virtual string Name { get; set; }
        
        public virtual string Code { get; set; }
        
        public virtual bool Enabled { get; set; }

        
        /// <summary>
        /// No constructor sets this value, so it stays at DateTime's default until the caller
        /// assigns it.
        /// </summary>
        public virtual DateTime CreationDateTime { get; set; }

        
        public virtual string Address { get; set; }
        
        public virtual string ResponsiblePerson { get; set; }
        
        public virtual string ContactInformation { get; set; }
        
        public virtual string Description { get; set; }



        /// <summary>
        /// One-way link: ClientContract has no property that points back to the client.
        /// </summary>
        public virtual ClientContract Contract { get; set; }
        
        public virtual NodeEntity Node { get; set; }
    }
}
