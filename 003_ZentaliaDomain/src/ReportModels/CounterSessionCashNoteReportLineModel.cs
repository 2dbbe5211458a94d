/*
 * Holds one cash-note line of a counter session count: the note, its value, the quantity, the
 * exchange rate, and the amounts before and after exchange. Nothing here multiplies these out, so
 * each amount keeps whatever the producer set.
 */
namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionCashNoteReportLineModel
    {
        public int CounterSessionId { get; set; }

        public int CashNoteId { get; set; }

        public string CashNote { get; set; }

        public decimal CashValue { get; set; }

        public string CashValueString { get; set; }

        public decimal ExchangeRate { get; set; }

        public string ExchangeRateString { get; set; }

        public decimal Quantity { get; set; }

        public decimal Amount { get; set; }

        public string AmountString { get; set; }

        public decimal AmountAfterExchange { get; set; }
        public string AmountAfterExchangeString { get; set; }

        public int CurrencyId { get; set; }
        public string Currency { get; set; }
        public string CurrencyCode { get; set; }
    }
}
