/*
 * Defines a detail row of a power generation report, one per consumer meter and billing date. It
 * carries company, branch, transformer and consumer ids, a meter class in two forms, a meter code,
 * and branch, consumer and transformer text. It also carries a tariff code and a quantity, all
 * under short JsonProperty keys.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels  
{
    public class PowerGenerationDetailReportModel
    {
        [JsonProperty("cmpId")]
        public int CompanyId { get; set; }
        
        [JsonProperty("brnId")]
        public int BranchId { get; set; }
        
        [JsonProperty("traId")]
        public int TransformerId { get; set; }
        
        [JsonProperty("conId")]
        public int ConsumerId { get; set; }
        
        /// <summary>
        /// MeterClass is an int here; mClassStr below carries a text form of it as a separate
        /// field.
        /// </summary>
        [JsonProperty("mClass")]
        public int MeterClass { get; set; }
        
        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }
        
        [JsonProperty("brn")]
        public string Branch { get; set; }
        
        /// <summary>
        /// The key for the meter code is the single letter m.
        /// </summary>
        [JsonProperty("m")]
        public string MeterCode { get; set; }
        
        [JsonProperty("conCode")]
        public string ConsumerCode { get; set; }
        
        [JsonProperty("con")]
        public string Consumer { get; set; }
        
        [JsonProperty("tra")]
        public string Transformer { get; set; }
        
        /// <summary>
        /// BillingDate is a DateTime, not a string as in the accrual models, so Newtonsoft formats
        /// the date itself when serializing.
        /// </summary>
        [JsonProperty("bilDate")]
        public DateTime BillingDate { get; set; }
        
        [JsonProperty("tarCode")]
        public string TariffCode { get; set; }
        
        [JsonProperty("mClassStr")]
        public string MeterClassString { get; set; }
        
        [JsonProperty("qty")]
        public decimal Quantity { get; set; }
    }
}
