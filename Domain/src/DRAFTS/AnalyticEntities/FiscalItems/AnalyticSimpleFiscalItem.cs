/*
 * Abstract subtype of the analytic fiscal item that adds no members.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.FiscalItems
{
    public abstract class AnalyticSimpleFiscalItem : AnalyticAbstractFiscalItem
    {
    }
}
