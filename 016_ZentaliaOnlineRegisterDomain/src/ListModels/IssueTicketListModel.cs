/*
 * Issue ticket row for list views, built from an IssueTicket through the base list model. It
 * flattens ticket, service, branch, request and user details into display strings and keeps a few
 * raw values beside them.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Models;
using System;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class IssueTicketListModel : BaseListModel
    {
        public IssueTicketListModel() { }
        public IssueTicketListModel(IssueTicket ticket) : base(ticket) { }

        public string Code { get; set; }
        public string User { get; set; }
        public string Service { get; set; }
        public DateTime IssueDate { get; set; }
        public string Group { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Ticket status is held twice: as a numeric id, and as display text together with a
        /// colour.
        /// </summary>
        public int TicketStatusId { get; set; }
        public string TicketStatus { get; set; }
        public string TicketStatusColor { get; set; }
        public ServiceType ServiceType { get; set; }
        public string Branch { get; set; }
        public int RequestId { get; set; }
        public string RequestStatus { get; set; }
        /// <summary>
        /// Request status likewise appears both as text and as the RequestStatus enum.
        /// </summary>
        public RequestStatus RequestStatusEnum { get; set; }
        public string GroupNo { get; set; }
        public string RequestNo { get; set; }
        public string RequestBy { get; set; }
        public string CreatedBy { get; set; }
        public string AddressText { get; set; }
    }
}
