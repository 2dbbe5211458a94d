/*
 * Holds a report name, JSON parameter text and an optional timeout.
 */
namespace Zentalia.Domain.Models
{
    public class ReportDynamicParameter
    {
        public string Report { get; set; }

        public string JsonParam { get; set; }

        public int? TimeOut { get; set; }
    }
}
