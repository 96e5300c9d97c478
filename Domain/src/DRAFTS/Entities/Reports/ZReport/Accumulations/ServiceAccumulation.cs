/*
 * Counter kind with Count only and, unlike OperationAccumulation, no Sum.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports.ZReport.Accumulations
{
    public abstract class ServiceAccumulation : Accumulation
    {
    }
}
