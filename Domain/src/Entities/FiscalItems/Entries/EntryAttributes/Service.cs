/*
 * Attribute with code SERVICE and a Russian display name.
 */
namespace com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes
{
    public class Service : EntryAttributeBase
    {
        public Service() : base("SERVICE", "служебный")
        {
        }
    }
}
