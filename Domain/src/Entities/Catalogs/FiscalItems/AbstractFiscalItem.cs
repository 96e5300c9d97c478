/*
 * Common base for every receipt kind: it links a receipt to its registration card, work session,
 * domain, cashier and window, and stores its numbers, printed content, QR image, the identifiers
 * given by the client and fiscalisation systems, and flags for acceptance, reversal, printer
 * availability and OFD registration and synchronisation. It owns the entry list: the constructor
 * creates an empty list so AddEntries works straight away, and SetEntries swaps in a fresh list
 * before adding.
 */
using System;
using System.Collections.Generic;

using com.aldalin.brasalor.Domain.DRAFTS.Entities.FiscalItems.Parts;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Domains;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;
using com.aldalin.brasalor.Domain.Entities.FiscalItems;
using com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries;
using com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards;
using com.aldalin.brasalor.Domain.DRAFTS.Entities;

namespace com.aldalin.brasalor.Domain.Entities.Catalogs.FiscalItems
{
    public abstract class AbstractFiscalItem : AbstractDataObject, IAcceptable, IFiscalItemOFDPart, IOFDSynchronizable
    {


        public virtual RegistrationCard KKMRegistrationCard { get; set; }
        

        public virtual WorkSession WorkSession { get; set; }
        
        public virtual AbstractDomain Domain { get; set; }
        


        public virtual DateTime OperationDateTime { get; set; }

        /// <summary>
        /// The numbers are strings, so any incrementing or ordering happens outside this class.
        /// </summary>
        public virtual string DocumentNumber { get; set; }

        public virtual string OFDDocumentNumber { get; set; }

        public virtual byte[] QRCode { get; set; }

        public virtual string NumberInWorkSession { get; set; }





        public virtual string BillContent { get; set; }

        public virtual string BillMetaData { get; set; }



        public virtual string ClientSystemGUID { get; set; }

        public virtual string FiscalisationSystemGUID { get; set; }

        public virtual DateTime RegistrationDateTime { get; set; }

        public virtual string Tag { get; set; }





        /// <summary>
        /// The public setter lets callers replace the list directly without going through
        /// SetEntries, and setting it to null makes later AddEntries calls throw.
        /// </summary>
        public virtual IList<Entry> Entries { get; set; }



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

        protected AbstractFiscalItem()
        {
            Entries = new List<Entry>();
        }

        /// <summary>
        /// Assigns a new list instead of clearing the old one, so code still holding the previous
        /// list keeps its entries. For example, an item with 3 entries ends with exactly 2 after
        /// SetEntries(a, b).
        /// </summary>
        public virtual void SetEntries(params Entry[] entries)
        {
            Entries = new List<Entry>();
            AddEntries(entries);
        }

        /// <summary>
        /// Appends in argument order and keeps duplicates; a call with no arguments adds nothing,
        /// while passing a null array makes the foreach throw.
        /// </summary>
        public virtual void AddEntries(params Entry[] entries)
        {
            foreach (Entry entry in entries)
            {
                Entries.Add(entry);
            }
        }
    }
}
