using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A report that can be printed for requests at a transition; VisibleForRequestIds are the requests
    /// it shows for.
    /// </summary>
    public class SpecificTransitionReportSource
    {
        public string ReportName { get; set; }
        public int ReportSourceId { get; set; }
        public string ReportSourceName { get; set; }
        public ReportSource ReportSource { get; set; }
        public int Order { get; set; }
        public int Index { get; set; }
        public bool IsCurrentTransition { get; set; }
        public List<long> VisibleForRequestIds { get; set; } = new List<long>();

        public Section Section { get; set; }
        public bool ShowOnGeneralRequest { get; set; }
        public bool ShowOnStatusTransition { get; set; }
        public bool ShowOnForm { get; set; }
    }
}
