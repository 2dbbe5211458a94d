/*
 * Subclasses the domain InstallationProfileDebtReportModel with no members, giving it a name in
 * the Customer models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationProfileDebtReportModel : Domain.ReportModels.InstallationProfileDebtReportModel
    {
    }
}
