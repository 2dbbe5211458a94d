/*
 * Reuses the domain InstallationConsumptionHistory6MReportModel unchanged, under the Customer
 * models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationConsumptionHistory6MReportModel : Domain.ReportModels.InstallationConsumptionHistory6MReportModel
    {
    }
}
