/*
 * Carries notification payloads and the editable view of branch-routing rules attached to status
 * transitions. The user, station and request classes are plain containers in which a null Action
 * leaves the action unspecified. The branch-operation detail converts both ways: its constructor
 * flattens a stored operation plus its branch and condition into display strings, and ToEntity
 * writes edited values back onto a new or existing operation, deciding which routing target takes
 * effect.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class UserTmpAssingNotification
    {
        public int UserId { get; set; }
        public List<UserTmpStationNotification> Stations { get; set; } = new List<UserTmpStationNotification>();
        public List<UserTmpRequestNotification> Requests { get; set; } = new List<UserTmpRequestNotification>();
    }

    public class UserTmpStationNotification
    {
        public int StationId { get; set; }
        public Action? Action { get; set; }
    }

    public class UserTmpRequestNotification
    {
        public long RootRequestId { get; set; }
        public Action? Action { get; set; }
        public int AffectFromUserId { get; set; }
    }

    public class UserStationStatusScheduleNotificationDetail
    {
        public int StationId { get; set; }
        public UserStationStatus UserStationStatus { get; set; }
        public Action? Action { get; set; }
    }

    public class PublishMultipleNotification
    {
        public int UserId { get; set; }
        public string User { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public List<MobileNotification> Notifications { get; set; }
    }

    /// <summary>
    /// Groups one transition's routing rules under a single transition id and plan; the details
    /// themselves hold neither, which is why ToEntity receives both as arguments.
    /// </summary>
    public class StatusTransitionBranchOperationOutface
    {
        public int StatusTransitionId { get; set; }
        public TransitionChangeOperationBranchPlan Plan { get; set; }
        public string Display { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public List<StatusTransitionBranchOperationDetailOutface> Details { get; set; } = new List<StatusTransitionBranchOperationDetailOutface>();
    }
    
    public class StatusTransitionBranchOperationDetailOutface
    {
        public int Id { get; set; }
        public bool Active { get; set; }
        public int Priority { get; set; }
        public int ConditionSetupId { get; set; }
        public string ConditionSetup { get; set; }
        public string BranchPropertyName { get; set; } = string.Empty;
        public int BranchId { get; set; }
        public string Branch { get; set; }
        public bool BackToCurrentBranch { get; set; }
        public StatusTransitionBranchOperationDetailOutface()
        {

        }
        /// <summary>
        /// Renames fields on the way out (ToBranchId to BranchId, BackToOriginalBranch to
        /// BackToCurrentBranch, BranchDataPropertyName to BranchPropertyName), and ToEntity maps
        /// them back the same way.
        /// </summary>
        public StatusTransitionBranchOperationDetailOutface(StatusTransitionBranchOperation source, Branch branch, ConditionSetup condition)
        {
            this.Id = source.Id;
            this.Active = source.Active;
            this.Priority = source.Priority;
            this.ConditionSetupId = source.ConditionSetupId;
            // A missing condition or branch becomes an empty display string instead of null, while
            // the matching id is still copied from the source.
            this.ConditionSetup = condition == null ? string.Empty : condition.ToString();
            this.BranchPropertyName = source.BranchDataPropertyName;
            this.BranchId = source.ToBranchId;
            this.Branch = branch == null ? string.Empty : branch.ToString();
            this.BackToCurrentBranch = source.BackToOriginalBranch;
        }
        /// <summary>
        /// Returns the entity to save; when null is passed a new one is created, so the caller must
        /// use the return value rather than its own argument.
        /// </summary>
        public StatusTransitionBranchOperation ToEntity(int statusTransitionId, TransitionChangeOperationBranchPlan plan, StatusTransitionBranchOperation operation)
        {
            operation = operation ?? new StatusTransitionBranchOperation();
            // An existing row keeps its id, so editing cannot move the values onto a different
            // record; only a fresh entity takes this DTO's Id, which may itself be 0.
            operation.Id = operation.Id == 0 ? this.Id : operation.Id;
            operation.Active = this.Active;
            operation.StatusTransitionId = statusTransitionId;
            operation.Plan = plan;
            operation.Priority = this.Priority;
            operation.ConditionSetupId = this.ConditionSetupId;
            operation.BackToOriginalBranch = this.BackToCurrentBranch;
            operation.ToBranchId = this.BranchId;
            operation.BranchDataPropertyName = this.BranchPropertyName;
            // Routing targets are mutually exclusive, in this order: going back to the current
            // branch clears both the property name and the fixed branch id.
            if (this.BackToCurrentBranch)
            {
                operation.BranchDataPropertyName = string.Empty;
                operation.ToBranchId = 0;
            }
            else
            {
                // Otherwise a branch property name beats a fixed id: name "X" with BranchId 5
                // saves ToBranchId 0 and keys "X". With no name and BranchId 5, the name is
                // cleared and 5 is kept; with neither, no target is stored.
                if (!string.IsNullOrEmpty(this.BranchPropertyName))
                {
                    operation.ToBranchId = 0;
                }
                else if (operation.ToBranchId > 0)
                {
                    operation.BranchDataPropertyName = string.Empty;
                }
            }
            return operation;
        }
    }
}
