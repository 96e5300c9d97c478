/*
 * Counter scoped to a KKM; it has no fields of its own, and only its type sets it apart.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class OperationDateTimeCounter : CounterWithKKMContext
    {
    }
}
