/*
 * Exchange rate filter by date span, company and a from/to currency pair.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class ExchangeRateSearch : BasicSearchModel
    {
        /// <summary>
        /// Each date reads DateTime.Now on its own, so ToDate can be a few ticks later than
        /// FromDate.
        /// </summary>
        public DateTime FromDate { get; set; } = DateTime.Now;

        public DateTime ToDate { get; set; } = DateTime.Now;

        public int CompanyId { get; set; }

        public int FromCurrencyId { get; set; }

        public int ToCurrencyId { get; set; }
    }
}
