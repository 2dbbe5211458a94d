/*
 * Trial run filter by date span and branch, with an optional run type and an optional status.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class TrialRunSearch : BasicSearchModel
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public int BranchId { get; set; }

        public TrialRunType? TrialRunType { get; set; }

        public TrialRunStatus? TrialRunStatus { get; set; }
    }
}
