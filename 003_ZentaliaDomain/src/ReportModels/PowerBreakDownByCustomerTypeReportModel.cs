/*
 * Holds one power breakdown row for a branch and customer type, with a band label, starting power,
 * bill and installation counts, and total power, each under a short JSON key.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class PowerBreakDownByCustomerTypeReportModel
    {
        [JsonProperty("cmpId")] public int CompanyId { get; set; }
        [JsonProperty("brnId")] public int BranchId { get; set; }
        [JsonProperty("brnCode")] public string BranchCode { get; set; }
        [JsonProperty("brn")] public string Branch { get; set; }
        [JsonProperty("cstCode")] public string CustomerTypeCode { get; set; }
        [JsonProperty("cst")] public string CustomerType { get; set; }
        [JsonProperty("brk")] public string PowerBreakDownString { get; set; }
        /// <summary>
        /// FromPower and PowerBreakDownString are filled separately, and nothing here checks that
        /// the number matches the label.
        /// </summary>
        [JsonProperty("frm")] public long FromPower { get; set; }
        [JsonProperty("bil")] public int Bill { get; set; }
        [JsonProperty("inn")] public int Installation { get; set; }
        [JsonProperty("tol")] public decimal TotalPower { get; set; }
    }
}
