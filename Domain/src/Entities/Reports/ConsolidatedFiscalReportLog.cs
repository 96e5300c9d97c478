/*
 * Access-log entry tied to one consolidated fiscal report.
 */
namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    public class ConsolidatedFiscalReportLog : ReportLog
    {
        public virtual ConsolidatedFiscalReport ConsolidatedFiscalReport { get; set; }
    }
}
