/*
 * Report file scoped to one taxpayer and derived from ReportFile instead of ReportBase.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;

namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    public class SummaryCashBookReport : ReportFile
    {
        
        public virtual TaxPayer TaxPayer { get; set; }
    }
}
