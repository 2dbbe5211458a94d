/*
 * Defines the per-installation row of an accrual report, which Newtonsoft.Json writes and reads
 * under the short keys in the JsonProperty attributes rather than under the C# names. A row holds
 * descriptive text for branch, consumer, connection type, customer type, transformer, feeder and
 * box. It also holds a usage period, day counts, kWh and kVar totals and averages, unit figures
 * and an amount. Nothing is computed here; every value is whatever the producer of the row sets.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels  
{
    public class AccrualDetailByInstallationReportModel
    {
        /// <summary>
        /// The key here is curId, while AccrualDetailReportModel writes the same property as cur,
        /// so a client reading both shapes must look for each key.
        /// </summary>
        [JsonProperty("curId")]
        public int CurrencyId { get; set; }
        
        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }
        
        [JsonProperty("brn")]
        public string Branch { get; set; }
        
        [JsonProperty("conCode")]
        public string ConsumerCode { get; set; }

        [JsonProperty("con")]
        public string Consumer { get; set; }
        
        [JsonProperty("cnt")]
        public string ConnectionType { get; set; }
        
        [JsonProperty("cst")]
        public string CustomerType { get; set; }
        
        [JsonProperty("tra")]
        public string Transformer { get; set; }
        
        [JsonProperty("fee")]
        public string Feeder { get; set; }
        
        [JsonProperty("box")]
        public string BoxCode { get; set; }
        
        /// <summary>
        /// All dates in this model are strings, so Newtonsoft passes through whatever text the
        /// producer wrote, with no date parsing or formatting.
        /// </summary>
        [JsonProperty("sDate")]
        public string StartUseDate { get; set; }
        
        [JsonProperty("eDate")]
        public string EndUseDate { get; set; }
        
        /// <summary>
        /// The day counts are integers, but the usage and amount figures below are decimal.
        /// </summary>
        [JsonProperty("tDay")]
        public int TotalDay { get; set; }
        
        [JsonProperty("tkWh")]
        public decimal TotalkWh { get; set; }
        
        [JsonProperty("tkVar")]
        public decimal TotalkVar { get; set; }
        
        [JsonProperty("lDate")]
        public string LastEndUseDate { get; set; }
        
        [JsonProperty("tDate")]
        public string TargetDate { get; set; }
        
        [JsonProperty("rDay")]
        public int RemainDay { get; set; }
        
        [JsonProperty("akVar")]
        public decimal AvgkVar { get; set; }
        
        [JsonProperty("akWh")]
        public decimal AvgkWh { get; set; }
            
        [JsonProperty("ukWh")]
        public decimal UnitkWh { get; set; }
        
        [JsonProperty("ukVar")]
        public decimal UnitkVar { get; set; }
        
        [JsonProperty("amt")]
        public decimal Amount { get; set; }
    }
}
