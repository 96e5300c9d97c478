/*
 * Counter kept per KKM and per currency; its shape matches BalanceCounter.
 */
using com.aldalin.brasalor.Domain.Entities.Others;

namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class CheckSumCounter : CounterWithKKMContext
    {
        public virtual Currency Currency { get; set; }
    }
}
