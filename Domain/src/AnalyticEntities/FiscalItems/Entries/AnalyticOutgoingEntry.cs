/*
 * Analytic outgoing entry: AffectingAmount negates TotalAmount, so 200 counts as -200;
 * AnalyticIncomeEntry reverses it.
 */
using System;

namespace com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems.Entries
{
    public class AnalyticOutgoingEntry : AnalyticEntry
    {
        public override decimal AffectingAmount => -TotalAmount;

        public override Type ReversingEntryType => typeof(AnalyticIncomeEntry);
    }
}
