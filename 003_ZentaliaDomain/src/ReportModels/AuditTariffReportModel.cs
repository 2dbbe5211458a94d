/*
 * Holds one row of a tariff audit report: the old and new account item and rate, the currency, and
 * the user with the transaction date and time. Every value, the rates included, is a string, so
 * any number formatting must already be done when the row is filled. Newtonsoft.Json writes each
 * property under its short key.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class AuditTariffReportModel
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
        [JsonProperty("olr")]
        public string OldRate { get; set; }
        [JsonProperty("nr")]
        public string NewRate { get; set; }
        [JsonProperty("curr")]
        public string Currency { get; set; }
    }
}
