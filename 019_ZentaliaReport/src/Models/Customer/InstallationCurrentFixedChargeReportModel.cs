/*
 * Reuses the domain InstallationCurrentFixedChargeReportModel unchanged, under the Customer models
 * namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationCurrentFixedChargeReportModel : Domain.ReportModels.InstallationCurrentFixedChargeReportModel
    {
    }
}
