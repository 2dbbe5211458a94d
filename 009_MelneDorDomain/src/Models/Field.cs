/*
 * A form field set by FormId and ControlTypeId, with its labels, default value and default
 * reference properties, its order values, its layout in rows and columns, and the Required,
 * ReadOnly and EditMode rules. Text members start empty, not null.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class Field : ActiveBaseModel
    {
        public bool CanSearch { get; set; }
        /// <summary>
        /// This id is a nullable long, so null marks no dependent control type, unlike the int
        /// ControlTypeId, which reads 0 when unset.
        /// </summary>
        public long? FilterDependentControlTypeId { get; set; }
        public string InputValue { get; set; }
        public string Name { get; set; } = string.Empty;

        public string Label { get; set; } = string.Empty;
        public string DisplayLabel { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public int FormId { get; set; }
        public int ControlTypeId { get; set; }
        public string DefaultPropertyName { get; set; } = string.Empty;
        public string DefaultReferencePropertyName { get; set; } = string.Empty;
        public string DefaultReferencePropertyValue { get; set; } = string.Empty;
        public string DefaultValue { get; set; } = string.Empty;
        public int Order { get; set; }
        public int ReferenceControlOrder { get; set; }
        public int DisplayOrder { get; set; }
        public int TabOrder { get; set; }
        /// <summary>
        /// A new field spans one row and one column until RowCount and ColumnCount change.
        /// </summary>
        public int RowCount { get; set; } = 1;
        public ColumnCount ColumnCount { get; set; } = ColumnCount.One;
        public int MaxLength { get; set; }
        public bool Required { get; set; }
        public bool ReadOnly { get; set; }
        public ControlEditMode EditMode { get; set; }
        public string MetaData { get; set; } = string.Empty;
        /// <summary>
        /// Transition config metadata is kept apart from the field's own MetaData.
        /// </summary>
        public string StatusTransitionConfigMetaData { get; set; } = string.Empty;
    }
}
