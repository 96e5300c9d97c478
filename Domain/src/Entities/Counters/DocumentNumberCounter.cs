/*
 * Counter scoped to one KKM that adds nothing to CounterWithKKMContext.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class DocumentNumberCounter : CounterWithKKMContext
    {
    }
}
