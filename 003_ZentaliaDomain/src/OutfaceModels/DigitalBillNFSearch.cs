/*
 * Filters notifications by invoice id; Status is nullable so a search can leave it out.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillNFSearch
    {
        public long InvoiceId { get; set; }
        public NotificationChannelStatus? Status { get; set; }
    }
}
