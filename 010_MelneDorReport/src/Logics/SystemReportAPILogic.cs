/*
 * Exposes one system report: RequestChangeBranchSummaryLineReport passes its JSON string unchanged
 * to the inherited DynamicReportStreamExecute under the report name
 * ReportRequestChangeBranchSummary. It returns the typed summary lines.
 */
using System.Collections.Generic;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using MelneDor.Report.Models;

namespace MelneDor.Report.Logics
{
    public class SystemReportAPILogic : BaseAPILogic<ReportSource, SystemReportAPILogic>
    {
        /// <summary>
        /// Report Request Change Branch Summary Line
        /// </summary>
        /// <param name="json"></param>
        public List<RequestChangeBranchSummaryLine> RequestChangeBranchSummaryLineReport(string json)
        {
            return DynamicReportStreamExecute<List<RequestChangeBranchSummaryLine>>("ReportRequestChangeBranchSummary", json, 10, false);
        }
    }
}
