/*
 * Counter scoped to one KKM that adds nothing to its base class.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class IncomeFiscalItemCounter : CounterWithKKMContext
    {
    }
}
