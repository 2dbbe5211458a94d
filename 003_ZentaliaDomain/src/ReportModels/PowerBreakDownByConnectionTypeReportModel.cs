/*
 * Holds one power breakdown row for a branch and connection type. It carries a text label for the
 * band, the band's starting power, bill and installation counts, and total power, all under short
 * JSON keys.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class PowerBreakDownByConnectionTypeReportModel
    {
        [JsonProperty("cmpId")] public int CompanyId { get; set; }
        [JsonProperty("brnId")] public int BranchId { get; set; }
        [JsonProperty("brnCode")] public string BranchCode { get; set; }
        [JsonProperty("brn")] public string Branch { get; set; }
        [JsonProperty("cntCode")] public string ConnectionTypeCode { get; set; }
        [JsonProperty("cnt")] public string ConnectionType { get; set; }
        [JsonProperty("brk")] public string PowerBreakDownString { get; set; }
        /// <summary>
        /// FromPower gives the band's start as a long. Ordering by it instead of by
        /// PowerBreakDownString puts 20 before 100, which text ordering would reverse.
        /// </summary>
        [JsonProperty("frm")] public long FromPower { get; set; }
        [JsonProperty("bil")] public int Bill { get; set; }
        [JsonProperty("inn")] public int Installation { get; set; }
        [JsonProperty("tol")] public decimal TotalPower { get; set; }
    }
}
