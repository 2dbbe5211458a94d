/*
 * Holds how one form field behaves inside one status transition, such as its data property, label,
 * default text, required and read-only flags, tab order, edit mode, log mapping and metadata. An
 * instance is either built empty or copied from a field chosen from the service's input fields.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// How one field of a form behaves in a status transition.
    /// </summary>
    public class StatusTransitionFormConfig : ActiveBaseModel
    {
        public int ServiceId { get; set; }
        public int TransitionId { get; set; }
        public int FormId { get; set; }
        public int FieldId { get; set; }
        public string DataPropertyName { get; set; } = string.Empty;
        public string DisplayLabel { get; set; } = string.Empty;
        public string ReferencePropertyName { get; set; } = string.Empty;
        public string DefaultValue { get; set; } = string.Empty;
        public bool Required { get; set; }
        public bool ReadOnly { get; set; }
        public int TabOrder { get; set; }
        public bool DisplayForm { get; set; }
        public ControlEditMode EditMode { get; set; }
        public RequestDataTransitionLogMapping LogMapping { get; set; }
        public string MetaData { get; set; } = string.Empty;

        public StatusTransitionFormConfig() { }

        /// <summary>
        /// The config of a field chosen from the service's input fields.
        /// </summary>
        public StatusTransitionFormConfig(ListModels.StatusTransitionFormConfigListModel field)
        {
            // Only the field's own settings are copied, so ServiceId, TransitionId, FormId and
            // DisplayForm stay 0 or false until something sets them afterwards.
            Id = field.Id; FieldId = field.FieldId; DataPropertyName = field.DataPropertyName; DisplayLabel = field.DisplayLabel;
            // Optional texts that come in as null fall back to empty strings, which keeps the
            // non-null starting values these properties have.
            ReferencePropertyName = field.ReferencePropertyName ?? string.Empty; DefaultValue = field.DefaultValue ?? string.Empty;
            Required = field.Required; ReadOnly = field.ReadOnly; TabOrder = field.TabOrder; EditMode = field.EditMode;
            LogMapping = field.LogMapping; MetaData = field.MetaData ?? string.Empty;
        }
    }
}
