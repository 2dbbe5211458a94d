/*
 * Extends NotificationParamGeneral with credit-control tokens, each defaulting to its own name in
 * single braces, such as {TotalDue}.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class NotificationParamCreditControl : NotificationParamGeneral
    {
        public string LastInvoiceOpening { get; set; } = "{LastInvoiceOpening}";
        public string LastInvoiceAmount { get; set; } = "{LastInvoiceAmount}";
        public string TotalDue { get; set; } = "{TotalDue}";
        public string LastInvoiceDueDate { get; set; } = "{LastInvoiceDueDate}";
        public string Meter { get; set; } = "{Meter}";
    }
}
