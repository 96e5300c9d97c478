/*
 * Counter scoped to a KKM with no fields of its own; only its type tells it apart.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class OperationsReportCounter : CounterWithKKMContext
    {
    }
}
