/*
 * Holds one row of a receipt summary by connection type within a branch: the type and its
 * description, a consumer count, a receipt count, and the amount with its string twin. Consumer is
 * an int count here, not a name, and every property maps to a short Newtonsoft JSON key.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class ReceiptSummaryByConnectionTypeReportModel
    {
        [JsonProperty("comId")]
        public int CompanyId { get; set; }
        [JsonProperty("brnId")]
        public int BranchId { get; set; }
        [JsonProperty("com")]
        public string Company { get; set; }
        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }
        [JsonProperty("brn")]
        public string Branch { get; set; }
        [JsonProperty("cnt")]
        public string ConnectionType { get; set; }
        [JsonProperty("de")]
        public string Description { get; set; }
        [JsonProperty("cons")]
        public int Consumer { get; set; }
        [JsonProperty("rec")]
        public int Receipt { get; set; }
        [JsonProperty("amo")]
        public decimal Amount { get; set; }
        [JsonProperty("amoStr")]
        public string AmountString { get; set; }
        [JsonProperty("curId")]
        public int CurrencyId { get; set; }
    }
}
