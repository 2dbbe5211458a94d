using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A customer-care request; its form values are the RequestDatas.
    /// </summary>
    public class Request : LongActiveBaseModel
    {
        public long LastTransitionId { get; set; }
        public Request() { }

        /// <summary>
        /// Copies every member of source; RequestDatas stays the same list.
        /// </summary>
        public Request(Request source)
        {
            source.CopyTo(this);
        }

        public string RequestNo { get; set; } = string.Empty;
        public DateTime RequestDate { get; set; } = DateTime.Now;
        public string RequestBy { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public long RequestGroupRangeId { get; set; }
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public int CustomerId { get; set; }
        public int IssueTicketId { get; set; }
        public int IssueTicketDetailId { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }
        public int ServiceId { get; set; }
        public int MainStatusId { get; set; }
        public int ServiceStatusId { get; set; }
        public ServiceStatus ServiceStatus { get; set; }
        public int StationId { get; set; }
        public int FormId { get; set; }
        public long LastTransitionLogId { get; set; }
        /// <summary>
        /// Set on a parallel-action request: the request it was opened from.
        /// </summary>
        public long RootRequestId { get; set; }
        public int ParallelActionId { get; set; }
        public ParallelTransitionAction ParallelTransitionAction { get; set; }
        public List<RequestData> RequestDatas { get; set; } = new List<RequestData>();

        /// <summary>
        /// The request a parallel action hangs under: RootRequestId, or this request when it has none.
        /// </summary>
        public long GetRootRequestId()
        {
            return RootRequestId != 0 ? RootRequestId : Id;
        }

        public Service Service { get; set; }

        public string SearchData { get; set; } = string.Empty;
        public long RequestGroupId { get; set; }
        public int ClaimById { get; set; }
        public long ParentRequestId { get; set; }
        public Request(ListModels.RequestListModel source) { Copier.CopyTo(source, this); Id = source.Id; }
    }
}
