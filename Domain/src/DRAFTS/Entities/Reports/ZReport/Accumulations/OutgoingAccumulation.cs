/*
 * Outgoing operation counter; it inherits Count and Sum and adds nothing.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports.ZReport.Accumulations
{
    public class OutgoingAccumulation : OperationAccumulation
    {
    }
}
