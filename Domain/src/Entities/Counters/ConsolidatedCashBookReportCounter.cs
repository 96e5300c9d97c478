/*
 * Counter scoped to a taxpayer that adds nothing to CounterWithTaxPayerContext.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class ConsolidatedCashBookReportCounter : CounterWithTaxPayerContext
    {
    }
}
