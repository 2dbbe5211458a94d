/*
 * Holds one row of a bill-reversal detail report, each property bound to a short JSON key by a
 * Json.NET JsonProperty attribute. A row carries the reversal reference, date, description and who
 * reversed it, next to the consumption and amount figures. The class holds data only and never
 * checks or derives values.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels {
    public class ReverseBillDetailReportModel {
        /// <summary>
        /// Numeric members remain zero if their key is absent. A JSON null for them raises a
        /// Json.NET deserialization error.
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

        [JsonProperty("cstCode")]
        public String CustomerTypeCode { get; set; }

        [JsonProperty("cst")]
        public String CustomerType { get; set; }

        [JsonProperty("cntCode")]
        public String ConnectionTypeCode { get; set; }

        [JsonProperty("cnt")]
        public String ConnectionType { get; set; }

        [JsonProperty("tar")]
        public String Tariff { get; set; }

        [JsonProperty("met")]
        public String MeterSerials { get; set; }

        /// <summary>
        /// Consumption uses the same csm1 and csm2 keys as the instant-bill and
        /// consumption-adjustment models.
        /// </summary>
        [JsonProperty("csm1")]
        public Decimal Consumption1 { get; set; }

        [JsonProperty("csm2")]
        public Decimal Consumption2 { get; set; }

        /// <summary>
        /// Amount and AmountString are assigned independently, so updating one does not update the
        /// other.
        /// </summary>
        [JsonProperty("amt")]
        public Decimal Amount { get; set; }

        [JsonProperty("amtStr")]
        public String AmountString { get; set; }

        [JsonProperty("ref")]
        public String RefNo { get; set; }

        /// <summary>
        /// ReverseDate is a non-nullable DateTime, so a missing revDate yields DateTime.MinValue.
        /// </summary>
        [JsonProperty("revDate")]
        public DateTime ReverseDate { get; set; }

        [JsonProperty("des")]
        public String Description { get; set; }

        [JsonProperty("revBy")]
        public String ReverseBy { get; set; }

        [JsonProperty("cab")]
        public String Cabin { get; set; }

        [JsonProperty("fed")]
        public String Feeder { get; set; }

        [JsonProperty("bc")]
        public String BoxCode { get; set; }
    }
}
