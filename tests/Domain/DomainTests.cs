/*
 * Tests rules kept by the domain entities. Fiscal items keep their entries in order, and entries
 * keep their attributes as a comma-separated string of codes. Attributes are looked up and
 * compared by code. Income and outgoing entries sign their amounts and name each other as the
 * reversing type. Work sessions stay open until they are closed, and area contexts carry fixed
 * descriptions.
 */
using System;
using com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems;
using com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems.Entries;
using com.aldalin.brasalor.Domain.DRAFTS.Entities;
using com.aldalin.brasalor.Domain.Entities.EntityContexts;
using com.aldalin.brasalor.Domain.Entities.FiscalItems;
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries;
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes;
using Xunit;

namespace com.aldalin.brasalor.Tests.Domain
{
    public class DomainTests
    {
        [Fact]
        public void ReceiptKeepsItsEntries()
        {
            var receipt = new IncomeFiscalItem();
            var first = new IncomeEntry();
            var second = new OutgoingEntry();
            // AddEntries appends in call order and keeps duplicates, so adding first again gives
            // first, second, first.
            receipt.AddEntries(first, second);
            receipt.AddEntries(first);
            Assert.Equal(new Entry[] { first, second, first }, receipt.Entries);

            // SetEntries replaces the whole list rather than appending to it.
            receipt.SetEntries(second);
            Assert.Equal(new Entry[] { second }, receipt.Entries);

            var analytic = new AnalyticIncomeFiscalItem();
            var analyticEntry = new AnalyticOutgoingEntry();
            // The analytic item follows the same rule: the entry added before SetEntries is
            // dropped.
            analytic.AddEntries(new AnalyticIncomeEntry());
            analytic.SetEntries(analyticEntry);
            Assert.Equal(new AnalyticEntry[] { analyticEntry }, analytic.Entries);
        }

        [Fact]
        public void EntryAttributesRoundTrip()
        {
            var entry = new IncomeEntry();
            // SetAttributes then AddAttributes gives codes joined by ", " in the order added. None
            // adds no code, so the count is 2.
            entry.SetAttributes(EntryAttributes.Service);
            entry.AddAttributes(EntryAttributes.Reversing, EntryAttributes.None);
            Assert.Equal("SERVICE, REVERSING", entry.Attributes);
            Assert.Equal(2, entry.GetAttributes().Count);

            // Unknown codes are dropped when the string is assigned, so reading it back gives only
            // the known codes in their original order.
            var analytic = new AnalyticIncomeEntry { Attributes = "EXCHANGE, UNKNOWN, SERVICE" };
            Assert.Equal("EXCHANGE, SERVICE", analytic.Attributes);
            // HasAttributes is true only when every given attribute is present. A new Exchange
            // instance matches because attributes are matched by code, not by instance.
            Assert.True(analytic.HasAttributes(new Exchange(), EntryAttributes.Service));
            Assert.False(analytic.HasAttributes(EntryAttributes.Service, EntryAttributes.Reversing));
        }

        [Fact]
        public void AttributesLookUpAndCompareByCode()
        {
            // GetByCode returns the shared instance and is case-sensitive, so a lower-case code
            // gives null.
            Assert.Same(EntryAttributes.Reversing, EntryAttributes.GetByCode("REVERSING"));
            Assert.Null(EntryAttributes.GetByCode("service"));
            // Equality goes by code. Equals also accepts a plain code string, and it gives false
            // for null.
            Assert.Equal<EntryAttributeBase>(new Service(), EntryAttributes.Service);
            Assert.NotEqual<EntryAttributeBase>(new Exchange(), EntryAttributes.Service);
            Assert.True(new Service().Equals("SERVICE"));
            Assert.False(new Service().Equals((object)null));
        }

        [Fact]
        public void EmptyCodeStringGivesNoAttributes()
        {
            // An empty code string gives an empty attribute list and reads back as "". A new entry
            // reads "" until an attribute is added.
            var entry = new OutgoingEntry { Attributes = "" };
            Assert.Empty(entry.GetAttributes());
            Assert.Equal("", entry.Attributes);

            var newEntry = new AnalyticOutgoingEntry();
            Assert.Equal("", newEntry.Attributes);
            Assert.False(newEntry.HasAttributes(EntryAttributes.Service));
            newEntry.AddAttributes(EntryAttributes.Exchange);
            Assert.Equal("EXCHANGE", newEntry.Attributes);
        }

        [Fact]
        public void EntriesSignTheirAmountAndNameTheirReversal()
        {
            // AffectingAmount keeps an income total as it is and negates an outgoing total, so 500
            // becomes -500. The reversing type of each kind is the other kind.
            var income = new IncomeEntry { TotalAmount = 1500m };
            var outgoing = new OutgoingEntry { TotalAmount = 500m };
            Assert.Equal(1500m, income.AffectingAmount);
            Assert.Equal(-500m, outgoing.AffectingAmount);
            Assert.Equal(typeof(OutgoingEntry), income.ReversingEntryType);
            Assert.Equal(typeof(IncomeEntry), outgoing.ReversingEntryType);

            Assert.Equal(-7m, new AnalyticOutgoingEntry { TotalAmount = 7m }.AffectingAmount);
            Assert.Equal(typeof(AnalyticOutgoingEntry), new AnalyticIncomeEntry().ReversingEntryType);
            Assert.Equal(typeof(AnalyticIncomeEntry), new AnalyticOutgoingEntry().ReversingEntryType);
        }

        [Fact]
        public void WorkSessionIsOpenUntilClosed()
        {
            // Setting the closing-request time alone leaves the session open. Only a closure time
            // closes it.
            var session = new WorkSession { RequestForClosingDateTime = DateTime.Now };
            Assert.True(session.IsOpen);
            session.ClosureDateTime = DateTime.Now;
            Assert.True(session.IsClosed);
            Assert.False(session.IsOpen);
        }

        [Fact]
        public void ContextsCarryTheirDescriptions()
        {
            // Each area context has its own fixed Description, and the test compares it exactly.
            Assert.Equal("Контекст сущностей РМАС", new AdminAreaContext().Description);
            Assert.Equal("Контекст сущностей РМКС", new ClientAreaContext().Description);
            Assert.Equal("Контекст сущностей РМП", new ConsumerAreaContext().Description);
            Assert.Equal("Контекст сущностей РМТС", new HelpDeskAreaContext().Description);
            Assert.Equal("Контекст сущностей РМНИ", new TaxationAreaContext().Description);
        }
    }
}
