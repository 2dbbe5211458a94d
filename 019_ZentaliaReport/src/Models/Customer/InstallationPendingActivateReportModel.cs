/*
 * Reuses the domain InstallationPendingActivateReportModel unchanged, under the Customer models
 * namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationPendingActivateReportModel : Domain.ReportModels.InstallationPendingActivateReportModel
    {
    }
}
