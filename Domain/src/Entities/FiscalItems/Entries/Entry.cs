/*
 * Base record for one fiscal document, joining its fiscal item, registration card, work session,
 * cashier, currency, amounts, payments, taxes and goods. IncomeEntry and OutgoingEntry decide the
 * sign of AffectingAmount and point to each other as reversal types. The attribute flags sit in
 * one private AttributeContainer, which the Attributes text and the Set, Add, Get and Has methods
 * share.
 */
using System;
using System.Collections.Generic;
using com.aldalin.brasalor.Commons.Helpers.Collections.Generic;
using com.aldalin.brasalor.Domain.Entities.Catalogs.FiscalItems;
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes;
using com.aldalin.brasalor.Domain.Entities.Others;
using com.aldalin.brasalor.Domain.DRAFTS.Entities;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Domains;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Items;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Payments;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Taxes;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;
using com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries
{
    public abstract class Entry : AbstractDataObject, IAcceptable
    {
        #region Properties

        public virtual AbstractFiscalItem FiscalItem { get; set; }

        public virtual RegistrationCard KKMRegistrationCard { get; set; }

        public virtual WorkSession WorkSession { get; set; }

        public virtual DateTime OperationDateTime { get; set; }

        public virtual Currency Currency { get; set; }

        public virtual decimal TotalAmount { get; set; }

        public virtual decimal TakenAmount { get; set; }

        public virtual decimal ChangeAmount { get; set; }

        public virtual AbstractModifier Modifier { get; set; }

        public virtual IList<AbstractPayment> Payments { get; set; }

        public virtual IList<EntryTax> Taxes { get; set; }

        public virtual IList<Commodity> Items { get; set; }

        public virtual AbstractDomain Domain { get; set; }

        public virtual bool IsPrinterAvailable { get; set; }

        public virtual string DocumentNumber { get; set; }

        public virtual string NumberInWorkSession { get; set; }

        /// <summary>
        /// Each read rebuilds the text from the current codes. Each write replaces the whole set,
        /// and codes it doesn't recognize are dropped.
        /// </summary>
        public virtual string Attributes 
        {
            get => attributeContainer.GetStringRepresentation();
            set => attributeContainer.ParseStringRepresentation(value);
        }

        /// <summary>
        /// Sign-adjusted TotalAmount for aggregation: an income of 300 gives 300, and an outgoing
        /// of 300 gives -300.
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

        public virtual void SetAttributes(params EntryAttributeBase[] attributes)
        {
            attributeContainer.SetAttributes(attributes);
        }

        /// <summary>
        /// Appends with no duplicate check, so calling it twice with Exchange stores Exchange
        /// twice.
        /// </summary>
        public virtual void AddAttributes(params EntryAttributeBase[] attributes)
        {
            attributeContainer.AddAttributes(attributes);
        }

        /// <summary>
        /// Hands out the container's live list. A later SetAttributes call or Attributes write
        /// replaces that list, leaving the old one detached.
        /// </summary>
        public virtual List<EntryAttributeBase> GetAttributes()
        {
            return attributeContainer.AttributeCollection;
        }

        /// <summary>
        /// True only if every argument matches one held attribute by Code; a call with no arguments
        /// returns true.
        /// </summary>
        public virtual bool HasAttributes(params EntryAttributeBase[] attributes)
        {
            return attributeContainer.HasAttributes(attributes);
        }

        #endregion
        
        /// <summary>
        /// Type of entry that undoes this one; IncomeEntry and OutgoingEntry name each other.
        /// </summary>
        public abstract Type ReversingEntryType { get; }
    }
}
