/*
 * A named action under a root status transition, set by RootStatusTranstionId, with an order, a
 * note, a trigger condition and condition setup text.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class ParallelTransitionAction : CopyAbleSetupBaseActiveModel
    {
        public int RootStatusTranstionId { get; set; }
        public string ActionName { get; set; } = string.Empty;

        public int Order { get; set; }

        public string Note { get; set; } = string.Empty;

        public ActionTriggerCondition ActionTriggerCondition { get; set; }
        public string ConditionSetupString { get; set; } = string.Empty;
    }
}
