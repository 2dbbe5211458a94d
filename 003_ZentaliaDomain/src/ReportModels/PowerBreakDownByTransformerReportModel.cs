/*
 * Holds one power breakdown row for a branch and transformer, with the transformer given by name
 * rather than id. It carries a band label, starting power, bill and installation counts, and total
 * power.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class PowerBreakDownByTransformerReportModel
    {
        [JsonProperty("cmpId")] public int CompanyId { get; set; }
        [JsonProperty("brnId")] public int BranchId { get; set; }
        [JsonProperty("brnCode")] public string BranchCode { get; set; }
        [JsonProperty("brn")] public string Branch { get; set; }
        [JsonProperty("tra")] public string Transformer { get; set; }
        [JsonProperty("brk")] public string PowerBreakDownString { get; set; }
        [JsonProperty("frm")] public long FromPower { get; set; }
        [JsonProperty("bil")] public int Bill { get; set; }
        [JsonProperty("inn")] public int Installation { get; set; }
        /// <summary>
        /// TotalPower is a decimal, while Bill and Installation are int counts that read as zero
        /// when their keys are absent.
        /// </summary>
        [JsonProperty("tol")] public decimal TotalPower { get; set; }
    }
}
