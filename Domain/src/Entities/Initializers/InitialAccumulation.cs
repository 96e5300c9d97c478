/*
 * Initial value for a registration card kept per currency; it has the same shape as
 * InitialBalance.
 */
using com.aldalin.brasalor.Domain.Entities.Others;

namespace com.aldalin.brasalor.Domain.Entities.Initializers
{
    public class InitialAccumulation : KKMInitialValue
    {

        public virtual Currency Currency { get; set; }
    }
}
