/*
 * Registry of the shared attribute instances, looked up by a case-sensitive code match; an unknown
 * or null code gives null.
 */
using System.Collections.Generic;
using System.Linq;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes
{
    public static class EntryAttributes
    {

        public static EntryAttributeBase GetByCode(string code)
        {
            return Values.SingleOrDefault(x => x.Code.Equals(code));
        }

        public static Service Service = new Service();

        public static Exchange Exchange = new Exchange();

        public static Reversing Reversing = new Reversing();

        public static Reversing None = null;

        /// <summary>
        /// Must stay below the fields it lists. Static initializers run in text order, so moving it
        /// above them would fill it with nulls.
        /// </summary>
        private static readonly List<EntryAttributeBase> Values = new List<EntryAttributeBase>
        {
            Service, 
            Exchange, 
            Reversing
        };
    }
}
