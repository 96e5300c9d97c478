/*
 * Period report for one registration card, bounded by a starting and an ending work session on top
 * of the inherited PeriodStart and PeriodEnd.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities;
using com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards;


namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    public class FiscalReport : PeriodReport
    {
        public virtual RegistrationCard RegistrationCard { get; set; }
        
        public virtual WorkSession StartWorkSession { get; set; }
        
        public virtual WorkSession EndWorkSession { get; set; }
    }
}
