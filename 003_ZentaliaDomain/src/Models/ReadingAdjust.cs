using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// A reading adjustment made outside a billing, for one installation.
    /// </summary>
    public class ReadingAdjust : LongBaseModel
    {
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string AdjustBy { get; set; } = "";
        public DateTime AdjustDate { get; set; } = DateTime.Now;
        public List<ReportModels.ReadingReport.ReadingReportItem> Readings { get; set; }
    }
}
