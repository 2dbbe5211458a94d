/*
 * Carries one row per installation fixed charge: branch, consumer, customer and connection types,
 * network location, billing cycle, the charge itself, dates, quantity and status. Almost every
 * property has a short Newtonsoft JSON key. Dates and quantity are strings, so this model holds
 * display text rather than values that can be computed with.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationFixedChargeReportModel
    {
        [JsonProperty("brnId")]
        public int BranchId { get; set; }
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
        [JsonProperty("cst")]
        public string CustomerType { get; set; }
        [JsonProperty("cnt")]
        public string ConnectionType { get; set; }
        [JsonProperty("tra")]
        public string Transformer { get; set; }
        [JsonProperty("fee")]
        public string Feeder { get; set; }
        [JsonProperty("box")]
        public string BoxCode { get; set; }
        [JsonProperty("bil")]
        public string BillingCycle { get; set; }
        [JsonProperty("fchCode")]
        public string FixedChargeCode { get; set; }
        [JsonProperty("fch")]
        public string FixedCharge { get; set; }
        /// <summary>
        /// ActivateDate and LastChargeDate are strings. Whatever format the producer writes is
        /// passed through unchanged, and no date parsing happens here.
        /// </summary>
        [JsonProperty("actD")]
        public string ActivateDate { get; set; }
        [JsonProperty("lasD")]
        public string LastChargeDate { get; set; }
        /// <summary>
        /// Quantity is a string in this model, unlike the decimal Quantity in
        /// InstallationCurrentFixedChargeReportModel.
        /// </summary>
        [JsonProperty("qty")]
        public string Quantity { get; set; }
        [JsonProperty("sta")]
        public int Status { get; set; }
        [JsonProperty("staStr")]
        public string StatusString { get; set; }
        /// <summary>
        /// Note has no JsonProperty attribute, so JSON.NET reads and writes it under the key Note,
        /// unlike the shortened keys above.
        /// </summary>
        public string Note { get; set; }
    }
}
