/*
 * Taxpayer-scoped report file; it derives from ReportFile and not from the ReportBase chain.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;

namespace com.aldalin.brasalor.Domain.Entities.Reports
{   
    public class ConsolidatedCashBookReport : ReportFile
    {
        public virtual TaxPayer TaxPayer { get; set; }
    }
}
