/*
 * Service-outgoing counter with Count only; it adds nothing.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports.ZReport.Accumulations
{
    public class ServiceOutgoingAccumulation : ServiceAccumulation
    {
    }
}
