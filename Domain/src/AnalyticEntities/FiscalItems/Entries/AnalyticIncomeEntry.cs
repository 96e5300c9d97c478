/*
 * Analytic income entry: AffectingAmount is TotalAmount unchanged, and AnalyticOutgoingEntry
 * reverses it.
 */
using System;

namespace com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems.Entries
{
    public class AnalyticIncomeEntry : AnalyticEntry
    {
        public override decimal AffectingAmount => TotalAmount;

        public override Type ReversingEntryType => typeof(AnalyticOutgoingEntry);
    }
}
