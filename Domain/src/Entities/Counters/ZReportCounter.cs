/*
 * Counter scoped to a KKM that adds nothing, so only its type sets it apart.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class ZReportCounter : CounterWithKKMContext
    {
    }
}
