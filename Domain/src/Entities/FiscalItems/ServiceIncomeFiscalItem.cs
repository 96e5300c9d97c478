/*
 * Service income receipt built on SimpleFiscalItem and marked reversible through
 * IReversableFiscalItem, with no members of its own.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.FiscalItems;
using com.aldalin.brasalor.Domain.Entities.Catalogs.FiscalItems;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems
{
    public class ServiceIncomeFiscalItem : SimpleFiscalItem, IReversableFiscalItem
    {

    }
}
