/*
 * Abstract base for counters kept per KKM; most counter types in this model derive from it.
 */
using com.aldalin.brasalor.Domain.Entities.KKMs;

namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public abstract class CounterWithKKMContext : AbstractCounter
    {
        public virtual KKM KKM { get; set; }
    }
}
