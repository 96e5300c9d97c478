/*
 * Base of the attribute flags. Code and Name are set only by the constructor, and equality and
 * hashing use Code alone, so two objects with the same Code match whatever their type or Name.
 */
using com.aldalin.brasalor.Commons.Helpers.Objects;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes
{
    public abstract class EntryAttributeBase
    {
        public string Code { get; private set; }
        public string Name { get; private set; }

        protected EntryAttributeBase(string code, string name)
        {
            Code = code;
            Name = name;
        }

        public override bool Equals(object obj)
        {
            if (obj.IsInstanceOf(typeof(EntryAttributeBase)))
                return Equals((EntryAttributeBase)obj);

            // Otherwise obj is compared with Code through string.Equals(object), which is true
            // only for an equal string.
            return Code.Equals(obj);
        }

        public bool Equals(EntryAttributeBase other)
        {
            if (other is null) return false;

            if (ReferenceEquals(this, other)) return true;

            return Equals(other.Code, Code);
        }

        public override int GetHashCode()
        {
            return Code != null ? Code.GetHashCode() : 0;
        }
    }
}
