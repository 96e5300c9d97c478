/*
 * Plain carrier for a report file, not an AbstractDataObject and with non-virtual properties:
 * identifying fields plus raw Data bytes.
 */
using System;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.Reports
{
    public class ReportFile
    {
        public string CurrencyCode { get; set; }

        public int ReportNumber { get; set; }

        public string RNM { get; set; }

        public string FileName { get; set; }

        public DateTime CreationDateTime { get; set; }

        public byte[] Data { get; set; }
    }
}
