/*
 * Empty subclass that re-exposes the domain per-installation-type billing-cycle summary row under
 * this reports namespace.
 */
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingCycleSmmaryInstallationType : Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel.BillingCycleSmmaryInstallationType { }
}
