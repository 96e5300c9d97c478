/*
 * Access-log entry tied to one fiscal report.
 */
namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    public class FiscalReportLog : ReportLog
    {
        public virtual FiscalReport FiscalReport { get; set; }
    }
}
