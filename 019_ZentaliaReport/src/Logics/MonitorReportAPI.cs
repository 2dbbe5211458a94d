/*
 * Fetches report settings by key, and builds the monitor and monitor-run reports from procedures
 * through the inherited DynamicExecuteProc. Each report pads an empty result with one placeholder
 * row whose Status is 0, so a non-null result always holds at least one row.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Report.Logics
{
    public class MonitorReportAPI : ReportAPILogic<BaseModel, MonitorReportAPI>
    {
        public Setting FindSettingByKey(ReportSettingKey key)
        {
            var request = new RestRequest("Report/Setting/{key}", Method.GET);
            // The enum value fills the {key} placeholder in the route as a URL segment.
            request.AddParameter("key", key, ParameterType.UrlSegment);
            return ExecuteRequest<Setting>(request);
        }

        public List<MonitorReportModel> MonitorReport(string jsParam)
        {
            var result = DynamicExecuteProc<List<MonitorReportModel>>("ReportMonitor", jsParam, 5);
            if (!result.Any())
            {
                result.Add(new MonitorReportModel { Status = 0 });
            }
            return result;
        }

        public List<MonitorReportRunReportModel> MonitorReportRunReport(string jsParam)
        {
            var result = DynamicExecuteProc<List<MonitorReportRunReportModel>>("ReportMonitorReportRun", jsParam, 5);
            // Translation runs before the empty check, so the placeholder row added below keeps
            // its default StatusStr.
            foreach (var item in result)
            {
                item.StatusStr = item.StatusStr.Translate();
            }
            if (!result.Any())
            {
                result.Add(new MonitorReportRunReportModel { Status = 0 });
            }
            return result;
        }
    }
}
