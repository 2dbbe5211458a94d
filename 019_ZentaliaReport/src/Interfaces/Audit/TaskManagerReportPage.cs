using Zentalia.Report.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Audit
{
    /// <summary>
    /// Report page of the report runs the report server queued and ran (MonitorReportAPI.MonitorReportRunReport) for a period and branches, shown with the MonitorReportRunReport layout.
    /// </summary>
    public class TaskManagerReportPage : BranchPeriodReportPage
    {
        public TaskManagerReportPage() : base("MonitorReportRunReport", Resources.TaskManagerReport, js => MonitorReportAPI.Instance.MonitorReportRunReport(js))
        {
        }
    }
}
