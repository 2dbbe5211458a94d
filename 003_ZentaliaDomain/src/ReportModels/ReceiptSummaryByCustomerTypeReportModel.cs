/*
 * Holds one row of a receipt summary by customer type within a branch, with the same members and
 * JSON keys as the connection-type row except cst in place of cnt. Consumer and Receipt are int
 * counts, and AmountString is set apart from Amount.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class ReceiptSummaryByCustomerTypeReportModel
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
        [JsonProperty("cst")]
        public string CustomerType { get; set; }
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
