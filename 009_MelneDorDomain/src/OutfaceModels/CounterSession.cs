/*
 * Models a cashier's session at a counter: open, close and session dates, the cash float and
 * totals, counted cash notes and per-currency totals. CounterSessionDetail, CounterSessionCurrency
 * and CounterSessionCashNote each point back to their session by CounterSessionId.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class CounterSession : BaseModel
    {
        /// <summary>
        /// The three dates start at Consts.MIN_DATE rather than the DateTime default, so a date
        /// that was never set reads as that constant.
        /// </summary>
        public DateTime SessionDate { get; set; } = Consts.MIN_DATE;
        public DateTime OpenDate { get; set; } = Consts.MIN_DATE;
        public DateTime CloseDate { get; set; } = Consts.MIN_DATE;

        public int CounterId { get; set; }
        public Counter Counter { get; set; }

        public int CurrencyId { get; set; }
        public Currency Currency { get; set; }

        public int UserId { get; set; }
        public UserProfile User { get; set; }

        public int BranchId { get; set; }
        public Branch Branch { get; set; }

        public string Cashier { get; set; } = "";
        public CounterStatus CounterStatus { get; set; }

        public decimal CashFloat { get; set; }
        public decimal TotalActual { get; set; }
        public decimal TotalExpected { get; set; }
        /// <summary>
        /// Variance is a stored field; nothing here computes it from TotalActual and TotalExpected.
        /// </summary>
        public decimal Variance { get; set; }
        public string Note { get; set; } = "";

        /// <summary>
        /// Neither list is initialized, so both are null until filled.
        /// </summary>
        public List<CounterSessionCashNote> CounterSessionCashNote { get; set; } 
        public List<CounterSessionCurrency> CounterSessionCurrencies { get; set; }

        public override string ToString()
        {
            // Shows the cashier name, which starts as an empty string.
            return Cashier;
        }
    }

    public class CounterSessionDetail : LongBaseModel
    {
        public int CounterSessionId { get; set; }
        /// <summary>
        /// Defaults to the local time when the object is constructed.
        /// </summary>
        public DateTime EntryDate { get; set; } = DateTime.Now;
        public CounterRefType RefType { get; set; }
        /// <summary>
        /// RefId is a long and, together with RefType and RefNo, identifies what the entry refers
        /// to.
        /// </summary>
        public long RefId { get; set; }
        public string RefNo { get; set; } = "";
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; } = "";
        public string ConsumerName { get; set; } = "";
        public decimal Amount { get; set; }
        public int PaymentMethodId { get; set; }
        public decimal OpeningBalance { get; set; }
        public string Note { get; set; } = "";

        public CounterSession CounterSession { get; set; }

    }

    public class CounterSessionCurrency : ActiveBaseModel 
    {
        public int CounterSessionId { get; set; }
        public int CurrencyId { get; set; }
        public int ExchangeRateId { get; set; }
        /// <summary>
        /// Holds a rate value beside the ExchangeRateId link.
        /// </summary>
        public decimal ExchangeRate { get; set; }
        public decimal CashNoteTotal { get; set; }
        public decimal Total { get; set; }
    }

    public class CounterSessionCashNote : ActiveBaseModel
    {
        public int CounterSessionId { get; set; }
        public int CashNoteId { get; set; }
        public decimal Count { get; set; }
        public decimal Value { get; set; }
        public decimal Amount { get; set; }

        public CashNote CashNote { get; set; }

    }
}
