/*
 * Holds one report row for a date, currency and ledger, with the ledger's id, code, name and
 * group, an integer Trans and a decimal Amount.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class DailyGeneralLedger : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public int CurrencyId { get; set; }
        public int LedgerId { get; set; }
        public string LedgerCode { get; set; }
        public string Ledger { get; set; }
        public string LedgerGroup { get; set; }
        public int Trans { get; set; }
        public decimal Amount { get; set; }
    }
}
