/*
 * Represents one row of an account-transaction adjustment report as JsonProperty-mapped
 * auto-properties. Short keys such as accCode, amt and bal name each value in the JSON. The class
 * holds data only, and the filling code decides every value, including the formatted strings.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels {
    public class AdjustTransactionReportModel {
        /// <summary>
        /// Int32 and Decimal members read as zero when their key is absent. A JSON null for them
        /// causes a Json.NET deserialization error.
        /// </summary>
        [JsonProperty("cmpId")]
        public Int32 CompanyId { get; set; }

        [JsonProperty("brnId")]
        public Int32 BranchId { get; set; }

        [JsonProperty("curId")]
        public Int32 CurrencyId { get; set; }

        [JsonProperty("cmp")]
        public String Company { get; set; }

        [JsonProperty("brnCode")]
        public String BranchCode { get; set; }

        [JsonProperty("brn")]
        public String Branch { get; set; }

        [JsonProperty("conCode")]
        public String ConsumerCode { get; set; }

        [JsonProperty("con")]
        public String Consumer { get; set; }

        [JsonProperty("innCode")]
        public String InstallationCode { get; set; }

        [JsonProperty("innTit")]
        public String InstallationTitle { get; set; }

        [JsonProperty("innType")]
        public String InstallationType { get; set; }

        [JsonProperty("cntCode")]
        public String ConnectionTypeCode { get; set; }

        [JsonProperty("cnt")]
        public String ConnectionType { get; set; }

        [JsonProperty("cstCode")]
        public String CustomerTypeCode { get; set; }

        [JsonProperty("cst")]
        public String CustomerType { get; set; }

        [JsonProperty("accCode")]
        public String AccountItemCode { get; set; }

        [JsonProperty("acc")]
        public String AccountItem { get; set; }

        [JsonProperty("ref")]
        public String RefNo { get; set; }

        /// <summary>
        /// AdjustDate becomes DateTime.MinValue if adjDate is missing from the input.
        /// </summary>
        [JsonProperty("adjDate")]
        public DateTime AdjustDate { get; set; }

        [JsonProperty("des")]
        public String Description { get; set; }

        [JsonProperty("adjBy")]
        public String AdjustBy { get; set; }

        /// <summary>
        /// Amount and Balance each have a separately set String twin, so text and number can
        /// disagree unless both are written together.
        /// </summary>
        [JsonProperty("amt")]
        public Decimal Amount { get; set; }

        [JsonProperty("amtStr")]
        public String AmountString { get; set; }

        [JsonProperty("bal")]
        public Decimal Balance { get; set; }

        [JsonProperty("balStr")]
        public String BalanceString { get; set; }

        /// <summary>
        /// This model carries Transformer under the key tra, where the sibling models carry Cabin
        /// under cab. Code that reads rows from several of these reports cannot assume a cab key
        /// here.
        /// </summary>
        [JsonProperty("tra")]
        public String Transformer { get; set; }

        [JsonProperty("fed")]
        public String Feeder { get; set; }

        [JsonProperty("bc")]
        public String BoxCode { get; set; }
    }
}
