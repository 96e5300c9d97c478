/*
 * Base for counters scoped to a taxpayer; unlike CounterWithKKMContext, it is not abstract.
 */
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;

namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class CounterWithTaxPayerContext : AbstractCounter
    {
        public virtual TaxPayer TaxPayer { get; set; }
    }
}
