/*
 * Combines a request's bond invoice payment and its misc income record in one row. The receipt and
 * payment details come first, followed by the misc income id, number, amount, date, counter and
 * cashier.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;
    using MelneDor.Domain.Enums;
    using System;

    public class PaidBondInvoiceWithMiscIncome
    {
        public long RequestId { get; set; }
        public string RequestNo { get; set; }
        public string InvoiceNo { get; set; }
        public string ReceiptNo { get; set; }
        public DateTime PayDate { get; set; }
        public long ReceiptId { get; set; }
        public decimal PaidAmount { get; set; }
        public PaymentSource PaymentSource { get; set; }
        public string Cashier { get; set; }
        public string Counter { get; set; }
        public string PaymentMethod { get; set; }
        /// <summary>
        /// PaidBond and PaidMiscIncome flag each payment separately; ZeroBondInvoice and
        /// ZeroMiscIncome both start false, the first through an explicit initializer.
        /// </summary>
        public bool PaidBond { get; set; }
        public bool ZeroBondInvoice { get; set; } = false;
        public bool ZeroMiscIncome { get; set; }
        public long MiscIncomeId { get; set; }
        public string MiscIncomeNo { get; set; }
        public decimal MiscIncomeAmount { get; set; }
        public DateTime MiscIncomeTransDate { get; set; }
        public string MiscIncomeCounter { get; set; }
        public string MiscIncomeCashier { get; set; }
        public bool PaidMiscIncome { get; set; }
    }
}
