/*
 * Holds the settings a button action carries to open a form: the target form id, a list of field
 * property entries and a list of report entries, each report entry giving a source id and an
 * order. Each field entry can name where its value is copied from, a default, required and
 * read-only flags, and an edit mode that starts as EditOnEnter. It can also hold grid copy
 * configs, where each config gives a key name, whether that key is copied (true unless set) and a
 * format or fallback value. All types here are plain property bags with no logic.
 */
using MelneDor.Domain.Enums;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class ButtonActionShowFormMetaData
    {
        public int FormId { get; set; }

        public List<ButtonActionShowFormFieldProperty> Properties { get; set; }

        public List<ButtonActionShowFormReportProperty> ReportProperties { get; set; }
    }

    public class ButtonActionShowFormFieldProperty
    {
        public string PropertyName { get; set; }
        public int FieldId { get; set; }
        public string DisplayLabel { get; set; }
        public string DataPropertyName { get; set; }
        public string CopyFromDataProperty { get; set; }
        public string ReferencePropertyName { get; set; }
        public string DefaultValue { get; set; }
        public bool Required { get; set; }
        public bool ReadOnly { get; set; }
        public ControlEditMode EditMode { get; set; } = ControlEditMode.EditOnEnter;
        public List<ButtonActionShowFormCopyDataGridViewConfig> DataGridViewConfig { get; set; }
        public int KeepCopyFromIgnoreOnRow { get; set; } = 0;
        public RequestDataTransitionLogMapping LogMapping { get; set; } = RequestDataTransitionLogMapping.None;

        public string FromProperty { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Editable and Visible start true, so a field whose stored settings omit them is treated
        /// as shown and editable after deserialization.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class ButtonActionShowFormReportProperty
    {
        public int ReportSourceId { get; set; }
        public int Order { get; set; }
    }

    
    public class ButtonActionShowFormCopyDataGridViewConfig
    {
        public string KeyName { get; set; }
        public bool IsCopy { get; set; } = true;
        public string Format { get; set; }
        public string DefaultValueOnIgnore { get; set; }
    }

}
