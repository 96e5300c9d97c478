/*
 * Z-report that references one work session and one registration card. It holds Enc-suffixed
 * decimal totals, the report data as raw XML bytes, a checksum, a DocumentLanguage string and its
 * list of Accumulation counters. Each Accumulation also carries a ZReport reference back to its
 * report.
 */
using System.Collections.Generic;
using com.aldalin.brasalor.Domain.Entities.Reports;
using com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports.ZReport.Accumulations;
using com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports.ZReport
{
    public class ZReport : PeriodReport
    {
        public virtual RegistrationCard KKMRegistrationCard { get; set; }

        public virtual WorkSession WorkSession { get; set; }

        public virtual decimal TotalEnc { get; set; }

        public virtual decimal RevenueEnc { get; set; }

        public virtual decimal AccumulatedTotalEnc { get; set; }

        public virtual decimal BalanceEnc { get; set; }

        public virtual byte[] ReportDataXml { get; set; }

        public virtual long CheckSum { get; set; }

        public virtual IList<Accumulation> Accumulations { get; set; }

        public virtual string DocumentLanguage { get; set; }
    }
}
