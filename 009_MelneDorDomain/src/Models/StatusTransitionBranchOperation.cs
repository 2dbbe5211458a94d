using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// One rule moving a request to another branch when its transition runs; rules are tried by Priority.
    /// </summary>
    public class StatusTransitionBranchOperation : CopyAbleSetupBaseActiveModel
    {
        public int StatusTransitionId { get; set; }
        public TransitionChangeOperationBranchPlan Plan { get; set; }
        public int Priority { get; set; }
        public int ConditionSetupId { get; set; }
        public bool BackToOriginalBranch { get; set; }
        public int ToBranchId { get; set; }
        public string BranchDataPropertyName { get; set; } = string.Empty;
    }
}
