/*
 * One row of quarterly report table T10 per licensee and energy source: source and source type,
 * tariff, currency, twelve monthly figures M01 to M12, and, for a single Month, Consumption and
 * TotalAmount.
 */
using Zentalia.DI.Helpers;

namespace Zentalia.DI.Models
{
    public class T10QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int RefId { get; set; }
        public string LicenseeCode { get; set; }
        public string LicenseeName { get; set; }
        public string LicenseeOperationType { get; set; }
        public int EnergySourceId { get; set; }
        public string EnergySource { get; set; }
        public int EnergySourceTypeId { get; set; }
        public string EnergySourceType { get; set; }
        public string TariffkWh { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// CurrencyDigit is a separate integer beside the currency code; nothing in this class
        /// applies it to the amounts.
        /// </summary>
        public int CurrencyDigit { get; set; }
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
        /// Derived from Month through DIParse.ToMonthDisplay on every read.
        /// </summary>
        public string MonthDisplay { get { return DIParse.ToMonthDisplay(Month); } }
        public decimal Consumption { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
