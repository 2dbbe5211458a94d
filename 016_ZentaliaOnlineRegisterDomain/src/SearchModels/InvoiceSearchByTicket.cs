/*
 * Identifies invoices by a ticket ID and a ticket detail ID.
 */
namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class InvoiceSearchByTicket {
        public int TicketId { get; set; }
        public int TicketDetailId { get; set; }
    }
}
