/*
 * Holds one analytic fiscal document: its links to fiscal item, registration card, work session,
 * cashier and currency, plus its amounts, payments, taxes and goods. Subclasses fix the sign of
 * AffectingAmount and name the entry type that reverses them. Attribute flags live in a private
 * AttributeContainer. The Attributes string and the Set, Add, Get and Has methods all use that one
 * container, so a change made through either path shows in the other.
 */
using com.aldalin.brasalor.Commons.Helpers.Collections.Generic;
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.FiscalItems;
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Domains;
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Items;
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Payments;
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Taxes;
using com.aldalin.brasalor.Domain.DRAFTS.Entities;
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;
using com.aldalin.brasalor.Domain.Entities.FiscalItems;
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes;
using com.aldalin.brasalor.Domain.Entities.Others;
using com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards;
using System;
using System.Collections.Generic;

namespace com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems.Entries
{
    public abstract class AnalyticEntry : AbstractDataObject, IAcceptable
    {
        #region Properties

        public virtual AnalyticAbstractFiscalItem FiscalItem { get; set; }

        public virtual RegistrationCard KKMRegistrationCard { get; set; }

        public virtual WorkSession WorkSession { get; set; }

        public virtual DateTime OperationDateTime { get; set; }

        public virtual Currency Currency { get; set; }

        public virtual decimal TotalAmount { get; set; }

        public virtual decimal TakenAmount { get; set; }

        public virtual decimal ChangeAmount { get; set; }

        public virtual AnalyticAbstractModifier Modifier { get; set; }

        public virtual IList<AnalyticAbstractPayment> Payments { get; set; }

        public virtual IList<AnalyticEntryTax> Taxes { get; set; }

        public virtual IList<AnalyticCommodity> Items { get; set; }

        public virtual AnalyticAbstractDomain Domain { get; set; }

        public virtual bool IsPrinterAvailable { get; set; }

        public virtual string DocumentNumber { get; set; }

        public virtual string NumberInWorkSession { get; set; }

        /// <summary>
        /// Each read builds the text from the current codes. Each write parses the text and
        /// replaces the whole set, so assigning "SERVICE" drops a Reversing flag that was set
        /// before.
        /// </summary>
        public virtual string Attributes 
        {
            get => attributeContainer.GetStringRepresentation();
            set => attributeContainer.ParseStringRepresentation(value);
        }

        /// <summary>
        /// Signed TotalAmount: for a total of 500, income returns 500 and outgoing returns -500, so
        /// summing over entries nets them.
        /// </summary>
        public abstract decimal AffectingAmount { get; }

        public virtual bool IsAccepted { get; set; }

        public virtual CashierWindow CashierWindow { get; set; }

        public virtual Cashier Cashier { get; set; }

        public virtual long CheckSum { get; set; }

        #endregion

        #region Attributes

        /// <summary>
        /// Its list starts empty.
        /// </summary>
        private AttributeContainer attributeContainer = new AttributeContainer();

        /// <summary>
        /// Replaces all attributes and skips nulls; a list fetched earlier through GetAttributes is
        /// detached afterwards.
        /// </summary>
        public virtual void SetAttributes(params EntryAttributeBase[] attributes)
        {
            attributeContainer.SetAttributes(attributes);
        }

        public virtual void AddAttributes(params EntryAttributeBase[] attributes)
        {
            attributeContainer.AddAttributes(attributes);
        }

        /// <summary>
        /// Returns the live list, so edits to it change this entry until a set or a parse swaps in
        /// a new list.
        /// </summary>
        public virtual List<EntryAttributeBase> GetAttributes()
        {
            return attributeContainer.AttributeCollection;
        }

        /// <summary>
        /// True when every argument matches a held attribute by Code. With no arguments it returns
        /// true, and a null argument makes it false.
        /// </summary>
        public virtual bool HasAttributes(params EntryAttributeBase[] attributes)
        {
            return attributeContainer.HasAttributes(attributes);
        }

        #endregion
        
        /// <summary>
        /// Entry subtype used to reverse this one; the income and outgoing entries name each other.
        /// </summary>
        public abstract Type ReversingEntryType { get; }
    }
}
