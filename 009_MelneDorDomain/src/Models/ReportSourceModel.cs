/*
 * Describes one model attached to a report source: its model text, owning source id, field list
 * and kind.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using System.Collections.Generic;

namespace MelneDor.Domain.Models
{
    public class ReportSourceModel : ActiveBaseModel
    {
        [AuditData(nameof(ReportSourceModel), 1)]
        public string Model { get; set; }
        public int ReportSourceId { get; set; }
        public List<ReportSourceField> ReportSourceFields { get; set; }
        /// <summary>
        /// Unless a value is assigned, including when deserialized JSON omits this property, the
        /// kind stays General.
        /// </summary>
        public ReportSourceModelType Type { get; set; } = ReportSourceModelType.General;
    }
}
