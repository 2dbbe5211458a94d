/*
 * Holds one ledger line of a daily general ledger report, serialized by Newtonsoft.Json under
 * short keys, with the amount kept both as a decimal and as a separate string.
 */
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace Zentalia.Domain.ReportModels
{
    public class DailyGeneralLedgerReportModel
    {
        /// <summary>
        /// Its keys cmpID and cur differ from the comId and curId used by the age-debt summary
        /// models.
        /// </summary>
        [JsonProperty("cmpID")]
        public int CompanyId { get; set; }

        [JsonProperty("cur")]
        public int CurrencyId { get; set; }

        [JsonProperty("lId")]
        public int LedgerId { get; set; }

        [JsonProperty("cmp")]
        public string Company { get; set; }

        [JsonProperty("lCode")]
        public string LedgerCode { get; set; }

        [JsonProperty("l")]
        public string Ledger { get; set; }

        [JsonProperty("lg")]
        public string LedgerGroup { get; set; }

        [JsonProperty("tra")]
        public int Trans { get; set; }

        [JsonProperty("amt")]
        public decimal Amount { get; set; }

        [JsonProperty("amtStr")]
        public string AmountString { get; set; }
    }
}
