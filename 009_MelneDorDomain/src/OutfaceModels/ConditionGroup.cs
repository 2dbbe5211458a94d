using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Items and nested groups of one condition; each joins the running result by its ConditonalOperator.
    /// </summary>
    public class ConditionGroup
    {
        public bool IsUsed { get; set; } = true;
        public ConditionalOperator ConditonalOperator { get; set; }
        public List<ConditionItem> ConditionItems { get; set; } = new List<ConditionItem>();
        public List<ConditionGroup> ConditionGroups { get; set; } = new List<ConditionGroup>();

        public Guid Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public int Order { get; set; }
    }
}
