/*
 * Pairs the summary header and line lists, matched through CounterSessionId; both lists are null
 * until assigned.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionSummaryReportModel
    {
        public List<CounterSessionSummaryReportHeaderModel> Headers { get; set; }
        public List<CounterSessionSummaryReportLineModel> Lines { get; set; }
    }
}
