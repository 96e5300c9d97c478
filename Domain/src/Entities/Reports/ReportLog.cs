/*
 * Abstract log entry recording a file name, an action context, a time and the acting user; each
 * subclass adds the report the entry belongs to.
 */
using System;

using com.aldalin.brasalor.Domain.Entities.Users;


namespace com.aldalin.brasalor.Domain.Entities.Reports
{
    public abstract class ReportLog : AbstractDataObject
    {
        public virtual string FileName { get; set; }
        
        public virtual string ActionContext { get; set; }
        
        public virtual DateTime DateTime { get; set; }

        public virtual AbstractAreaUser User { get; set; }
    }
}
