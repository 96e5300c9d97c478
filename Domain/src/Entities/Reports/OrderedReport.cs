/*
 * Adds a sequence number to the creation time and report bytes kept by ReportBase.
 */
using System;


namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    [Serializable]
    public class OrderedReport : ReportBase
    {
        public virtual int Number { get; set; }
    }
}
