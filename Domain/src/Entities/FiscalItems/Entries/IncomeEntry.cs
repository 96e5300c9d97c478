/*
 * Income entry: AffectingAmount equals TotalAmount, and OutgoingEntry is its reversing type.
 */
using System;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries
{
    public class IncomeEntry : Entry
    {
        public override decimal AffectingAmount => TotalAmount;

        public override Type ReversingEntryType => typeof(OutgoingEntry);
    }
}
