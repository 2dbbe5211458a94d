/*
 * Snapshot of a consumer's current debt with the currency details needed to display it, stamped
 * with the time it was built.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerLastDebt
    {
        public ConsumerLastDebt()
        {
        }

        /// <summary>
        /// Takes the id and debt from the consumer, and the id, code, name, symbol and format from
        /// the currency; a null argument throws NullReferenceException.
        /// </summary>
        public ConsumerLastDebt(Consumer consumer, Currency currency)
        {
            this.ConsumerId = consumer.Id;
            this.ConsumerDebt = consumer.Debt;
            this.CurrencyId = currency.Id;
            this.CurrencyCode = currency.Code;
            this.CurrencyName = currency.Name;
            this.CurrencySign = currency.Symbol;
            this.CurrencyFormat = currency.Format;
        }

        public DateTime QueryDate { get; set; } = DateTime.Now;
        public int ConsumerId { get; set; }
        public decimal ConsumerDebt { get; set; }
        /// <summary>
        /// The currency strings start empty rather than null when the parameterless constructor is
        /// used.
        /// </summary>
        public string CurrencyCode { get; set; } = string.Empty;
        public int CurrencyId { get; set; }
        public string CurrencyName { get; set; } = string.Empty;
        public string CurrencySign { get; set; } = string.Empty;
        public string CurrencyFormat { get; set; } = string.Empty;
    }
}
