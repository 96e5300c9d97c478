/*
 * Contract for objects that expose a settable EntityContext.
 */
using com.aldalin.brasalor.Domain.Entities.EntityContexts;

namespace com.aldalin.brasalor.Domain.Entities.Interfaces
{
    public interface IHasEntityContext
    {
        EntityContext EntityContext { get; set; }
    }
}
