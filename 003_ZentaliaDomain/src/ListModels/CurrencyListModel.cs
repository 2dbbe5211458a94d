/*
 * List row for a currency: code, name, symbol, a decimal Rounding and a Format string, with Note
 * starting empty; built empty or from a Currency.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class CurrencyListModel : BaseListModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public decimal Rounding { get; set; }
        public string Format { get; set; }
        public string Note { get; set; } = "";

        public CurrencyListModel()
        {
        }

        public CurrencyListModel(Currency currency) : base(currency)
        {
        }
    }
}
