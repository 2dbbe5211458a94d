/*
 * Plain report parameters: a date span and a branch id.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class TrasactionEntryReportSearch
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public int BranchId { get; set; }
    }
}
