/*
 * Cash payment; it adds no members to AbstractPayment, only a distinct type.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Payments
{
    public class Cash : AbstractPayment
    {
    }
}
