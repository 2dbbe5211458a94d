/*
 * Reuses the domain InstallationNewActivateReportModel unchanged, under the Customer models
 * namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationNewActivateReportModel : Domain.ReportModels.InstallationNewActivateReportModel
    {
    }
}
