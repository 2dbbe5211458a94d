/*
 * Maps a field name of a report source model to a display label and a data property name; all
 * three start empty.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class ReportSourceField : ActiveBaseModel
    {
        public int ReportSourceModelId { get; set; }
        public string ModelFieldName { get; set; } = string.Empty;
        public string DisplayLabel { get; set; } = string.Empty;
        public string DataPropertyName { get; set; } = string.Empty;
    }
}
