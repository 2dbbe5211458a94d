/*
 * Reopen-counter request on ActiveBaseModel with expected and actual totals and cash-note and
 * currency breakdowns; ReopenDate has no default.
 */
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReOpenCounter : ActiveBaseModel
    {
        public DateTime ReopenDate { get; set; }
        public decimal TotalExpected { get; set; }
        public decimal TotalActual { get; set; }

        public List<CounterSessionCashNote> CounterSessionCashNotes { get; set; }
        public List<CounterSessionCurrency> CounterSessionCurrencies { get; set; }
    }
}
