/*
 * Numbered report covering a time span in one currency; ConsolidatedFiscalReport, FiscalReport and
 * XReport derive from it.
 */
using System;

using com.aldalin.brasalor.Domain.Entities.Others;
namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    [Serializable]
    public class PeriodReport : OrderedReport
    {
        public virtual DateTime PeriodStart { get; set; }

        public virtual DateTime PeriodEnd { get; set; }


        public virtual Currency Currency { get; set; }
    }
}
