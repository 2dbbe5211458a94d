/*
 * Filters issue tickets by user, service, branch, company, optional dates and status, plus street,
 * address and location text, limited to a list of authorized branch IDs.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class IssueTicketSearch : BasicSearchModel {
        public int UserId { get; set; }
        public int ServiceId { get; set; }
        public int BranchId { get; set; }
        /// <summary>
        /// Both dates are nullable, so either one can be left unset.
        /// </summary>
        public DateTime? D1 { get; set; }
        public DateTime? D2 { get; set; }
        public int CompanyId { get; set; }
        public RequestStatus? Status { get; set; }
        // Filtering
        public string StreetNo { get; set; }
        public string AddressText { get; set; }
        public string LocationCode { get; set; }

        public List<int> AuthorizedBranchIds { get; set; }
    }
}
