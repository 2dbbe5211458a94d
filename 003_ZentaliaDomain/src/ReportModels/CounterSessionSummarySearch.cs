/*
 * Carries the same four filter fields as CounterSessionDetailSearch; it holds plain properties
 * only and checks nothing.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionSummarySearch
    {
        public int BranchId { get; set; }
        public int CounterSessionId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }

}
