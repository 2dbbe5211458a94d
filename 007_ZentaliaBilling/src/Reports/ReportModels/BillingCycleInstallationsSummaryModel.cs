/*
 * Empty subclass that re-exposes the domain billing-cycle installations summary model under the
 * billing reports namespace.
 */
using Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingCycleInstallationsSummaryModel : Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel.BillingCycleInstallationsSummaryModel { }
}
