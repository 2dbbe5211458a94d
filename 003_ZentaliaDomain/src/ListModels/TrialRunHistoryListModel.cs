/*
 * Trial run history row keyed by a long Id and copied from a TrialRun through LongBaseListModel.
 * It gives the run date and type, title, note, status and status text, creator and branch.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class TrialRunHistoryListModel : LongBaseListModel
    {
        public TrialRunHistoryListModel() : base() { }
        public TrialRunHistoryListModel(TrialRun model) : base(model) { }
        public DateTime RunDate { get; set; }
        public TrialRunType RunType { get; set; }
        public string Title { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Status defaults to Success before the base copy runs, so a row whose status is never set
        /// reads as Success.
        /// </summary>
        public TrialRunStatus Status { get; set; } = TrialRunStatus.Success;
        public string StatusText { get; set; }
        public string CreatedBy { get; set; }
        public string Branch { get; set; }
    }
}
