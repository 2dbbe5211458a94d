/*
 * Describes a batch of status transitions to apply to requests. The outer
 * BatchUpdateRequestDifferenceTransition carries run-wide switches and preloaded data, namely
 * activity logs by type, pre-reserved requests and transition logs, and holds one
 * BatchUpdateRequestOutface per transition, each listing the BatchUpdateRequest items it moves.
 * Smaller models carry a timeline save point, task-assign and user-claim updates, undo data, and a
 * request id with its row date.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class BatchUpdateRequestDifferenceTransition
    {
        public string SocketRoomId { get; set; } = string.Empty;

        public SaveFromTimeLine SaveFromTimeLine { get; set; }

        public List<BatchUpdateRequestOutface> BatchUpdateRequestOutfaces { get; set; } = new List<BatchUpdateRequestOutface>();

        /// <summary>
        /// These four switches default to true, so JSON that omits them leaves them on; only an
        /// explicit false turns one off.
        /// </summary>
        public bool WorkingWithPrallelAction { get; set; } = true;

        public bool WrapInTransactionScope { get; set; } = true;

        public bool CheckCondition { get; set; } = true;

        public bool CheckUserAccessibleStation { get; set; } = true;

        /// <summary>
        /// Excluded from JSON and left null unless code sets it, unlike the list members here that
        /// start empty.
        /// </summary>
        [JsonIgnore]
        public List<int> IgnoreSubmitExternalActionIds { get; set; }

        public bool WorkWithExtraConfigFields { get; set; } = false;

        public Dictionary<UserActivityLogType, UserActivityLog> UserActivityLogByTypes { get; set; } = new Dictionary<UserActivityLogType, UserActivityLog>();

        public List<Request> PreReserveRequests { get; set; } = new List<Request>();

        public List<RequestTransitionLog> PreRequestTransitionLogs { get; set; } = new List<RequestTransitionLog>();

        /// <summary>
        /// Excluded from JSON, so only code can set it and it stays false after deserializing.
        /// </summary>
        [JsonIgnore]
        public bool UseOldValueForNotPassRequestDatas { get; set; } = false;
    }

    public class SaveFromTimeLine
    {
        public int StationId { get; set; }

        public int LogRequestLastTransitionId { get; set; }
    }

    /// <summary>
    /// Uses short JSON keys. Where the JSON omits a key, these defaults stand: SubmitExternalAction
    /// and CheckAutomateDirectTransition are true, TransitionSource is CC, ClaimAction is None,
    /// PutRequestInClaimPeriod is RemoveClaimPeriod, Note is empty and ButtonActionId is 0.
    /// </summary>
    public class BatchUpdateRequestOutface
    {
        [JsonProperty("sRoom")]
        public string SocketRoomId { get; set; }

        [JsonProperty("stId")]
        public int StatusTransitionId { get; set; }

        [JsonProperty("submitEx")]
        public bool SubmitExternalAction { get; set; } = true;

        [JsonProperty("submit")]
        public bool SubmitToNextStatus { get; set; }

        [JsonProperty("condId")]
        public int PreConditionSetupId { get; set; }

        [JsonProperty("automateFromTransId")]
        public int AutomateFromTransitionId { get; set; }

        [JsonProperty("autoDirTrans")]
        public bool CheckAutomateDirectTransition { get; set; } = true;

        [JsonProperty("transSource")]
        public RequestStatusTransitionSource TransitionSource { get; set; } = RequestStatusTransitionSource.CC;

        [JsonProperty("rqs")]
        public List<BatchUpdateRequest> Requests { get; set; } = new List<BatchUpdateRequest>();

        [JsonProperty("dirStt")]
        public bool DirectStatusTransition { get; set; }

        [JsonProperty("noneOrder")]
        public bool NoneOrderTransition { get; set; }

        [JsonProperty("claimAct")]
        public ClaimAction ClaimAction { get; set; } = ClaimAction.None;

        [JsonProperty("putReqInClaimPeriod")]
        public PutRequestInClaimPeriod PutRequestInClaimPeriod { get; set; } = PutRequestInClaimPeriod.RemoveClaimPeriod;

        [JsonProperty("note")]
        public string Note { get; set; } = string.Empty;

        [JsonProperty("btnActId")]
        public int ButtonActionId { get; set; } = 0;
    }

    public class UpdateRequestGeneralField
    {
        [JsonProperty("rId")]
        public long RequestId { get; set; }

        [JsonProperty("rDate")]
        public DateTime RowDate { get; set; }

        [JsonProperty("addr")]
        public MobileAppAddressModel Address { get; set; }
    }

    public class UpdateRequestTaskAssign
    {
        public long RequestId { get; set; }

        public long RootRequestId { get; set; }

        public int StatusTransitionId { get; set; }

        public int LastStatusTransitionId { get; set; }

        public bool IsSubmitToNext { get; set; }

        public int ParallelActionId { get; set; }

        public int CompanyId { get; set; }

        /// <summary>
        /// A root id of 0 means none, so the request itself is the root; e.g. RequestId 42 with
        /// RootRequestId 0 gives 42, and with RootRequestId 7 gives 7.
        /// </summary>
        public long GetRootRequestId() { return RootRequestId == 0 ? RequestId : RootRequestId; }
    }

    public class UpdateRequestUserClaim
    {
        public long RequestId { get; set; }

        public long RootRequestId { get; set; }

        public int ToStatusTransitionId { get; set; }

        public bool IsInTemporaryPeriod { get; set; }

        public Request Request { get; set; }
    }

    public class UndoRequestDatas
    {
        public List<Request> Requests { get; set; } = new List<Request>();

        public List<RequestTransitionLog> RequestTransitionLogs { get; set; } = new List<RequestTransitionLog>();

        public Dictionary<long, AuditTrail> RequestAuditTrial { get; set; } = new Dictionary<long, AuditTrail>();
    }

    public class UpdateRequestInfo
    {
        public long RequestId { get; set; }

        public DateTime RowDate { get; set; }
    }
}
