/*
 * Shapes health-check output: a status, a duration text and a dictionary of entries, plus a named
 * HealthData holder.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class HealthWrapper
    {
        public string Status { get; set; } = "";

        public string TotalDuration { get; set; } = "";

        public Dictionary<string, object> Entries { get; set; } = null!;
    }

    public class Health
    {
        public HealthData HealthData { get; set; } = null!;

        public string Name { get; set; } = "";
    }
}
