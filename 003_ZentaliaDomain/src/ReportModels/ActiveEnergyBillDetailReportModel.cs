/*
 * Holds one row of an active-energy bill detail report as plain auto-properties. Each property is
 * tied by a Json.NET JsonProperty attribute to a short key such as invNo or ltotal, and Json.NET
 * uses that key both when writing and when reading. The class has no logic of its own. Whatever
 * fills a row sets each field, and nothing here keeps related fields consistent with one another.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels {
    public class ActiveEnergyBillDetailReportModel {
        /// <summary>
        /// The ids, counts and amounts are Int32 or Decimal, so a key missing from the JSON leaves
        /// them at zero. A JSON null for one of them makes Json.NET fail instead of falling back to
        /// a default.
        /// </summary>
        [JsonProperty("cmpId")]
        public Int32 CompanyId { get; set; }

        [JsonProperty("brnId")]
        public Int32 BranchId { get; set; }

        [JsonProperty("curId")]
        public Int32 CurrencyId { get; set; }

        [JsonProperty("invNo")]
        public String InvoiceNo { get; set; }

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

        /// <summary>
        /// ConnectionTypeCode is keyed cntType here, while the other report models use cntCode, so
        /// a client reading several of these reports must look under both keys.
        /// </summary>
        [JsonProperty("cntType")]
        public String ConnectionTypeCode { get; set; }

        [JsonProperty("cnt")]
        public String ConnectionType { get; set; }

        [JsonProperty("cstCode")]
        public String CustomerTypeCode { get; set; }

        [JsonProperty("cst")]
        public String CustomerType { get; set; }

        [JsonProperty("metCode")]
        public String MeterCode { get; set; }

        /// <summary>
        /// These two keys begin with a capital letter, unlike the rest, so serialized output
        /// carries TarCode and Tar exactly as written here.
        /// </summary>
        [JsonProperty("TarCode")]
        public String TariffCode { get; set; }

        [JsonProperty("Tar")]
        public String Tariff { get; set; }

        /// <summary>
        /// A missing invDate leaves DateTime.MinValue, which prints as a real date unless the
        /// caller checks for it.
        /// </summary>
        [JsonProperty("invDate")]
        public DateTime InvoiceDate { get; set; }

        [JsonProperty("mult")]
        public Decimal Multiplier { get; set; }

        [JsonProperty("prv")]
        public String Previous { get; set; }

        [JsonProperty("cur")]
        public String Current { get; set; }

        [JsonProperty("metTotal")]
        public Decimal MeterTotal { get; set; }

        [JsonProperty("itname")]
        public String ItemName { get; set; }

        [JsonProperty("qty")]
        public Decimal Quantity { get; set; }

        /// <summary>
        /// Price and line total each come as a Decimal and a String twin. The class never derives
        /// one from the other, so whoever fills a row must set both or the text and the number can
        /// disagree.
        /// </summary>
        [JsonProperty("pri")]
        public Decimal UnitPrice { get; set; }

        [JsonProperty("pristr")]
        public String UnitPriceString { get; set; }

        [JsonProperty("ltotal")]
        public Decimal LineTotal { get; set; }

        [JsonProperty("ltotalstr")]
        public String LineTotalString { get; set; }

        [JsonProperty("rno")]
        public Int32 RowNo { get; set; }

        [JsonProperty("mClass")]
        public Int32 MeterClass { get; set; }

        [JsonProperty("cab")]
        public String Cabin { get; set; }

        [JsonProperty("fed")]
        public String Feeder { get; set; }

        [JsonProperty("bc")]
        public String BoxCode { get; set; }
    }
}
