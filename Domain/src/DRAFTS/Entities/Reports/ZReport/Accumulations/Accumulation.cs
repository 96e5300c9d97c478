/*
 * Base for Z-report counters: a back reference to its ZReport and a Count.
 */
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports.ZReport.Accumulations
{
    public abstract class Accumulation : AbstractDataObject
    {
        public virtual ZReport ZReport { get; set; }

        public virtual long Count { get; set; }
    }
}
