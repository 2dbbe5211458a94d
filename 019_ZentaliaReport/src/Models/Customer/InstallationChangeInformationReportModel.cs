/*
 * Reuses the domain InstallationChangeInformationReportModel unchanged, under the Customer models
 * namespace.
 */
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationChangeInformationReportModel : Domain.ReportModels.InstallationChangeInformationReportModel
    {
    }
}
