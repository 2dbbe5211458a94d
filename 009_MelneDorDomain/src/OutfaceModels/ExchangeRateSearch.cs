/*
 * Filters an exchange rate search by company and currency pair over a date range; FromDate and
 * ToDate both default to the current local time at construction.
 */
using System;
using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class ExchangeRateSearch : BasicSearchModel
    {
         
        public int CompanyId { get; set; }

        
        public int FromCurrencyId { get; set; }

        
        public int ToCurrencyId { get; set; }

        public DateTime FromDate { get; set; } = System.DateTime.Now;

        public DateTime ToDate { get; set; } = System.DateTime.Now;
    }
}
