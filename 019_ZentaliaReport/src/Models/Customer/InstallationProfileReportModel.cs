/*
 * Subclasses the domain InstallationProfileReportModel with an empty body, so every member it has
 * comes from that base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.Enums;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationProfileReportModel : Domain.ReportModels.InstallationProfileReportModel
    {
    }
}
