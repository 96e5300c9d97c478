using System;
using System.Linq;
using com.aldalin.brasalor.Domain.DRAFTS.Entities;
using com.aldalin.brasalor.Domain.Entities.FiscalItems;
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries;
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes;

namespace com.aldalin.brasalor.Domain.Example
{
    /// <summary>
    /// Builds an income receipt with an income and an outgoing entry and prints what the entities derive.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var session = new WorkSession { Number = 1, OpeningDateTime = DateTime.Now };
            var income = new IncomeEntry { TotalAmount = 1500m, WorkSession = session };
            income.SetAttributes(EntryAttributes.Service);
            var outgoing = new OutgoingEntry { TotalAmount = 500m, WorkSession = session };
            outgoing.Attributes = "SERVICE, REVERSING, UNKNOWN";

            var receipt = new IncomeFiscalItem { WorkSession = session };
            receipt.SetEntries(income);
            receipt.AddEntries(outgoing);

            foreach (var entry in receipt.Entries)
            {
                Console.WriteLine("{0}: attributes \"{1}\", amount {2}, reversed by {3}",
                    entry.GetType().Name, entry.Attributes, entry.AffectingAmount, entry.ReversingEntryType.Name);
            }
            Console.WriteLine("Sum of {0} entries: {1}", receipt.Entries.Count, receipt.Entries.Sum(x => x.AffectingAmount));
            Console.WriteLine("Work session {0} open: {1}", session.Number, session.IsOpen);
            session.ClosureDateTime = DateTime.Now;
            Console.WriteLine("Work session {0} open after closure: {1}", session.Number, session.IsOpen);
        }
    }
}
