/*
 * Describes one row of an instant-bill detail report as auto-properties mapped to short JSON keys
 * by Json.NET JsonProperty attributes. A row carries invoice number and date, tariff, meter
 * serials, two consumption figures and an amount with its display string. Nothing here derives or
 * validates any value.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels {
    public class InstantBillDetailReportModel {
        /// <summary>
        /// The Int32 and Decimal members stay at zero when their key is absent. A JSON null for
        /// them makes Json.NET throw.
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

        [JsonProperty("invNo")]
        public String InvoiceNo { get; set; }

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

        [JsonProperty("tar")]
        public String Tariff { get; set; }

        [JsonProperty("met")]
        public String MeterSerials { get; set; }

        /// <summary>
        /// The consumption keys csm1 and csm2 match those of the adjust and reverse bill models, so
        /// their rows share that part of the JSON shape.
        /// </summary>
        [JsonProperty("csm1")]
        public Decimal Consumption1 { get; set; }

        [JsonProperty("csm2")]
        public Decimal Consumption2 { get; set; }

        /// <summary>
        /// AmountString is not produced from Amount here, and both need to be set for the row to
        /// read consistently.
        /// </summary>
        [JsonProperty("amt")]
        public Decimal Amount { get; set; }

        [JsonProperty("amtStr")]
        public String AmountString { get; set; }

        /// <summary>
        /// InvoiceDate becomes DateTime.MinValue when invDate is missing.
        /// </summary>
        [JsonProperty("invDate")]
        public DateTime InvoiceDate { get; set; }

        [JsonProperty("des")]
        public String Description { get; set; }

        [JsonProperty("cre")]
        public String CreateBy { get; set; }

        [JsonProperty("cab")]
        public String Cabin { get; set; }

        [JsonProperty("fed")]
        public String Feeder { get; set; }

        [JsonProperty("bc")]
        public String BoxCode { get; set; }
    }
}
