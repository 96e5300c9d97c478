/*
 * Counter scoped to a KKM; only its type separates it from the other KKM counters.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class ServiceIncomeFiscalItemCounter : CounterWithKKMContext
    {
    }
}
