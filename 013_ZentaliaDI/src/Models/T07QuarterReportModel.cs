/*
 * One row of quarterly report table T07 for energy sold per customer connection type. It can carry
 * a whole year as M01 to M12 with a Total, or a single Month with up to two customer-type blocks
 * suffixed _1 and _2, each holding its own type, currency, energy sold, customer count and tariff.
 */
using Zentalia.DI.Helpers;

namespace Zentalia.DI.Models
{
    public class T07QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int RefId { get; set; }
        public int CustomerConnectionTypeId { get; set; }
        public string CustomerConnectionType { get; set; }
        public string TariffkWh { get; set; }
        public string CurrencyCode { get; set; }
        public int TotalCustomer { get; set; }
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
        /// <summary>
        /// Total is stored as set and is not summed from M01 to M12 here.
        /// </summary>
        public decimal Total { get; set; }
        public string Note { get; set; }
        public string GroupCode { get; set; }
        public int Month { get; set; }
        /// <summary>
        /// Derived from Month through DIParse.ToMonthDisplay on every read.
        /// </summary>
        public string MonthDisplay { get { return DIParse.ToMonthDisplay(Month); } }
        public int CustomerTypeId_1 { get; set; }
        public string CustomerType_1 { get; set; }
        public string CurrencyCode_1 { get; set; }
        public decimal EnergySold_1 { get; set; }
        public int TotalCustomer_1 { get; set; }
        public string TariffkWh_1 { get; set; }
        public int CustomerTypeId_2 { get; set; }
        public string CustomerType_2 { get; set; }
        public string CurrencyCode_2 { get; set; }
        public decimal EnergySold_2 { get; set; }
        public int TotalCustomer_2 { get; set; }
        public string TariffkWh_2 { get; set; }
    }
}
