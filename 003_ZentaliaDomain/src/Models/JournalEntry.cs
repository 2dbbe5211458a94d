/*
 * A posting record with a long id, branch, transaction date, reference numbers, ledger type,
 * ledger, currency, amount, account item and consumer. It does not derive from the base models.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class JournalEntry
    {
        public long Id { get; set; }
        public int BranchId { get; set; }
        public DateTime TransDate { get; set; } = DateTime.Now;
        /// <summary>
        /// This has no initializer, so it stays DateTime.MinValue until set. TransDate, by
        /// contrast, starts at the local time of construction.
        /// </summary>
        public DateTime RowDate { get; set; }
        public long RefId { get; set; }
        public long SecondRefId { get; set; }
        public string RefNo { get; set; } = "";
        public string AlternateRefNo { get; set; } = "";
        public LedgerType Type { get; set; } = LedgerType.Debt;
        public int LedgerId { get; set; }
        public int CurrencyId { get; set; }
        public decimal Amount { get; set; }
        public int AccountItemId { get; set; }
        public int ConsumerId { get; set; }
        public string Note { get; set; } = "";
        public string Reason { get; set; } = "";
        public long CountRefId { get; set; }
    }
}
