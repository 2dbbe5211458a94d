/*
 * Holds one cashier session on a counter: the user, branch and currency, the open and close times,
 * the float, and the actual, expected and variance amounts, which are stored here and not
 * computed. It also holds the counted notes and the per-currency totals.
 */
using Zentalia.Domain.Enums;

using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class CounterSession : BaseModel
    {
        public DateTime SessionDate { get; set; } = Consts.MIN_DATE;
        public int CounterId { get; set; }
        public Counter Counter { get; set; }
        public int CurrencyId { get; set; }
        public Currency Currency { get; set; }
        public int UserId { get; set; }
        public UserProfile User { get; set; }
        public DateTime OpenDate { get; set; } = Consts.MIN_DATE;
        public DateTime CloseDate { get; set; } = Consts.MIN_DATE;
        public int BranchId { get; set; }
        public Branch Branch { get; set; }
        public CounterStatus CounterStatus { get; set; }
        public string Cashier { get; set; } = "";
        public decimal CashFloat { get; set; }
        public decimal TotalActual { get; set; }
        public decimal TotalExpected { get; set; }
        public decimal Variance { get; set; }
        public string Note { get; set; } = "";
        /// <summary>
        /// Neither list has an initializer, so both stay null until assigned and must be checked
        /// before iterating.
        /// </summary>
        public List<CounterSessionCashNote> CounterSessionCashNote { get; set; }
        public List<CounterSessionCurrency> CounterSessionCurrencies { get; set; }
        /// <summary>
        /// Returns Cashier alone, which is an empty string when it was never set.
        /// </summary>
        public override string ToString()
        {
            return Cashier;
        }
    }
}
