/*
 * Holds one row of a report on installations that have not been billed, mapped field by field to
 * short JSON keys with Json.NET JsonProperty attributes. Alongside consumer and installation codes
 * it carries four dates, day and energy totals, and bond and balance amounts. Status and ignore
 * type appear both as Int32 codes and as separately supplied strings. No member computes or checks
 * another.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels {
    public class InstallationNotBillReportModel {
        /// <summary>
        /// Numeric fields stay at zero when their key is absent. A JSON null for them makes
        /// Json.NET throw instead of defaulting.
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

        [JsonProperty("innCode")]
        public String InstallationCode { get; set; }

        [JsonProperty("innTit")]
        public String InstallationTitle { get; set; }

        [JsonProperty("innType")]
        public String InstallationType { get; set; }

        [JsonProperty("conCode")]
        public String ConsumerCode { get; set; }

        [JsonProperty("con")]
        public String Consumer { get; set; }

        [JsonProperty("cntCode")]
        public String ConnectionTypeCode { get; set; }

        [JsonProperty("cnt")]
        public String ConnectionType { get; set; }

        [JsonProperty("cstCode")]
        public String CustomerTypeCode { get; set; }

        [JsonProperty("cst")]
        public String CustomerType { get; set; }

        /// <summary>
        /// All four dates are plain DateTime, so a missing key yields DateTime.MinValue rather than
        /// null, and an unset date cannot be told apart from that value.
        /// </summary>
        [JsonProperty("reqDate")]
        public DateTime RequestDate { get; set; }

        [JsonProperty("sUseDate")]
        public DateTime StartUseDate { get; set; }

        [JsonProperty("atvDate")]
        public DateTime ActivateDate { get; set; }

        [JsonProperty("bilDate")]
        public DateTime BillingDate { get; set; }

        /// <summary>
        /// TotalDays is a Decimal, not an integer, so fractional values pass through unchanged.
        /// </summary>
        [JsonProperty("day")]
        public Decimal TotalDays { get; set; }

        /// <summary>
        /// The kWh and kVar keys keep their mixed case in serialized output exactly as written.
        /// </summary>
        [JsonProperty("kWh")]
        public Decimal TotalkWh { get; set; }

        [JsonProperty("kVar")]
        public Decimal TotalkVar { get; set; }

        /// <summary>
        /// InstallationStatus and IgnoreType are raw Int32 codes. Their readable forms come from
        /// innStaStr and ingTypeStr, which this class never derives from the codes.
        /// </summary>
        [JsonProperty("innSta")]
        public Int32 InstallationStatus { get; set; }

        [JsonProperty("ignType")]
        public Int32 IgnoreType { get; set; }

        [JsonProperty("bon")]
        public Decimal Bond { get; set; }

        [JsonProperty("bal")]
        public Decimal Balance { get; set; }

        [JsonProperty("bonStr")]
        public String BondString { get; set; }

        [JsonProperty("balStr")]
        public String BalanceString { get; set; }

        [JsonProperty("innStaStr")]
        public String InstallationStatusString { get; set; }

        /// <summary>
        /// IgnoreTypeString is keyed ingTypeStr while its code uses ignType, so clients must use
        /// these exact spellings.
        /// </summary>
        [JsonProperty("ingTypeStr")]
        public String IgnoreTypeString { get; set; }

        [JsonProperty("des")]
        public String Description { get; set; }

        [JsonProperty("cab")]
        public String Cabin { get; set; }

        [JsonProperty("fed")]
        public String Feeder { get; set; }

        [JsonProperty("bc")]
        public String BoxCode { get; set; }
    }
}
