/*
 * Counter scoped to one KKM with no fields of its own; only its type identifies it.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class OutgoingFiscalItemCounter : CounterWithKKMContext
    {
    }
}
