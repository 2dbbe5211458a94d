/*
 * Holds one power-loss summary row for a company, branch and transformer. It has totals for power,
 * sale and losses plus a losses percentage, all mapped to short JSON keys by Newtonsoft.Json
 * attributes.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class PowerLossesSummaryByTransformerReportModel
    {
        [JsonProperty("cmpId")] public int CompanyId { get; set; }
        [JsonProperty("brnId")] public int BranchId { get; set; }
        [JsonProperty("traId")] public int TransformerId { get; set; }
        [JsonProperty("cmp")] public string Company { get; set; }
        [JsonProperty("brnCode")] public string BranchCode { get; set; }
        [JsonProperty("brn")] public string Branch { get; set; }
        [JsonProperty("tra")] public string Transformer { get; set; }
        /// <summary>
        /// SolrazoCheck and Consumer are int counts, not amounts.
        /// </summary>
        [JsonProperty("solrazo")] public int SolrazoCheck { get; set; }
        [JsonProperty("con")] public int Consumer { get; set; }
        /// <summary>
        /// The four decimals are stored exactly as given. The class does not derive LossesTotal or
        /// LossesPercentageTotal from TotalPower and SaleTotal, so each one has to be written on
        /// its own.
        /// </summary>
        [JsonProperty("total")] public decimal TotalPower { get; set; }
        [JsonProperty("sale")] public decimal SaleTotal { get; set; }
        [JsonProperty("los")] public decimal LossesTotal { get; set; }
        [JsonProperty("losPer")] public decimal LossesPercentageTotal { get; set; }
    }
}
