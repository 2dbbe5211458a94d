/*
 * Records an online payment for a consumer code, with the amount, currency code, bank, bank
 * account and bank reference; PayDate defaults to the creation time.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class ReceiptOnline : LongBaseModel
    {
        public decimal PayAmount { get; set; }

        public string ConsumerCode { get; set; } = "";

        public string CurrencyCode { get; set; } = "";

        public DateTime PayDate { get; set; } = DateTime.Now;

        public string Note { get; set; } = "";

        public string Bank { get; set; } = "";

        public string BankAccount { get; set; } = "";

        public string BankRefNo { get; set; } = "";
    }
}
