/*
 * Payment subtype with no extra fields; only its type sets it apart.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Payments
{
    public class AnalyticTare : AnalyticAbstractPayment
    {
    }
}
