/*
 * Serializable word forms used to name a currency in text, keyed by an int CurrencyId rather than
 * an object reference. The primary part and the secondary part each have SubjectiveCase,
 * GenitiveOnly, GenitivePlural and Kind strings; only SubjectiveCase has a Kz variant.
 */
using System;
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.Entities.Others;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities
{
    [Serializable]
    public class CurrencyDescription : AbstractDataObject
    {
        /// <summary>
        /// This is an int here, while KKMCurrency.CurrencyId is a long.
        /// </summary>
        public virtual int CurrencyId { get; set; }

        public virtual string PrimaryPartSubjectiveCase { get; set; }
        public virtual string PrimaryPartGenitiveOnly { get; set; }
        public virtual string PrimaryPartGenitivePlural { get; set; }
        public virtual string PrimaryPartKind { get; set; }

        public virtual string SecondaryPartSubjectiveCase { get; set; }
        public virtual string SecondaryPartGenitiveOnly { get; set; }
        public virtual string SecondaryPartGenitivePlural { get; set; }
        public virtual string SecondaryPartKind { get; set; }

        public virtual string PrimaryPartSubjectiveCaseKz { get; set; }
        public virtual string SecondaryPartSubjectiveCaseKz { get; set; }
    }
}
