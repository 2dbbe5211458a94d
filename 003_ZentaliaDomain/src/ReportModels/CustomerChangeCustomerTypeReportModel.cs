/*
 * Holds one row of a report on customers whose customer type changed. It gives where the
 * installation sits (branch, transformer, feeder, box and billing cycle), the old and new customer
 * type, and who made the change and when. All properties are strings, which Newtonsoft.Json writes
 * under the short keys in their attributes.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class CustomerChangeCustomerTypeReportModel
    {
        [JsonProperty("brnc")]
        public string BranchCode { get; set; }
        [JsonProperty("brn")]
        public string Branch { get; set; }
        [JsonProperty("con")]
        public string Consumer { get; set; }
        [JsonProperty("innc")]
        public string InstallationCode { get; set; }
        [JsonProperty("cont")]
        public string ConnectionType { get; set; }
        [JsonProperty("cust")]
        public string CustomerType { get; set; }
        [JsonProperty("tran")]
        public string Transformer { get; set; }
        [JsonProperty("fed")]
        public string Feeder { get; set; }
        [JsonProperty("boxc")]
        public string BoxCode { get; set; }
        [JsonProperty("blc")]
        public string BillingCycle { get; set; }
        [JsonProperty("olcust")]
        public string OldCustomerType { get; set; }
        [JsonProperty("nwcust")]
        public string NewCustomerType { get; set; }
        /// <summary>
        /// The date and time of the change are two separate preformatted strings, not a DateTime,
        /// so rows cannot be ordered chronologically without parsing them first.
        /// </summary>
        [JsonProperty("trand")]
        public string TransactionDate { get; set; }
        [JsonProperty("trant")]
        public string TransactionTime { get; set; }
        [JsonProperty("usr")]
        public string UserName { get; set; }
    }
}
