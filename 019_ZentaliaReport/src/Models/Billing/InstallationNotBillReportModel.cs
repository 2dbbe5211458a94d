/*
 * Subclasses the domain InstallationNotBillReportModel with an empty body, giving it a name in the
 * Billing models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.Enums;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Billing
{
    public class InstallationNotBillReportModel : Domain.ReportModels.InstallationNotBillReportModel
    {

    }
}
