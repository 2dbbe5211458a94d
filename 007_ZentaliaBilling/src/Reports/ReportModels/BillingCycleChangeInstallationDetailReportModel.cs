/*
 * Empty subclass that exposes the domain billing-cycle change detail model in this namespace.
 */
using Zentalia.Domain.ReportModels;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingCycleChangeInstallationDetailReportModel : Domain.ReportModels.BillingCycleChangeInstallationDetailReportModel { }
}
