/*
 * One row of quarterly report table T06 per licensee: code, name, phone, connection count,
 * address, tariff with currency, installation voltage and a note, all plain settable properties.
 */
using Zentalia.DI.Helpers;

namespace Zentalia.DI.Models
{
    public class T06QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int RefId { get; set; }
        public string LicenseeCode { get; set; }
        public string LicenseeName { get; set; }
        public string Phone { get; set; }
        public int TotalConnection { get; set; }
        public string Address { get; set; }
        public string TariffkWh { get; set; }
        public string Currency { get; set; }
        public string InstallationVoltage { get; set; }
        public string Note { get; set; }
    }
}
