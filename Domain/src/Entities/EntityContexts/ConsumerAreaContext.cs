/*
 * Entity context whose only behaviour is to set a fixed Russian description when it is
 * constructed.
 */
namespace com.aldalin.brasalor.Domain.Entities.EntityContexts
{
    public class ConsumerAreaContext : EntityContext
    {
        public ConsumerAreaContext()
        {
            Description = "Контекст сущностей РМП";
        }
    }
}
