using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Expression and CompareValue are values or mapped strings; a nonzero ConditionSetupId uses that
    /// setup's result instead.
    /// </summary>
    public class ConditionItem
    {
        public bool IsUsed { get; set; } = true;
        public ConditionalOperator ConditonalOperator { get; set; }
        public string Expression { get; set; } = string.Empty;
        public RelationalOperator RelationalOperator { get; set; }
        public string CompareValue { get; set; } = string.Empty;
        public int ConditionSetupId { get; set; }

        public Guid Id { get; set; }
        public int Order { get; set; }
    }
}
