/*
 * Period report consolidated over a whole taxpayer instead of one registration card and tagged
 * with a taxation; the number, period, currency, creation time and report bytes come from the base
 * classes.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;
using com.aldalin.brasalor.Domain.Entities.Others;
using com.aldalin.brasalor.Domain.Entities.Users;


namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    public class ConsolidatedFiscalReport : PeriodReport
    {
        public virtual Taxation Taxation { get; set; }
        

        public virtual TaxPayer TaxPayer { get; set; }
    }
}
