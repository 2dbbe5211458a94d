/*
 * Describes a request status transition for notification: the log type, the from and to stations,
 * the branch, the acting user by id and name, the affected request and log ids, and the user ids
 * granted in the current branch.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using MelneDor.Domain.Enums;
    using System.Collections.Generic;

    public class RMQFCMRequestNotificationOutface
    {
        public RequestStatusTransitionLogType LogType { get; set; }
        public int FromStationId { get; set; }
        public int ToStationId { get; set; }
        public int BranchId { get; set; }
        public int UserId { get; set; }
        public string User { get; set; }
        public List<long> RequestIds { get; set; }
        public List<long> RequestTransitionLogIds { get; set; }
        public List<int> UserIdGrantedByCurrentBranch { get; set; }
    }
}
