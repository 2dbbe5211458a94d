/*
 * One row of quarterly report table T08 for energy sold per licensee. It holds twelve monthly
 * figures, M01 to M12, or a single Month with two licensee blocks suffixed _1 and _2, each
 * carrying id, code, name, currency, energy sold and tariff. Unlike T07, it has no Total or
 * customer counts.
 */
using Zentalia.DI.Helpers;

namespace Zentalia.DI.Models
{
    public class T08QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int RefId { get; set; }
        public string LicenseeCode { get; set; }
        public string LicenseeName { get; set; }
        public string TariffkWh { get; set; }
        public string Currency { get; set; }
        public decimal M01 { get; set; }
        public decimal M02 { get; set; }
        public decimal M03 { get; set; }
        public decimal M04 { get; set; }
        public decimal M05 { get; set; }
        public decimal M06 { get; set; }
        public decimal M07 { get; set; }
        public decimal M08 { get; set; }
        public decimal M09 { get; set; }
        public decimal M10 { get; set; }
        public decimal M11 { get; set; }
        public decimal M12 { get; set; }
        public string Note { get; set; }
        public int Month { get; set; }
        /// <summary>
        /// Derived from Month on every read.
        /// </summary>
        public string MonthDisplay { get { return DIParse.ToMonthDisplay(Month); } }
        public int LicenseeId_1 { get; set; }
        public string LicenseeCode_1 { get; set; }
        public string LicenseeName_1 { get; set; }
        public string Currency_1 { get; set; }
        public decimal EnergySold_1 { get; set; }
        public string TariffkWh_1 { get; set; }
        public int LicenseeId_2 { get; set; }
        public string LicenseeCode_2 { get; set; }
        public string LicenseeName_2 { get; set; }
        public string Currency_2 { get; set; }
        public decimal EnergySold_2 { get; set; }
        public string TariffkWh_2 { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null, so a row whose GroupCode was never set still
        /// has a non-null value.
        /// </summary>
        public string GroupCode { get; set; } = string.Empty;
    }
}
