/*
 * Period report for one work session that also names the cashier and the cashier window it was
 * taken for.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;

namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    public class XReport : PeriodReport
    {
        public virtual WorkSession WorkSession { get; set; }
        
        public virtual Cashier Cashier { get; set; }
        
        public virtual CashierWindow CashierWindow { get; set; }
    }
}
