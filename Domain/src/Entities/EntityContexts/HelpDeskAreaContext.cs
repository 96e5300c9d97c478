/*
 * Entity context that sets its own fixed Russian description in the constructor and adds nothing
 * else.
 */
namespace com.aldalin.brasalor.Domain.Entities.EntityContexts
{
    public class HelpDeskAreaContext : EntityContext
    {
        public HelpDeskAreaContext()
        {
            Description = "Контекст сущностей РМТС";
        }
    }
}
