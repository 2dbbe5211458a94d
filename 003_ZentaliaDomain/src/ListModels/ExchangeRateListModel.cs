/*
 * List row for an exchange rate, naming both currencies and the company as text; built empty or
 * from an ExchangeRate.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class ExchangeRateListModel : BaseListModel
    {
        public System.DateTime RateDate { get; set; }
        public string FromCurrency { get; set; }
        public string ToCurrency { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// Starts at 1 instead of the decimal default 0.
        /// </summary>
        public decimal DisplayRate { get; set; } = 1;

        public ExchangeRateListModel()
        {
        }

        public ExchangeRateListModel(ExchangeRate exchangeRate) : base(exchangeRate)
        {
        }
    }
}
