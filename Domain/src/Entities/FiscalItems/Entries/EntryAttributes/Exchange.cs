/*
 * Attribute with code EXCHANGE and a Russian display name.
 */
namespace com.aldalin.brasalor.Domain.Entities.FiscalItems.Entries.EntryAttributes
{
    public class Exchange : EntryAttributeBase
    {
        public Exchange() : base("EXCHANGE", "обмен валют")
        {
        }
    }
}
