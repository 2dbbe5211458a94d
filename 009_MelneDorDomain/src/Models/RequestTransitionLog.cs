using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using System;

namespace MelneDor.Domain.Models
{
    /// <summary>
    ///  The request transition logs
    /// </summary>
    public class RequestTransitionLog : LongActiveBaseModel
    {
        /// <summary>
        /// Ctor the request transition log
        /// </summary>
        public RequestTransitionLog()
        {
        }

        /// <summary>
        /// Ctor the request transition log with source
        /// </summary>
        /// <param name="source">the request transition log</param>
        public RequestTransitionLog(RequestTransitionLog source)
        {
            // Fills this instance from the source through the CopyTo helper, so every copied
            // property depends on that helper rather than on assignments listed here.
            source.CopyTo(this);
        }

        /// <summary>
        /// Gets the the request identifier
        /// </summary>
        public long RequestId { get; set; }

        /// <summary>
        /// Gets the from station identifier
        /// </summary>
        public int FromStationId { get; set; }

        /// <summary>
        /// Gets the from service status identifier
        /// </summary>
        public int FromServiceStatusId { get; set; }

        /// <summary>
        /// Gets the to station identifier.
        /// </summary>
        public int ToStationId { get; set; }

        /// <summary>
        /// Gets the to service status identifier
        /// </summary>
        public int ToServiceStatusId { get; set; }

        /// <summary>
        /// Gets the log date
        /// </summary>
        public DateTime LogDate { get; set; }

        /// <summary>
        /// Gets the user identifier
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets the user
        /// </summary>
        public string User { get; set; } = string.Empty;

        /// <summary>
        /// Gets the action name
        /// </summary>
        public string ActionName { get; set; } = string.Empty;

        /// <summary>
        /// Gets the status transition identifier
        /// </summary>
        public int StatusTransitionId { get; set; }

        /// <summary>
        /// Gets the user activity log identifier
        /// </summary>
        public long UserActivityLogId { get; set; }

        /// <summary>
        /// Gets the type
        /// </summary>
        public RequestStatusTransitionLogType Type { get; set; } = RequestStatusTransitionLogType.Process;

        /// <summary>
        /// Gets the claim identifier
        /// </summary>
        public int ClaimId { get; set; }

        /// <summary>
        /// Gets a value indicating whether the request is claimed
        /// </summary>
        public bool IsClaimed { get; set; }

        /// <summary>
        /// Gets the note
        /// </summary>
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// Gets the status transition source
        /// </summary>
        public RequestStatusTransitionSource StatusTransitionSource { get; set; } = RequestStatusTransitionSource.CC;

        /// <summary>
        /// Gets the root request identifier
        /// </summary>
        public long RootRequestId { get; set; }

        /// <summary>
        /// Gets the parallel transition action for background action log
        /// </summary>
        public int ParallelActionId { get; set; }

        /// <summary>
        /// Gets the form config of the status transition from
        /// </summary>
        public int AutomateFromTransitionId { get; set; }

        /// <summary>
        /// Gets the previous transition for back submit
        /// </summary>
        public int RequestLastTransitionId { get; set; }

        /// <summary>
        /// Gets a value indicating whether the transition is during temporary user
        /// </summary>
        public bool IsDuringTemporary { get; set; }

        /// <summary>
        /// Gets the transition condition result log identifier
        /// </summary>
        public long ConditionResultLogId { get; set; }

        /// <summary>
        /// Gets the user activity type
        /// </summary>
        public UserActivityLogType UserActivityLogType { get; set; }

        /// <summary>
        /// Gets the current branch
        /// </summary>
        public int CurrentBranchId { get; set; }

        /// <summary>
        /// Gets a value indicating whether the update request branch
        /// </summary>
        public bool UpdateCurrentBranch { get; set; }

        /// <summary>
        /// Gets the correct transition id for form
        /// </summary>
        /// <returns>The status transition id</returns>
        public int GetCorrectFormTransitionId()
        {
            // An automated transition records the transition it was launched from in
            // AutomateFromTransitionId; when that is set, the form belongs to the originating
            // transition. Zero means no automation, so the form is taken from StatusTransitionId.
            // Example: AutomateFromTransitionId 0 and StatusTransitionId 42 gives 42;
            // AutomateFromTransitionId 17 gives 17.
            return this.AutomateFromTransitionId == 0 ? this.StatusTransitionId : this.AutomateFromTransitionId;
        }

        /// <summary>
        /// Gets the string
        /// </summary>
        /// <returns>The display string</returns>
        public override string ToString()
        {
            // Only the action name and log type are shown, so two log entries for the same action
            // and type print identically.
            return $"{this.ActionName}, {this.Type}";
        }
    }
}
