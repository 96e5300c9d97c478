/*
 * Outgoing entry: AffectingAmount is -TotalAmount, and IncomeEntry is its reversing type.
 */
using System;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries
{
    public class OutgoingEntry : Entry
    {
        public override decimal AffectingAmount => -TotalAmount;

        public override Type ReversingEntryType => typeof(IncomeEntry);
    }
}
