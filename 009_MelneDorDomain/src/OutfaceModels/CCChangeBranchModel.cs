/*
 * Carries a branch change for one company: each request gets a new request number and each
 * issue-ticket group a new group number, both keyed by their ids.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class CCChangeBranchModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Both lists start empty, so a change with no requests or groups has empty lists rather
        /// than null.
        /// </summary>
        public List<CCRequestUpdateModel> Requests { get; set; } = new List<CCRequestUpdateModel>();
        public List<CCRequestGroupUpdateModel> RequestGroups { get; set; } = new List<CCRequestGroupUpdateModel>();
    }

    public class CCRequestUpdateModel
    {
        public int IssueTicketDetailId { get; set; }
        public long RequestId { get; set; }
        public string NewRequestNo { get; set; }

    }

    public class CCRequestGroupUpdateModel
    {
        public int IssueTicketId { get; set; }
        public string NewGroupNo { get; set; }

    }
}
