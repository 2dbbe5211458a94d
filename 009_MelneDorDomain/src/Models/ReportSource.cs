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
    }
}
