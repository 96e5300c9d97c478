/*
 * Abstract base shared by the discount and markup item kinds.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Items
{
    public abstract class AnalyticAbstractModifier : AnalyticAbstractItem
    {
    }
}
