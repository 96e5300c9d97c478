/*
 * Serializable link between a KKM and a currency, stored as two raw long ids rather than object
 * references.
 */
using System;
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities
{
    [Serializable]
    public class KKMCurrency : AbstractDataObject
    {
        public virtual long KKMId { get; set; }

        public virtual long CurrencyId { get; set; }
    }
}
