/*
 * Counter scoped to one KKM that declares no members beyond its base class.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class ReversingOutgoingFiscalItemCounter : CounterWithKKMContext
    {
    }
}
