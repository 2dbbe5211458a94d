/*
 * A plain row that pairs a field's data property name with its label, form, transition and field,
 * orders, description and the Required and ReadOnly rules.
 */
using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A form field's data property name as the verify dialog lists it.
    /// </summary>
    public class VerifyDataPropertyNameModel
    {
        public int FormConfigId { get; set; }
        public int FormId { get; set; }
        public string DataPropertyName { get; set; }
        public string DisplayLabel { get; set; }

        public string Form { get; set; }
        public int TransitionOrder { get; set; }

        public int FieldOrder { get; set; }

        public string Field { get; set; }
        public string Transition { get; set; }
        public string Description { get; set; }
        public bool ReadOnly { get; set; }
        public bool Required { get; set; }
    }
}
