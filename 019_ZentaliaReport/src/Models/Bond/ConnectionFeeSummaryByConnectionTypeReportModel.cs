/*
 * Subclasses the domain ConnectionFeeSummaryByConnectionTypeReportModel and adds nothing, so it
 * behaves exactly as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;

namespace Zentalia.Report.Models.Bond
{
    public class ConnectionFeeSummaryByConnectionTypeReportModel : Domain.ReportModels.ConnectionFeeSummaryByConnectionTypeReportModel
    {
    }
}
