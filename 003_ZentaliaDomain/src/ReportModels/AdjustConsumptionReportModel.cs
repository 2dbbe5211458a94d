/*
 * Carries one row of a consumption-adjustment report as JsonProperty-mapped auto-properties with
 * short keys such as adjDate and csm1. Values arrive already computed. No member computes, checks
 * or links another, so the row is only as consistent as the code that fills it.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels {
    public class AdjustConsumptionReportModel {
        /// <summary>
        /// The Int32 and Decimal fields stay at zero when their key is absent. A JSON null for them
        /// stops Json.NET deserialization instead of loading a default.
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

        [JsonProperty("ref")]
        public String RefNo { get; set; }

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

        /// <summary>
        /// CustomerType is keyed cstType here, while most sibling models use cst, so JSON readers
        /// of this report must use cstType.
        /// </summary>
        [JsonProperty("cstType")]
        public String CustomerType { get; set; }

        [JsonProperty("cntCode")]
        public String ConnectionTypeCode { get; set; }

        [JsonProperty("cnt")]
        public String ConnectionType { get; set; }

        [JsonProperty("met")]
        public String MeterSerials { get; set; }

        /// <summary>
        /// A missing adjDate leaves DateTime.MinValue rather than an empty value.
        /// </summary>
        [JsonProperty("adjDate")]
        public DateTime AdjustDate { get; set; }

        [JsonProperty("tar")]
        public String Tariff { get; set; }

        [JsonProperty("des")]
        public String Description { get; set; }

        [JsonProperty("adjBy")]
        public String AdjustBy { get; set; }

        /// <summary>
        /// The two consumption figures are independent Decimals, and the class sets no relation
        /// between them.
        /// </summary>
        [JsonProperty("csm1")]
        public Decimal Consumption1 { get; set; }

        [JsonProperty("csm2")]
        public Decimal Consumption2 { get; set; }

        /// <summary>
        /// Amount and AmountString are filled separately, so the formatted text can drift from the
        /// number if only one is updated.
        /// </summary>
        [JsonProperty("amt")]
        public Decimal Amount { get; set; }

        [JsonProperty("amtStr")]
        public String AmountString { get; set; }

        [JsonProperty("cab")]
        public String Cabin { get; set; }

        [JsonProperty("fed")]
        public String Feeder { get; set; }

        [JsonProperty("bc")]
        public String BoxCode { get; set; }
    }
}
