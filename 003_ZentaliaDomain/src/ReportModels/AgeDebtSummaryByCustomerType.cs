/*
 * Holds one row of a summary report keyed by currency, customer type, account division and
 * TransDate, with five decimal amounts P1 to P5 and a Total. Each property has a Newtonsoft.Json
 * JsonProperty attribute that gives it a short JSON key. The JSON shape therefore follows those
 * attribute strings rather than the C# names.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtSummaryByCustomerType : ReportBaseModel
    {
        [JsonProperty("curId")]
        public int CurrencyId { get; set; }
        [JsonProperty("cusId")]
        public int CustomerTypeId { get; set; }
        [JsonProperty("cusCode")]
        public string CustomerTypeCode { get; set; }
        [JsonProperty("cus")]
        public string CustomerType { get; set; }
        [JsonProperty("acdId")]
        public int AccountDivisionId { get; set; }
        [JsonProperty("acdCode")]
        public string AccountDivisionCode { get; set; }
        [JsonProperty("acd")]
        public string AccountDivision { get; set; }
        [JsonProperty("tDate")]
        public DateTime TransDate { get; set; }
        [JsonProperty("p1")]
        public decimal P1 { get; set; }
        [JsonProperty("p2")]
        public decimal P2 { get; set; }
        [JsonProperty("p3")]
        public decimal P3 { get; set; }
        [JsonProperty("p4")]
        public decimal P4 { get; set; }
        [JsonProperty("p5")]
        public decimal P5 { get; set; }
        /// <summary>
        /// Total is assigned like any other property. Nothing here derives it from P1 to P5, so it
        /// holds whatever the producer sets.
        /// </summary>
        [JsonProperty("t")]
        public decimal Total { get; set; }
    }
}
