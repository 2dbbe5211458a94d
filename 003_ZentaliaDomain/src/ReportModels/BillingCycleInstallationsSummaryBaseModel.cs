/*
 * Groups the rows of a billing-cycle installation summary into six lists, one per breakdown; the
 * row types declare no members.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel
{
    /// <summary>
    /// Installation counts of billing cycles, with the same counts split by customer type,
    /// connection type, installation type, meter type and tariff (one list per subreport).
    /// </summary>
    public class BillingCycleInstallationsSummaryBaseModel
    {
        /// <summary>
        /// Every list starts empty, so reading an unfilled breakdown gives no rows rather than a
        /// null reference, unless null is assigned.
        /// </summary>
        public List<BillingCycleInstallationsSummaryModel> BillingCycles { get; set; } = new List<BillingCycleInstallationsSummaryModel>();
        /// <summary>
        /// Spellings such as Smmary are part of the type names and must be kept as they are
        /// wherever they are referenced.
        /// </summary>
        public List<BillingCycleSmmaryCustomerType> CustomerTypes { get; set; } = new List<BillingCycleSmmaryCustomerType>();
        public List<BillingCycleSummaryConnectionType> ConnectionTypes { get; set; } = new List<BillingCycleSummaryConnectionType>();
        public List<BillingCycleSmmaryInstallationType> InstallationTypes { get; set; } = new List<BillingCycleSmmaryInstallationType>();
        public List<BillingCycleSummaryMeterTypeModel> MeterTypeModels { get; set; } = new List<BillingCycleSummaryMeterTypeModel>();
        public List<BillingCycleSummaryTariff> Tariffs { get; set; } = new List<BillingCycleSummaryTariff>();
    }

    public class BillingCycleInstallationsSummaryModel
    {
    }

    public class BillingCycleSmmaryCustomerType
    {
    }

    public class BillingCycleSummaryConnectionType
    {
    }

    public class BillingCycleSmmaryInstallationType
    {
    }

    public class BillingCycleSummaryMeterTypeModel
    {
    }

    public class BillingCycleSummaryTariff
    {
    }
}
