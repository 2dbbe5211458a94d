/*
 * Describes one invoice line, tied to its invoice by InvoiceId, with a row number, item text,
 * quantity, unit price and a stored LineTotal that this class does not compute.
 */
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class InvoiceDetail : ExtLongActiveBaseModel
    {
        public long InvoiceId { get; set; }
        public int AccountItemId { get; set; }
        public int RowNo { get; set; }
        public bool IsBond { get; set; }
        public string ItemName { get; set; }
        public string ItemNote { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal LineTotal { get; set; }
    }
}
