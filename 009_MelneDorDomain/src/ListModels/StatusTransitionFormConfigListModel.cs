using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A field's configuration in a transition as the configuration grid lists it.
    /// </summary>
    public class StatusTransitionFormConfigListModel : BaseListModel
    {
        public int FieldId { get; set; }
        public string Field { get; set; }
        public string DataPropertyName { get; set; }
        public string DisplayLabel { get; set; }
        public bool Required { get; set; }
        public bool ReadOnly { get; set; }
        public StaticControlType StaticControlType { get; set; }
        public int StaticControlId { get; set; }
        public Enums.ValueType ValueType { get; set; }
        public string TransitionActionName { get; set; }
        public int TransitionActionOrder { get; set; }
    }
}
