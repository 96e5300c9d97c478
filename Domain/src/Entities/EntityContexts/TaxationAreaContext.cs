/*
 * Entity context subclass that adds no fields and sets only its fixed Russian description.
 */
namespace com.aldalin.brasalor.Domain.Entities.EntityContexts
{
    public class TaxationAreaContext : EntityContext
    {
        public TaxationAreaContext()
        {
            Description = "Контекст сущностей РМНИ";
        }
    }
}
