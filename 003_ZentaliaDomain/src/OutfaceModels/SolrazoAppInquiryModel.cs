/*
 * Holds Solrazo app inquiry keys: a billing id with its billing-by text, and a receipt id for a
 * receipt notification.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class SolrazoAppInquiryBillingInvoice
    {
        public int BillingId { get; set; }
        public string BillingBy { get; set; } = string.Empty;
    }
    public class SolrazoAppReceiptNotificationInquiry
    {
        public long ReceiptId { get; set; }
    }
}
