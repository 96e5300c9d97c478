/*
 * Service-income kind of AnalyticSimpleFiscalItem, marked IReversableFiscalItem and adding no
 * members of its own.
 */
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.FiscalItems;
using com.aldalin.brasalor.Domain.Entities.FiscalItems;

namespace com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems
{
    public class AnalyticServiceIncomeFiscalItem : AnalyticSimpleFiscalItem, IReversableFiscalItem
    {
    }
}
