/*
 * Records one payment receipt taken in a counter session for a consumer: amounts, currency,
 * payment method and mode, dates and references. ReceiptDetail rows each name a ConsumerDebtId and
 * an amount. GetEncryptedId turns the Id into an encrypted string.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class Receipt : LongBaseModel
    {
        public int CounterId { get; set; }

        public int CounterSessionId { get; set; }

        public string CustomerName { get; set; } = "";

        public string ReceiptNo { get; set; } = "";

        public DateTime ReceiptDate { get; set; } = DateTime.Now;

        public DateTime TransDate { get; set; } = DateTime.Now;

        public string ReceiptBy { get; set; } = "";

        public string Note { get; set; } = "";

        public string RefNo { get; set; } = "";

        public int ConsumerId { get; set; }

        public int InstallationId { get; set; }

        /// <summary>
        /// ConsumerBranchId is a separate field from the BranchId declared further down.
        /// </summary>
        public int ConsumerBranchId { get; set; }

        public int PaymentMethodId { get; set; }

        public int CurrencyId { get; set; }

        public decimal OpeningBalance { get; set; }

        public decimal Amount { get; set; }

        public PaymentMode PaymentMode { get; set; }

        public bool PartialPayment { get; set; }

        /// <summary>
        /// IsReverse starts false, and Archive starts at ArchiveLevel.Current.
        /// </summary>
        public bool IsReverse { get; set; } = false;

        public int BranchId { get; set; }

        public ArchiveLevel Archive { get; set; } = ArchiveLevel.Current;

        public CounterSession CounterSession { get; set; }

        public List<ReceiptDetail> Details { get; set; }

        public Consumer Consumer { get; set; }

        /// <summary>
        /// Passes the Id as text, with the fixed argument "r", to Crypto.EncryptNoneSpacial and
        /// returns the result.
        /// </summary>
        public string GetEncryptedId()
        {
            return Crypto.EncryptNoneSpacial(Id.ToString(), "r");
        }
    }
}
