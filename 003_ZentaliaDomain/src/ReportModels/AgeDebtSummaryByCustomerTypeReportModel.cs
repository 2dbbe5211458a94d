/*
 * Describes one summary row per customer type and account division, read and written as JSON by
 * Newtonsoft.Json under short keys from JsonProperty attributes. Amounts come as two independent
 * decimal sets, P1 to P5 with Total and P1N to P5N with TotalN. A report-purpose region follows
 * with company and branch fields and preformatted strings. Its keys match
 * AgeDebtSummaryByConnectionTypeReportModel for the shared members, with cusId, cusCode and cus in
 * place of the connection-type keys.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtSummaryByCustomerTypeReportModel
    {
        /// <summary>
        /// Id, ReportId and RunId have no attribute, so their JSON keys follow the serializer's
        /// default naming.
        /// </summary>
        public int Id { get; set; }
        public int ReportId { get; set; }
        public int RunId { get; set; }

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

        /// <summary>
        /// A missing tDate key leaves TransDate at DateTime.MinValue.
        /// </summary>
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
        /// Total is a stored value, and nothing here sums P1 to P5 into it.
        /// </summary>
        [JsonProperty("t")]
        public decimal Total { get; set; }

        /// <summary>
        /// P1N to P5N and TotalN form a second, separate set of amounts under keys ending in n, and
        /// no member of this class links them to the first set.
        /// </summary>
        [JsonProperty("p1n")]
        public decimal P1N { get; set; }

        [JsonProperty("p2n")]
        public decimal P2N { get; set; }

        [JsonProperty("p3n")]
        public decimal P3N { get; set; }

        [JsonProperty("p4n")]
        public decimal P4N { get; set; }

        [JsonProperty("p5n")]
        public decimal P5N { get; set; }

        [JsonProperty("tn")]
        public decimal TotalN { get; set; }

        #region report purpose

        /// <summary>
        /// CompanyId and BranchId sit in this region here but near the top of the connection-type
        /// model. Only their position differs, since the keys comId and brnId are the same in both.
        /// </summary>
        [JsonProperty("comId")]
        public int CompanyId { get; set; }

        [JsonProperty("brnId")]
        public int BranchId { get; set; }

        [JsonProperty("cmp")]
        public string Company { get; set; }

        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }

        [JsonProperty("brnName")]
        public string BranchName { get; set; }

        /// <summary>
        /// Each set has thirteen string slots against five decimals, so P6String to P13String and
        /// P6NString to P13NString have no matching amount in this class.
        /// </summary>
        [JsonProperty("p1Str")]
        public string P1String { get; set; }

        [JsonProperty("p2Str")]
        public string P2String { get; set; }

        [JsonProperty("p3Str")]
        public string P3String { get; set; }

        [JsonProperty("p4Str")]
        public string P4String { get; set; }

        [JsonProperty("p5Str")]
        public string P5String { get; set; }

        [JsonProperty("p6Str")]
        public string P6String { get; set; }

        [JsonProperty("p7Str")]
        public string P7String { get; set; }

        [JsonProperty("p8Str")]
        public string P8String { get; set; }

        [JsonProperty("p9Str")]
        public string P9String { get; set; }

        [JsonProperty("p10Str")]
        public string P10String { get; set; }

        [JsonProperty("p11Str")]
        public string P11String { get; set; }

        [JsonProperty("p12Str")]
        public string P12String { get; set; }

        [JsonProperty("p13Str")]
        public string P13String { get; set; }

        /// <summary>
        /// The formatted strings are not tied to the decimals, so setting Total leaves TotalString
        /// unchanged.
        /// </summary>
        [JsonProperty("tStr")]
        public string TotalString { get; set; }

        [JsonProperty("p1nStr")]
        public string P1NString { get; set; }

        [JsonProperty("p2nStr")]
        public string P2NString { get; set; }

        [JsonProperty("p3nStr")]
        public string P3NString { get; set; }

        [JsonProperty("p4nStr")]
        public string P4NString { get; set; }

        [JsonProperty("p5nStr")]
        public string P5NString { get; set; }

        [JsonProperty("p6nStr")]
        public string P6NString { get; set; }

        [JsonProperty("p7nStr")]
        public string P7NString { get; set; }

        [JsonProperty("p8nStr")]
        public string P8NString { get; set; }

        [JsonProperty("p9nStr")]
        public string P9NString { get; set; }

        [JsonProperty("p10nStr")]
        public string P10NString { get; set; }

        [JsonProperty("p11nStr")]
        public string P11NString { get; set; }

        [JsonProperty("p12nStr")]
        public string P12NString { get; set; }

        [JsonProperty("p13nStr")]
        public string P13NString { get; set; }

        [JsonProperty("tnStr")]
        public string TotalNString { get; set; }
        #endregion
    }
}
