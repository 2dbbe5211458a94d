/*
 * One line of a Receipt: ReceiptId links it back, and the line ties an amount and an opening
 * balance to a consumer debt, an account division, an installation and an invoice.
 */
namespace Zentalia.Domain.Models
{
    public class ReceiptDetail : LongBaseModel
    {
        public long ReceiptId { get; set; }
        public long ConsumerDebtId { get; set; }
        public int AccountDivisionId { get; set; }
        public int InstallationId { get; set; }

        public decimal OpeningBalance { get; set; }

        public decimal Amount { get; set; }

        /// <summary>
        /// This is the only nullable id on the line, so it can stay null.
        /// </summary>
        public long? ReceiptDebtId { get; set; }

        public long InvoiceId { get; set; }
    }
}
