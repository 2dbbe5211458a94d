/*
 * Carries one summary row of receipts counted and amounts summed for a counter, branch and
 * company, paired with another company and branch. Short JSON keys come from Newtonsoft.Json
 * attributes, and the class only holds data.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class InterCompanyByCounterSummaryReportModel
    {
        [JsonProperty("curId")] public int CurrencyId { get; set; }
        [JsonProperty("couCode")] public string CounterCode { get; set; }
        [JsonProperty("cou")] public string Counter { get; set; }
        [JsonProperty("brnCode")] public string BranchCode { get; set; }
        [JsonProperty("brn")] public string Branch { get; set; }
        [JsonProperty("comCode")] public string CompanyCode { get; set; }
        [JsonProperty("com")] public string Company { get; set; }
        /// <summary>
        /// Receipt is an int count and Amount is a decimal total. A missing key leaves either one
        /// at zero.
        /// </summary>
        [JsonProperty("rec")] public int Receipt { get; set; }
        [JsonProperty("amo")] public decimal Amount { get; set; }
        /// <summary>
        /// The keys prefixed oth repeat comCode, com, brnCode and brn for the other side of the
        /// pairing, so each row names two company and branch pairs.
        /// </summary>
        [JsonProperty("othComCode")] public string OtherCompanyCode { get; set; }
        [JsonProperty("othCom")] public string OtherCompany { get; set; }
        [JsonProperty("othBrnCode")] public string OtherBranchCode { get; set; }
        [JsonProperty("othBrn")] public string OtherBranch { get; set; }
    }
}
