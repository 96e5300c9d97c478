/*
 * Counter scoped to a KKM; it adds no fields, so only its type sets it apart.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class ReversingIncomeFiscalItemCounter : CounterWithKKMContext
    {
    }
}
