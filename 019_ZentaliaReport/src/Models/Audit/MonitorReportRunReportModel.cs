/*
 * Reuses the domain MonitorReportRunReportModel unchanged, under the Audit models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Audit
{
    public class MonitorReportRunReportModel : Domain.ReportModels.MonitorReportRunReportModel
    {
    }
}
