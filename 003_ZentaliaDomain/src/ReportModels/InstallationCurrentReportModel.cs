/*
 * Carries one row of current installation data: ids, company and branch, consumer, customer and
 * connection type codes, title, type, transformer, box, tariff and status. Newtonsoft JsonProperty
 * attributes map each property to a short key, and those keys are the wire format.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationCurrentReportModel
    {
        [JsonProperty("cmpId")]
        public int CompanyId { get; set; }
        [JsonProperty("brnId")]
        public int BranchId { get; set; }
        [JsonProperty("cur")]
        public int CurrencyId { get; set; }
        [JsonProperty("conId")]
        public int ConsumerId { get; set; }
        /// <summary>
        /// The keys innId and innCode are used exactly as written, so client code reading this JSON
        /// must use those spellings.
        /// </summary>
        [JsonProperty("innId")]
        public int InstallationId { get; set; }
        [JsonProperty("cmp")]
        public string Company { get; set; }
        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }
        [JsonProperty("brn")]
        public string Branch { get; set; }
        [JsonProperty("innCode")]
        public string InstallationCode { get; set; }
        [JsonProperty("conCode")]
        public string ConsumerCode { get; set; }
        [JsonProperty("con")]
        public string Consumer { get; set; }
        /// <summary>
        /// Here cst carries CustomerTypeCode and cnt carries ConnectionTypeCode.
        /// InstallationFixedChargeReportModel reuses the same keys for CustomerType and
        /// ConnectionType, so a key's meaning depends on which model it came from.
        /// </summary>
        [JsonProperty("cst")]
        public string CustomerTypeCode { get; set; }
        [JsonProperty("cnt")]
        public string ConnectionTypeCode { get; set; }
        [JsonProperty("til")]
        public string InstallationTitle { get; set; }
        [JsonProperty("nnt")]
        public string InstallationType { get; set; }
        [JsonProperty("tra")]
        public string Transformer { get; set; }
        [JsonProperty("box")]
        public string BoxCode { get; set; }
        [JsonProperty("tar")]
        public string Tariff { get; set; }
        /// <summary>
        /// Status is an int, and StatusString, under key staStr, is stored separately rather than
        /// computed from it.
        /// </summary>
        [JsonProperty("sta")]
        public int Status { get; set; }
        [JsonProperty("staStr")]
        public string StatusString { get; set; }
    }
}
