using Zentalia.Domain.ReportModels;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingInstallationsByBillingRun : Domain.ReportModels.BillingInstallationsByBillingRun { }
}
