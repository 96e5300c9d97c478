/*
 * Reversing income receipt in the analytic hierarchy that adds nothing to
 * AnalyticSimpleFiscalItem.
 */
using com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.FiscalItems;


namespace com.aldalin.brasalor.Domain.Entities.FiscalItems
{
    public class AnalyticReversingIncomeFiscalItem : AnalyticSimpleFiscalItem
    {
    }
}
