/*
 * The row's names, such as Branch, Service, Station and Priority, come as display text beside
 * their ids, so a grid can show them without lookups. A row is built empty, as a copy of another
 * row, or from a Request. GetRootRequestId picks the request that parallel actions are grouped
 * under.
 */
using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using System.Collections.Generic;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A row of the request list: a request, or a group, range or summary row over requests (Type).
    /// </summary>
    public class RequestListModel : LongBaseListModel
    {
        public RequestListModelType Type { get; set; }
        /// <summary>
        /// RequestId is kept apart from the row's own Id, so group, range and summary rows can
        /// carry an Id of their own.
        /// </summary>
        public long RequestId { get; set; }
        public long RootRequestId { get; set; }
        public string RequestNo { get; set; }
        public DateTime RequestDate { get; set; }
        public string RequestBy { get; set; }
        public string NewRequestBy { get; set; }
        public string Note { get; set; }
        public string CreatedBy { get; set; }
        public DateTime RowDate { get; set; }
        public RequestSource RequestSource { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public string Branch { get; set; }
        public string BranchCode { get; set; }
        public string BranchName { get; set; }
        public int ServiceId { get; set; }
        public string Service { get; set; }
        public int ServiceStatusId { get; set; }
        public string ServiceStatus { get; set; }
        public int StationId { get; set; }
        public string Station { get; set; }
        public int PriorityId { get; set; }
        public string Priority { get; set; }
        public string PriorityColorHex { get; set; }
        public long RequestGroupId { get; set; }
        public string RequestGroupNo { get; set; }
        public int RequestGroupRangeId { get; set; }
        public string RequestGroupRangeNo { get; set; }
        public int TotalRequest { get; set; }
        public int CustomerId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public long LastTransitionId { get; set; }
        public DateTime LastStatusTranitionDate { get; set; }
        public RequestStatusTransitionLogType LogType { get; set; }
        public int ParallelActionId { get; set; }
        public string ParallelAction { get; set; }
        public bool IsInRequireParallelActionTransition { get; set; }
        public bool WaitingForRequireParallelActions { get; set; }
        public bool WaitForAllRequiredParallelActions { get; set; }
        /// <summary>
        /// ParallelActionRequests and Assignees have no initializer, so they stay null until
        /// filled; check them before looping.
        /// </summary>
        public List<ParallelActionRequestListModel> ParallelActionRequests { get; set; }
        public bool CanCancelRequest { get; set; }
        public bool StrictAssignee { get; set; }
        public List<UserAssigneeResult> Assignees { get; set; }
        public Address Address { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BoxCode { get; set; }
        public DateTime ConnectionDate { get; set; }
        public DateTime CuttingDate { get; set; }
        public int CuttingCount { get; set; }
        /// <summary>
        /// Each meeting date comes as preformatted text with a Late flag beside it, so lateness can
        /// be shown without parsing the string.
        /// </summary>
        public string MeetingDateString { get; set; }
        public bool LateMeetingDate { get; set; }
        public string LastExpireMeetingDateString { get; set; }
        public bool LateLastExpireMeetingDate { get; set; }

        /// <summary>
        /// The request a parallel action hangs under: RootRequestId, or this request when it has none.
        /// </summary>
        public long GetRootRequestId()
        {
            // For example, RootRequestId 7 on a row with Id 42 gives 7, while RootRequestId 0
            // gives 42; zero counts as having no root.
            return RootRequestId != 0 ? RootRequestId : Id;
        }

        /// <summary>
        /// Declaring the other constructors removes the implicit parameterless one, so this keeps
        /// plain construction and object initializers working.
        /// </summary>
        public RequestListModel() { }
        /// <summary>
        /// A copy of source, so that a grouped first row can be changed without changing the row it came from.
        /// </summary>
        public RequestListModel(RequestListModel source) { source.CopyTo(this); }
        public DateTime LastUpdate { get; set; }
        /// <summary>
        /// After Copier.CopyTo runs, Id is set from the request, so the row's Id equals the
        /// request's Id whatever the copy step wrote; a null source fails here.
        /// </summary>
        public RequestListModel(Request source) { Copier.CopyTo(source, this); Id = source.Id; }
    }
}
