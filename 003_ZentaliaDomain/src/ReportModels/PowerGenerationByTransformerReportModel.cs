/*
 * Defines a row of a power generation by transformer report, keyed by a tariff code, with a
 * quantity. It carries the company, branch and transformer ids together with the branch code,
 * branch name and transformer name as text. Both forms are written under short JsonProperty keys.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels  
{
    public class PowerGenerationByTransformerReportModel
    {
        [JsonProperty("cmpId")]
        public int CompanyId { get; set; }
        
        [JsonProperty("brnId")]
        public int BranchId { get; set; }
        
        [JsonProperty("traId")]
        public int TransformerId { get; set; }
        
        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }
        
        [JsonProperty("brn")]
        public string Branch { get; set; }
        
        [JsonProperty("tra")]
        public string Transformer { get; set; }
        
        [JsonProperty("tarCode")]
        public string TariffCode { get; set; }
        
        /// <summary>
        /// Quantity is decimal, so fractional amounts pass through unchanged.
        /// </summary>
        [JsonProperty("qty")]
        public decimal Quantity { get; set; }
    }
}
