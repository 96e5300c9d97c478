/*
 * Cashier record tied to an EntityContext. It holds a name, a nullable OFDSystemId and a
 * client-side GUID kept as text, and it references its CashDesk and KeyContainer.
 */
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.Entities.Catalogs;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;
using com.aldalin.brasalor.Domain.Entities.EntityContexts;
using com.aldalin.brasalor.Domain.Entities.Interfaces;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities
{
    public class Cashier : AbstractDataObject, IHasEntityContext
    {
        public virtual EntityContext EntityContext { get; set; }

        public virtual long? OFDSystemId { get; set; }

        public virtual string Name { get; set; }

        public virtual string ClientSystemGUID { get; set; }

        public virtual CashDesk CashDesk { get; set; }

        public virtual KeyContainer KeyContainer { get; set; }
    }
}
