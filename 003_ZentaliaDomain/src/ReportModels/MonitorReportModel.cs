/*
 * Holds rows for a monitoring report on scheduled jobs and on report runs. Each row has a run date
 * and time, a duration, a numeric status with its text, and a message, all as strings except the
 * status. Both classes use the same short JSON keys for the fields they share, so their JSON
 * output lines up.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class MonitorReportModel
    {
        /// <summary>
        /// RowNo has no JsonProperty attribute, so Newtonsoft.Json writes it under its own name
        /// instead of a short key.
        /// </summary>
        public int RowNo { get; set; }
        [JsonProperty("jid")]
        public string JobId { get; set; }
        [JsonProperty("jb")]
        public string Job { get; set; }
        [JsonProperty("stp")]
        public string Step { get; set; }
        [JsonProperty("rund")]
        public string RunDate { get; set; }
        [JsonProperty("runt")]
        public string RunTime { get; set; }
        [JsonProperty("dur")]
        public string Duration { get; set; }
        /// <summary>
        /// Status is an int kept beside its text form in StatusStr; the class does not derive one
        /// from the other, so both must be set together.
        /// </summary>
        [JsonProperty("st")]
        public int Status { get; set; }
        [JsonProperty("ststr")]
        public string StatusStr { get; set; }
        [JsonProperty("msg")]
        public string Message { get; set; }
    }

    /// <summary>
    /// A report run row has no job id or step; instead it names the Report and carries a TranDate
    /// string.
    /// </summary>
    public class MonitorReportRunReportModel
    {
        [JsonProperty("rp")]
        public string Report { get; set; }
        [JsonProperty("trn")]
        public string TranDate { get; set; }
        [JsonProperty("rund")]
        public string RunDate { get; set; }
        [JsonProperty("runt")]
        public string RunTime { get; set; }
        [JsonProperty("dur")]
        public string Duration { get; set; }
        [JsonProperty("st")]
        public int Status { get; set; }
        [JsonProperty("ststr")]
        public string StatusStr { get; set; }
        [JsonProperty("msg")]
        public string Message { get; set; }
    }
}
