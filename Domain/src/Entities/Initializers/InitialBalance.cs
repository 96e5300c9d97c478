/*
 * Initial value for a registration card kept per currency; it differs from InitialAccumulation
 * only by its type.
 */
using com.aldalin.brasalor.Domain.Entities.Others;


namespace com.aldalin.brasalor.Domain.Entities.Initializers
{
    public class InitialBalance : KKMInitialValue
    {
        public virtual Currency Currency { get; set; }
    }
}
