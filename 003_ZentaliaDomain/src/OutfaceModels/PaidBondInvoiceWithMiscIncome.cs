/*
 * Extends the receipt-based bond payment with flags for a zero or paid bond and misc income, and
 * the misc income record's id, number, amount, date, counter and cashier.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class PaidBondInvoiceWithMiscIncome : PaidBondInvoiceByReciept
    {
        public bool ZeroBondInvoice { get; set; } = false;
        public bool PaidBond { get; set; } = false;
        public bool PaidMiscIncome { get; set; } = false;
        /// <summary>
        /// False unless set, like the other flags, though it has no explicit initializer.
        /// </summary>
        public bool ZeroMiscIncome { get; set; }
        public long MiscIncomeId { get; set; }
        public string MiscIncomeNo { get; set; }
        public decimal MiscIncomeAmount { get; set; }
        public DateTime MiscIncomeTransDate { get; set; }
        public string MiscIncomeCounter { get; set; }
        public string MiscIncomeCashier { get; set; }
    }
}
