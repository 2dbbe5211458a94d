/*
 * Pairs the cash-note header and line lists, which share CounterSessionId values but hold no
 * object links; both lists are null until set.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionCashNoteReportModel
    {
        public List<CounterSessionCashNoteReportHeaderModel> CounterSessionCashNoteReportHeaderModel { get; set; }
        public List<CounterSessionCashNoteReportLineModel> CounterSessionCashNoteReportLineModel { get; set; }
    }
}
