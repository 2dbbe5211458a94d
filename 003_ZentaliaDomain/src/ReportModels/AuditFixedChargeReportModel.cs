/*
 * Holds one row of a fixed-charge audit report: the account item and value before and after a
 * change, the currency, and the user with the transaction date and time. Every property is a
 * string, and Newtonsoft.Json writes each one under the short key in its JsonProperty attribute.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class AuditFixedChargeReportModel
    {
        [JsonProperty("cod")]
        public string Code { get; set; }
        [JsonProperty("na")]
        public string Name { get; set; }
        [JsonProperty("usr")]
        public string UserName { get; set; }
        [JsonProperty("trnd")]
        public string TransDate { get; set; }
        [JsonProperty("trnt")]
        public string TransTime { get; set; }
        [JsonProperty("olaci")]
        public string OldAccountItem { get; set; }
        [JsonProperty("naci")]
        public string NewAccountItem { get; set; }
        [JsonProperty("olv")]
        public string OldValue { get; set; }
        [JsonProperty("nwv")]
        public string NewValue { get; set; }
        [JsonProperty("curr")]
        public string Currency { get; set; }
    }
}
