/*
 * Abstract root of the report chain that holds a creation time and the report content as raw
 * bytes.
 */
using System;


namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    [Serializable]
    public abstract class ReportBase : AbstractDataObject
    {
        public virtual DateTime CreationDateTime { get; set; }


        public virtual byte[] ReportData { get; set; }
    }
}
