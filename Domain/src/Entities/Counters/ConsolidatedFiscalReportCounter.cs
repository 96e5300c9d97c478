/*
 * Counter scoped to a taxpayer; it adds no fields, and its type alone sets it apart.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class ConsolidatedFiscalReportCounter : CounterWithTaxPayerContext
    {
    }
}
