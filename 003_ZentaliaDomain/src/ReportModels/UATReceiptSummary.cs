/*
 * Holds one cashier's receipt and miscellaneous income totals with their counts, split into Riel
 * and USD columns instead of being keyed by CurrencyId as in the other models. Each decimal has a
 * string twin that is set separately.
 */
namespace Zentalia.Domain.ReportModels
{
	public class UATReceiptSummary
	{
        public string Cashier { get; set; }
        public decimal AmountRiel { get; set; }
        public decimal AmountUSD { get; set; }
        public decimal MisAmount_Riel { get; set; }
        public decimal MisAmount_USD { get; set; }
        public int RecRiel { get; set; }
        public int RecUSD { get; set; }
        public int MisRiel { get; set; }
        public int MisUSD { get; set; }
        public string AmountRielString { get; set; }
        public string AmountUSDString { get; set; }
        public string MisAmountRielString { get; set; }
        public string MisAmountUSDString { get; set; }
        
    }
}
