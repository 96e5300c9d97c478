/*
 * Holder for a counter's value with one nullable slot per type, so any slot the counter does not
 * fill stays null.
 */
using System;

namespace com.aldalin.brasalor.Domain.Entities.Counters
{
    public class CounterValue: AbstractDataObject
    {
        public virtual int? IntValue { get; set; }    
        
        public virtual decimal? DecimalValue { get; set; }
        
        public virtual long? LongValue { get; set; }

        public virtual DateTime? DateTimeValue { get; set; }
    }
}
