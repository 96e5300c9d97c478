/*
 * Keeps an analytic record of a fiscal operation (its class comment says it may be annulled),
 * holding the register card, work session, optional domain block, document numbers, receipt
 * content, acceptance fields and a list of entries. The constructor starts Entries as an empty
 * list so AddEntries can append straight away. SetEntries puts in a new list and then fills it
 * through AddEntries, so both methods share one loop.
 */
using System;
using System.Collections.Generic;
using com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems.Entries;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.FiscalItems.Parts;
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;
using com.aldalin.brasalor.Domain.Entities.FiscalItems;
using com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards;
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Domains;
using com.aldalin.brasalor.Domain.DRAFTS.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.FiscalItems
{
    /// <summary>
    /// Фискальная операция (может быть аннулирована)
    /// </summary>
    public class AnalyticAbstractFiscalItem
        : AbstractDataObject, IAcceptable, IFiscalItemOFDPart
    {
        public virtual RegistrationCard KKMRegistrationCard { get; set; }

        ///<summary>Сессия, к которой относятся продажа</summary>
        public virtual WorkSession WorkSession { get; set; }

        public virtual AnalyticAbstractDomain Domain { get; set; }

        public virtual DateTime OperationDateTime { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public virtual string DocumentNumber { get; set; }

        /// <summary>
        /// Номер ОФД в документа
        /// </summary>
        public virtual string OFDDocumentNumber { get; set; }

        /// <summary>
        /// BillContent, OFDDocumentNumber, QRCode and IsSynchronizedWithOFD together satisfy
        /// IFiscalItemOFDPart.
        /// </summary>
        public virtual byte[] QRCode { get; set; }

        /// <summary>
        /// Уникальный номер в смене
        /// </summary>
        public virtual string NumberInWorkSession { get; set; }

        /// <summary>
        /// Содержимое чека
        /// </summary>
        public virtual string BillContent { get; set; }

        /// <summary>
        /// Внутренние метаданные
        /// </summary>
        public virtual string BillMetaData { get; set; }

        public virtual string ClientSystemGUID { get; set; }

        public virtual string FiscalisationSystemGUID { get; set; }

        public virtual DateTime RegistrationDateTime { get; set; }

        public virtual string Tag { get; set; }

        public virtual IList<AnalyticEntry> Entries { get; set; }

        /// <summary>
        /// IsAccepted, CashierWindow and Cashier, with the Id from the base class, satisfy
        /// IAcceptable.
        /// </summary>
        public virtual bool IsAccepted { get; set; }

        public virtual CashierWindow CashierWindow { get; set; }

        public virtual Cashier Cashier { get; set; }

        public virtual bool IsReversed { get; set; }

        public virtual bool IsPrinterAvailable { get; set; }

        public virtual bool IsRegisteredInOFDOffilne { get; set; }

        public virtual bool IsSynchronizedWithOFD { get; set; }

        public virtual string CustomerEmail { get; set; }

        public virtual string CustomerPhone { get; set; }

        public virtual string DocumentLanguage { get; set; }

        protected AnalyticAbstractFiscalItem()
        {
            // Without this list a new object would hold a null Entries, and AddEntries would fail
            // on its first Add.
            Entries = new List<AnalyticEntry>();
        }

        public virtual void SetEntries(params AnalyticEntry[] entries)
        {
            // A fresh list replaces the old one rather than clearing it, so a list reference held
            // elsewhere keeps its old entries. Example: an item holding [x] becomes [a, b] after
            // SetEntries(a, b).
            Entries = new List<AnalyticEntry>();
            AddEntries(entries);
        }

        public virtual void AddEntries(params AnalyticEntry[] entries)
        {
            // Entries are appended in argument order with no duplicate check, so calling
            // AddEntries(a) twice leaves a in the list twice. Calling it with no arguments leaves
            // the list unchanged.
            foreach (var entry in entries)
            {
                Entries.Add(entry);
            }
        }
    }
}
