/*
 * Defines a detail row of an accrual report: consumer and location text, an account item, a meter
 * class, a unit quantity, a rate and an amount, serialized under short JsonProperty keys. Renaming
 * a property is harmless to the JSON, but changing a key changes what clients see.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels  
{
    public class AccrualDetailReportModel
    {
        /// <summary>
        /// The key is cur here, but curId in AccrualDetailByInstallationReportModel, for the same
        /// CurrencyId property.
        /// </summary>
        [JsonProperty("cur")]
        public int CurrencyId { get; set; }

        [JsonProperty("conId")]
        public int ConsumerId { get; set; }
        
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
        
        [JsonProperty("acc")]
        public string AccountItemCode { get; set; }
        
        [JsonProperty("mclass")]
        public string MeterClass { get; set; }
        
        /// <summary>
        /// Unit and Amount are decimal, while Rate below is a string, so this model does no
        /// arithmetic on the rate.
        /// </summary>
        [JsonProperty("unit")]
        public decimal Unit { get; set; }
        
        [JsonProperty("rate")]
        public string Rate { get; set; }
        
        [JsonProperty("amt")]
        public decimal Amount { get; set; }
    }
}
