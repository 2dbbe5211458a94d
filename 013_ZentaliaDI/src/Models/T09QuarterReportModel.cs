/*
 * One row of quarterly report table T09 describing a licensee's supply arrangement: sign and COD
 * dates as preformatted text, operation type, term, energy source type, voltage in kV with display
 * text, connection count, three tariff strings and currency.
 */
namespace Zentalia.DI.Models
{
    public class T09QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int RefId { get; set; }
        public string SignDate { get; set; }
        public string CODDate { get; set; }
        public string Name { get; set; }
        public string LicenseeOperationType { get; set; }
        public int Term { get; set; }
        public int EnergySourceTypeId { get; set; }
        public string EnergySourceType { get; set; }
        public decimal Voltage_KV { get; set; }
        public string VoltageDisplay { get; set; }
        public int TotalConnection { get; set; }
        public string NFCRTariffkWh { get; set; }
        public string FCRTariffkWh { get; set; }
        public string TariffkWh { get; set; }
        public string CurrencyCode { get; set; }
        public string Note { get; set; }
    }
}
