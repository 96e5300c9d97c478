/*
 * Abstract base shared by Discount and Markup.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Items
{
    public abstract class AbstractModifier : AbstractItem
    {
    }
}
