/*
 * One counted cash-note line of a session; Count, Value and Amount are stored separately, and
 * nothing here computes Amount.
 */
namespace Zentalia.Domain.Models
{
    public class CounterSessionCashNote: ActiveBaseModel
    {
        public int CounterSessionId { get; set; }
        public int CashNoteId { get; set; }
        public decimal Count { get; set; }
        public decimal Value { get; set; }
        public decimal Amount { get; set; }
        public CashNote CashNote { get; set; }
    }
}
