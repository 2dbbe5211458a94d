/*
 * Holds one row of a per-counter branch collection summary, with an amount and a transaction count
 * for each collection kind, and maps every property to a short JSON key through Newtonsoft
 * attributes. The class only carries data and computes no totals, so Total, TransTotal, GTotal and
 * GTransTotal hold whatever the producer set, and nothing checks them against the per-kind values.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class BranchSummaryByCashierReportModel
    {
        [JsonProperty("cmpId")]
        public int CompanyId { get; set; }
        [JsonProperty("brnId")]
        public int BranchId { get; set; }
        [JsonProperty("couId")]
        public int CounterId { get; set; }
        [JsonProperty("curId")]
        public int CurrencyId { get; set; }
        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }
        [JsonProperty("brn")]
        public string Branch { get; set; }
        [JsonProperty("couCode")]
        public string CounterCode { get; set; }
        [JsonProperty("cou")]
        public string Counter { get; set; }
        /// <summary>
        /// Each decimal amount pairs with an int count whose key adds a leading t, as deb with
        /// tdeb. Renaming a JsonProperty key changes the serialized shape, and JSON that still uses
        /// the old key will no longer fill the property.
        /// </summary>
        [JsonProperty("deb")]
        public decimal Debtor { get; set; }
        [JsonProperty("tdeb")]
        public int TransDebtor { get; set; }
        [JsonProperty("bon")]
        public decimal Bond { get; set; }
        /// <summary>
        /// ConnectionFee sits between Bond and TransBond and has no count of its own.
        /// </summary>
        [JsonProperty("cnf")]
        public decimal ConnectionFee { get; set; }
        [JsonProperty("tbon")]
        public int TransBond { get; set; }
        [JsonProperty("mis")]
        public decimal Misc { get; set; }
        [JsonProperty("tmis")]
        public int TransMisc { get; set; }
        [JsonProperty("c")]
        public decimal Cash { get; set; }
        [JsonProperty("tc")]
        public int TransCash { get; set; }
        [JsonProperty("q")]
        public decimal Cheque { get; set; }
        [JsonProperty("tq")]
        public int TransCheque { get; set; }
        [JsonProperty("b")]
        public decimal Bank { get; set; }
        [JsonProperty("tb")]
        public int TransBank { get; set; }
        [JsonProperty("ukn")]
        public decimal Unknown { get; set; }
        [JsonProperty("tukn")]
        public int TransUnknown { get; set; }
        [JsonProperty("t")]
        public decimal Total { get; set; }
        [JsonProperty("tt")]
        public int TransTotal { get; set; }
        [JsonProperty("gt")]
        public decimal GTotal { get; set; }
        [JsonProperty("gtt")]
        public int GTransTotal { get; set; }
    }
}
