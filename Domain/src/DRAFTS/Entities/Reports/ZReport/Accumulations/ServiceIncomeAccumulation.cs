/*
 * Service-income counter with Count only; it adds nothing.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports.ZReport.Accumulations
{
    public class ServiceIncomeAccumulation : ServiceAccumulation
    {
    }
}
