/*
 * A row that holds a field's value as text, with its label, form, control type and order, plus
 * flags for search and for being checked; unset numbers read 0.
 */
using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// One value offered when a request is copied, in DisplayOrder.
    /// </summary>
    public class CopyRequestDataListModel
    {
        public long Id { get; set; }
        public string PropertyName { get; set; }
        public string DisplayLabel { get; set; }
        public Enums.ValueType ValueType { get; set; }
        /// <summary>
        /// Value is always text, whatever ValueType says, so readers convert it by ValueType.
        /// </summary>
        public string Value { get; set; }
        public int DisplayOrder { get; set; }

        public int FieldId { get; set; }
        public int ControlTypeId { get; set; }
        public StaticControlType StaticControlType { get; set; }
        public string Description { get; set; }
        public string Form { get; set; }
        public string StatusTransition { get; set; }
        public bool CanSearch { get; set; }
        public bool IsChecked { get; set; }
    }
}
