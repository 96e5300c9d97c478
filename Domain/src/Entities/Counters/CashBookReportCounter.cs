/*
 * Counter scoped to one KKM; it adds no fields, and only its type sets it apart.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class CashBookReportCounter : CounterWithKKMContext
    {
    }
}
