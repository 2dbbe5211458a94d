/*
 * Filters invoices by user, ticket and a statuses string; ExcludeSubRequest is never written to or
 * read from JSON.
 */
using Newtonsoft.Json;
namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class InvoiceSearch : BasicSearchModel {
        public int UserId { get; set; }
        public int TicketId { get; set; }
        public string Statuses { get; set; }
        [JsonIgnore]
        public bool ExcludeSubRequest { get; set; }
    }
}
