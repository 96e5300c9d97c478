/*
 * Abstract counter base that refers to its CounterValue by id only, not by object reference.
 */
namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public abstract class AbstractCounter : AbstractDataObject
    {
        public virtual long CounterValueId { get; set; }
    }
}
