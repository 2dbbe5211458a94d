/*
 * Defines a row of a power generation by tariff report, serialized under short JsonProperty keys:
 * tariff code and name, a Transformer and Consumer integer, and a quantity.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels  
{
    public class PowerGenerationByTariffReportModel
    {
        [JsonProperty("tarCode")]
        public string TariffCode { get; set; }
        
        [JsonProperty("tarr")]
        public string Tariff { get; set; }
        
        /// <summary>
        /// Transformer and Consumer are int here, although similar names hold text in other report
        /// models.
        /// </summary>
        [JsonProperty("tra")]
        public int Transformer { get; set; }
        
        [JsonProperty("con")]
        public int Consumer { get; set; }
        
        [JsonProperty("qty")]
        public decimal Quantity { get; set; }
    }
}
