/*
 * Represents an issued ticket with its user, contact, service, status, issue date and grouping. It
 * also carries the related request, its timeline and an invoice report model, each of which stays
 * null until it is assigned.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using System;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class IssueTicket : ActiveBaseModel
    {
        public string Code { get; set; }
        public int UserId { get; set; }
        public string Contact { get; set; }
        public int ServiceId { get; set; }
        public TicketStatus TicketStatus { get; set; }
        public DateTime IssueDate { get; set; }
        public string Group { get; set; }
        public string GroupNo { get; set; }
        public ServiceType ServiceType { get; set; }
        public string Note { get; set; }
        public TRequestTicket<Request> Request { get; set; }
        public TServiceTimeline<RequestTimelineModel> RequestTimeline { get; set; }
        public InvoiceReportModel Invoice { get; set; }
    }
}
