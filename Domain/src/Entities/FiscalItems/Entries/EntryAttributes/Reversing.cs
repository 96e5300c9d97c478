/*
 * Attribute with code REVERSING and a Russian display name.
 */
namespace com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes
{
    public class Reversing : EntryAttributeBase
    {
        public Reversing() : base("REVERSING", "сторно")
        {
        }
    }
}
