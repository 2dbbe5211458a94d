/*
 * Carries the same four filter fields as CounterSessionCashNoteSearch: branch, counter session and
 * a date range, with no logic.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionDetailSearch
    {
        public int BranchId { get; set; }
        public int CounterSessionId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
