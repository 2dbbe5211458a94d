/*
 * Holds one row of an energy sold report: customer count and energy sold for a month, keyed by
 * mapped and licensee codes, with tariff and currency kept as text; every string starts empty, not
 * null.
 */
namespace Zentalia.DI.Domain.Models
{
    public class EnergySoldReportModel
    {
        public string MappedCode { get; set; } = string.Empty;
        public string LicenseeCode { get; set; } = string.Empty;
        public int TotalCustomer { get; set; }
        public int Month { get; set; }
        public decimal EnergySold { get; set; }
        public string TariffkWh { get; set; } = string.Empty;
        public string TariffCodekWh { get; set; } = string.Empty;
        public string CurrencyCode { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;

        public EnergySoldReportModel() { }
    }
}
