/*
 * Counter kind that adds a decimal Sum to the inherited Count.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports.ZReport.Accumulations
{
    public abstract class OperationAccumulation : Accumulation
    {
        public virtual decimal Sum { get; set; }
    }
}
