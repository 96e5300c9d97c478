/*
 * Holds an entry's attribute flags as a list and converts that list to and from a text form made
 * of codes. Set rebuilds the list through Add, which drops nulls. Parsing maps each code through
 * EntryAttributes.GetByCode and then calls Set.
 */
using System.Collections.Generic;
using System.Linq;
using com.aldalin.brasalor.Commons.Helpers.Collections.Generic;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes
{
    public class AttributeContainer
    {
        /// <summary>
        /// Empty until attributes are set or added.
        /// </summary>
        public List<EntryAttributeBase> AttributeCollection { get; private set; } = new List<EntryAttributeBase>();

        public void SetAttributes(params EntryAttributeBase[] attributes)
        {
            AttributeCollection = new List<EntryAttributeBase>();
            AddAttributes(attributes);
        }

        public void AddAttributes(params EntryAttributeBase[] attributes)
        {
            foreach (var attribute in attributes)
            {
                if (attribute != null) AttributeCollection.Add(attribute);
            }
        }

        public bool HasAttributes(params EntryAttributeBase[] attributes)
        {
            return attributes.All(x => AttributeCollection.Any(attribute => attribute.Equals(x)));
        }

        public string GetStringRepresentation()
        {
            return AttributeCollection.ToString(x => x.Code);
        }

        public void ParseStringRepresentation(string value)
        {
            // Splits on ", " exactly. "SERVICE, BOGUS" yields Service plus a null, and Add drops
            // the null. "SERVICE,REVERSING" is read as one unknown code, so nothing is kept. An
            // empty string clears the set.
            var codes = value.Split(new[] { ", " }, System.StringSplitOptions.RemoveEmptyEntries);
            var attributes = codes.Select(EntryAttributes.GetByCode).ToArray();

            SetAttributes(attributes);
        }
    }
}
