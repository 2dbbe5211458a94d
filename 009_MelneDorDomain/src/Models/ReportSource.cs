using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class ReportSource : CopyAbleSetupBaseActiveModel
    {
        public string Name { get; set; } = string.Empty;
        public string FileName { get; set; } = string.Empty;
        public ReportSourceType Type { get; set; }
        public string ReportType { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public List<ReportSourceModel> Models { get; set; }

        public Section Section { get; set; }
        /// <summary>
        /// The query the dynamic-report service runs for this report; empty for reports whose page
        /// reads its own data.
        /// </summary>
        public string Script { get; set; } = string.Empty;
        public ReportSetting ReportSetting { get; set; } = new ReportSetting();
        public override string ToString() => Name;
    }
}
