using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A report a status transition offers, where it shows and under which condition.
    /// </summary>
    public class StatusTransitionReportSource : ActiveBaseModel
    {
        public int StatusTransitionId { get; set; }
        public int ReportSourceId { get; set; }
        public ReportSource ReportSource { get; set; }
        public int Order { get; set; }
        public int ConditionSetupId { get; set; }
        public ConditionSetup ConditionSetup { get; set; }
        public bool ShowOnForm { get; set; }
        public bool ShowOnStatusTransition { get; set; }
        public bool ShowOnGeneralRequest { get; set; }
    }
}
