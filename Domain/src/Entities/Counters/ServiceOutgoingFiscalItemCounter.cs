/*
 * Counter scoped to one KKM with no fields; only its type tells it apart.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class ServiceOutgoingFiscalItemCounter : CounterWithKKMContext
    {
    }
}
