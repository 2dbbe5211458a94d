/*
 * Holds one journal-entry row of a daily report. It carries the entry id and date, the consumer's
 * id, code and names, the ledger and account item lookups, reference numbers, the amount, a note
 * and a reason.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class DailyJournalEntry : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public long JournalEntryId { get; set; }
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConsumerLatin { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// RefId and SecondRefId are untyped long references and Type is a plain int. What they
        /// point to is decided by the code that fills them.
        /// </summary>
        public long RefId { get; set; }
        public long SecondRefId { get; set; }
        public int LedgerId { get; set; }
        public string LedgerCode { get; set; }
        public string Ledger { get; set; }
        public string LedgerGroup { get; set; }
        public int CurrencyId { get; set; }
        public string RefNo { get; set; }
        public string AlternateRefNo { get; set; }
        public decimal Amount { get; set; }
        public string Note { get; set; }
        public string Reason { get; set; }
        public int AccountItemId { get; set; }
        public string AccountItemCode { get; set; }
        public string AccountItem { get; set; }
    }
}
