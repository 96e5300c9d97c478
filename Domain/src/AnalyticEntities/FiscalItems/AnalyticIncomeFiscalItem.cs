/*
 * Income kind of AnalyticSimpleFiscalItem, marked IReversableFiscalItem; it adds no members, so
 * only its type differs.
 */
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.FiscalItems;
using com.aldalin.brasalor.Domain.Entities.FiscalItems;

namespace com.aldalin.brasalor.Domain.AnalyticEntities.FiscalItems
{
    public class AnalyticIncomeFiscalItem : AnalyticSimpleFiscalItem, IReversableFiscalItem
    {
    }
}
