/*
 * Ties an entry to a ReportSource by id, active by default; the loaded source stays out of JSON.
 */
namespace MelneDor.Domain.Models
{
    using Newtonsoft.Json;
    using System;

    public class StationReport
    {
        public Guid Id { get; set; }

        public int ReportSourceId { get; set; }

        public bool Active { get; set; } = true;

        [JsonIgnore]
        public ReportSource ReportSource { get; set; }

        public override string ToString()
        {
            // Returns null when ReportSource is not loaded.
            return this.ReportSource?.ToString();
        }
    }
}
