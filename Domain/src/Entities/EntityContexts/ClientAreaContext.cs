/*
 * Client work-area context that sets a fixed description like its siblings and also links to one
 * ClientEntity.
 */
using com.aldalin.brasalor.Domain.Entities.Clients;


namespace com.aldalin.brasalor.Domain.Entities.EntityContexts
{
    public class ClientAreaContext : EntityContext
    {
        public virtual ClientEntity ClientEntity { get; set; }


        public ClientAreaContext()
        {
            Description = "Контекст сущностей РМКС";
        }
    }
}
