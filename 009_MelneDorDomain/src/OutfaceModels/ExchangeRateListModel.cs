/*
 * Describes a list row for exchange rates, with the currencies and the company as display text;
 * DisplayRate starts at 1 when unset.
 */
using System;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Domain.ListModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class ExchangeRateListModel : BaseListModel
    {
        public DateTime RateDate { get; set; }

        public string FromCurrency { get; set; }

        public string ToCurrency { get; set; }

        public decimal DisplayRate { get; set; } = 1;

        public string Company { get; set; }
    }
}
