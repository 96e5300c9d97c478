/*
 * Abstract base for the work-area contexts; each concrete subclass fills Description in its
 * constructor.
 */
namespace com.aldalin.brasalor.Domain.Entities.EntityContexts
{
    public abstract class EntityContext : AbstractDataObject
    {
        public virtual string Description { get; set; }
    }
}
