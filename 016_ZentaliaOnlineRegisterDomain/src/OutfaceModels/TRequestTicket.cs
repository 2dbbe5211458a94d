/*
 * Ticket header for one request of type TRequest, which must derive from Request. It holds the
 * ids, the service reference and type, the creator, the date, the status text and colour, and a
 * request count.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class TRequestTicket<TRequest> where TRequest : Request
    {
        public int Id { get; set; }
        public int ServiceId { get; set; }
        public string Service { get; set; }
        public ServiceRef ServiceRef { get; set; }
        public ServiceType ServiceType { get; set; }
        public string CreateBy { get; set; }
        public DateTime TicketDate { get; set; }
        public string TicketStatus { get; set; }
        public string TicketStatusColor { get; set; }
        public TRequest Request { get; set; }
        public int RequestCount { get; set; }
    }
}
