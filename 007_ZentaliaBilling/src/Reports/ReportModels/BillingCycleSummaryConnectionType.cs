/*
 * Empty subclass that re-exposes the domain per-connection-type billing-cycle summary row under
 * this reports namespace.
 */
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingCycleSummaryConnectionType : Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel.BillingCycleSummaryConnectionType { }
}
