/*
 * Abstract subtype of AbstractFiscalItem that adds no members.
 */
using com.aldalin.brasalor.Domain.Entities.Catalogs.FiscalItems;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.FiscalItems
{
    public abstract class SimpleFiscalItem : AbstractFiscalItem
    {
    }
}
