/*
 * Holds one line of a tariff listing: a tariff and one of its account items with a start quantity
 * and a rate, the ledger code, name and group, the currency, and a note. StartQty and Rate are
 * strings, so they arrive preformatted. Newtonsoft.Json writes each property under its short key.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class TariffReportModel
    {
        [JsonProperty("tCode")]
        public string TariffCode { get; set; }
        [JsonProperty("tName")]
        public string TariffName { get; set; }
        [JsonProperty("aCode")]
        public string AccountItemCode { get; set; }
        [JsonProperty("aName")]
        public string AccountItemName { get; set; }
        [JsonProperty("sQty")]
        public string StartQty { get; set; }
        [JsonProperty("rate")]
        public string Rate { get; set; }
        [JsonProperty("lCode")]
        public string LedgerCode { get; set; }
        [JsonProperty("lName")]
        public string LedgerName { get; set; }
        [JsonProperty("lGroup")]
        public string LedgerGroup { get; set; }
        [JsonProperty("cur")]
        public string Currency { get; set; }
        [JsonProperty("note")]
        public string Note { get; set; }
    }
}
