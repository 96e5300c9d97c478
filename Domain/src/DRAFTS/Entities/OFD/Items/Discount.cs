/*
 * Modifier subtype with no extra fields, told apart only by its type.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Items
{
    public class Discount : AbstractModifier
    {
    }
}
