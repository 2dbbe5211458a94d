/*
 * Search inputs for connection requests: the new and modify searches share the same ticket,
 * address, status and timeline fields, a linked-consumer search picks one ServiceRef, and a bond
 * and fee lookup matches installation types with amounts.
 */
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class NewConnectionSearch : BasicSearchModel {
        public int TicketId { get; set; }
        public string Street { get; set; }
        public string Room { get; set; }
        public string Building { get; set; }
        public string RequestStatus { get; set; }
        public bool ExcludeRequestStatus { get; set; }
        public RequestStatus? TimelineStatus { get; set; }
    }

    /// <summary>
    /// Same fields as NewConnectionSearch but declared separately, so a change to one does not
    /// carry over to the other.
    /// </summary>
    public class ModifyConnectionSearch : BasicSearchModel {
        public int TicketId { get; set; }
        public string Street { get; set; }
        public string Room { get; set; }
        public string Building { get; set; }
        public string RequestStatus { get; set; }
        public bool ExcludeRequestStatus { get; set; }
        public RequestStatus? TimelineStatus { get; set; }
    }
    public class LinkedConsumerInquirySearch : BasicSearchModel {
        public ServiceRef ServiceRef { get; set; }
    }
    /// <summary>
    /// Does not inherit BasicSearchModel, so it has no search text or paging; it pairs installation
    /// type and request type, each by ID and name, with two decimal amounts.
    /// </summary>
    public class BondConnectionFeeSearch {
        public int InstallationTypeId { get; set; }
        public string InstallationType { get; set; }
        public int InstallationRequestTypeId { get; set; }
        public string InstallationRequestType { get; set; }
        public decimal ExBond { get; set; } //Exact
        public decimal ExConnectionFee { get; set; } //Exact
    }
}
