/*
 * Entity context subclass that differs from its siblings only in the fixed description it sets.
 */
namespace com.aldalin.brasalor.Domain.Entities.EntityContexts
{
    public class AdminAreaContext : EntityContext
    {
        public AdminAreaContext()
        {
            Description = "Контекст сущностей РМАС";
        }
    }
}
