/*
 * A report entity for energy sold to one licensee per month, with tariff text, currency and
 * amount.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Entities;

public class T08EnergySoldLicensee : ReportBaseModel
{
    public int LicenseeId { get; set; }
    public string LicenseeCode { get; set; } = string.Empty;
    public string LicenseeName { get; set; } = string.Empty;
    public int Month { get; set; }
    public string TariffkWh { get; set; } = string.Empty;
    public string TariffCodekWh { get; set; } = string.Empty;
    public string CurrencyCode { get; set; } = string.Empty;
    public decimal EnergySold { get; set; }
    public string Note { get; set; } = string.Empty;
    public override string ToString()
    {
        // Code and name joined by one space, so an empty name leaves a trailing space.
        return LicenseeCode + " " + LicenseeName;
    }
}
