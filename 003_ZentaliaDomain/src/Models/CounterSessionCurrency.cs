/*
 * Per-currency totals for a session, storing both the ExchangeRateId and the rate value beside the
 * cash-note total and the overall total.
 */
namespace Zentalia.Domain.Models
{
    public class CounterSessionCurrency: ActiveBaseModel
    {
        public int CounterSessionId { get; set; }
        public int CurrencyId { get; set; }
        public int ExchangeRateId { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal CashNoteTotal { get; set; }
        public decimal Total { get; set; }
    }
}
