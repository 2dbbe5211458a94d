/*
 * Names a report, its parameters as a JSON string and an optional timeout.
 */
namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class ReportDynamicParameter {
        public string Report { get; set; }
        public string JsonParam { get; set; }
        public int? TimeOut { get; set; }
    }
}
