using System.Collections.Generic;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A rule of a form: the field conditions it is made of and which report transactions it
    /// takes the transaction date from.
    /// </summary>
    public class DecisionRule
    {
        public int Id { get; set; }
        public int IncludeReportTransaction { get; set; }
        public List<DecisionRuleItem> Rules { get; set; } = new List<DecisionRuleItem>();
    }

    public class DecisionRuleItem
    {
        public int FieldId { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// The control type another control type reads its reference from.
    /// </summary>
    public class ReferControlMapping
    {
        public int MappingControlTypeId { get; set; }
    }
}
