/*
 * Describes one entry of an audit trail report: which operation an operator ran on which table and
 * value, the display name, and the old and new values. An optional second layer of detail values
 * can be added, flagged by HasDetail. Newtonsoft.Json writes each property under the short key in
 * its JsonProperty attribute.
 */
using System;
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class AuditTrailReportModel
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("ops")]
        public string Operation { get; set; }
        [JsonProperty("oprn")]
        public string OperatorName { get; set; }
        [JsonProperty("tblsn")]
        public string TableShortName { get; set; }
        [JsonProperty("tblv")]
        public string TableValue { get; set; }
        [JsonProperty("crtb")]
        public string CreateBy { get; set; }
        /// <summary>
        /// The transaction date is held twice, as a DateTime here and as preformatted text in
        /// TransactionDateStr. Nothing ties the two together, so whoever fills the row must keep
        /// them in step.
        /// </summary>
        [JsonProperty("trnd")]
        public DateTime TransactionDate { get; set; }
        [JsonProperty("trndstr")]
        public string TransactionDateStr { get; set; }
        [JsonProperty("trnt")]
        public string TransactionTime { get; set; }
        [JsonProperty("disn")]
        public string DisplayName { get; set; }
        [JsonProperty("olv")]
        public string OldValue { get; set; }
        [JsonProperty("nwv")]
        public string NewValue { get; set; }
        [JsonProperty("dtdisv")]
        public string DetailDisplayValue { get; set; }
        [JsonProperty("dtolv")]
        public string DetailOldValue { get; set; }
        [JsonProperty("dtnwv")]
        public string DetailNewValue { get; set; }
        /// <summary>
        /// This flag marks whether the Detail values carry content; the class does not check that
        /// they are set when it is true.
        /// </summary>
        [JsonProperty("hasdt")]
        public bool HasDetail { get; set; }
    }
}
