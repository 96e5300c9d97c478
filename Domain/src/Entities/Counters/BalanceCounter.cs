/*
 * Counter kept per KKM, with a separate counter for each currency.
 */
using com.aldalin.brasalor.Domain.Entities.Others;

namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class BalanceCounter : CounterWithKKMContext
    {
        public virtual Currency Currency { get; set; }
    }
}
