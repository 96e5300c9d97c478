/*
 * Modifier subtype with no extra fields, told apart only by its type.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Items
{
    public class AnalyticMarkup : AnalyticAbstractModifier
    {
    }
}
