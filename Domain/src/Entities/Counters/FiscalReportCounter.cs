/*
 * Counter scoped to a KKM with no members of its own; only its type sets it apart.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class FiscalReportCounter : CounterWithKKMContext
    {
    }
}
