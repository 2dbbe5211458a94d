/*
 * A grid row for one field's setup in a transition. It carries the rules Required, ReadOnly and
 * EditMode, the control type and value type, and the name and order of the transition action it
 * belongs to.
 */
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
        /// <summary>
        /// DataPropertyName and ReferencePropertyName are kept as plain names; nothing here checks
        /// them.
        /// </summary>
        public string DataPropertyName { get; set; }
        public string DisplayLabel { get; set; }
        public bool Required { get; set; }
        public bool ReadOnly { get; set; }
        public StaticControlType StaticControlType { get; set; }
        public int StaticControlId { get; set; }
        public Enums.ValueType ValueType { get; set; }
        public string TransitionActionName { get; set; }
        public int TransitionActionOrder { get; set; }

        public int ControlTypeId { get; set; }
        public string ReferencePropertyName { get; set; }
        public int TabOrder { get; set; }
        public string FieldDecsription { get; set; }
        public bool AllowReference { get; set; }
        public string DefaultValue { get; set; }
        public RequestDataTransitionLogMapping LogMapping { get; set; }
        public ControlEditMode EditMode { get; set; }
        /// <summary>
        /// MetaData is plain text, passed on as given.
        /// </summary>
        public string MetaData { get; set; }
    }
}
