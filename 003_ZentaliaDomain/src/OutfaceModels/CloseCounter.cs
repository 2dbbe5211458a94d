/*
 * Close-counter request on ActiveBaseModel with expected and actual totals, cash-note and currency
 * breakdowns, and a close date defaulting to construction time.
 */
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class CloseCounter : ActiveBaseModel
    {
        public decimal TotalExpected { get; set; }
        public decimal TotalActual { get; set; }
        public DateTime CloseDate { get; set; } = DateTime.Now;
        public List<CounterSessionCashNote> CounterSessionCashNotes { get; set; }
        public List<CounterSessionCurrency> CounterSessionCurrencies { get; set; }
    }
}
