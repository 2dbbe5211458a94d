/*
 * Empty subclass that re-exposes the domain per-tariff billing-cycle summary row in this
 * namespace.
 */
using Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingCycleSummaryTariff : Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel.BillingCycleSummaryTariff { }
}
