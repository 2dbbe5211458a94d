/*
 * Holds a branch key, a counter session key and a FromDate–ToDate range for a report query.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionCashNoteSearch
    {
        public int BranchId { get; set; }
        public int CounterSessionId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
