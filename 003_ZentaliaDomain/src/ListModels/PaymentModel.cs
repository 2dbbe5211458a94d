/*
 * Row models for payment screens: counter sessions, counter types, counters, payment priorities,
 * session cash-note counts, session detail entries and receipt details. CounterSessionListModel,
 * CounterListModel and CounterSessionCashNoteListModel override ToString, so controls that show an
 * object directly display a chosen text. ReceiptDetailListModel is the only type here that
 * declares no constructors. Totals and amounts are all stored values; none is computed in these
 * classes.
 */
using System;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.ListModels
{
    public class CounterSessionListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public CounterSessionListModel() : base() { }

        public CounterSessionListModel(CounterSession counterSession) : base(counterSession)
        {
        }
        public int CounterId { get; set; }
        public string Counter { get; set; }
        public string CounterName { get; set; }
        public string UserName { get; set; }
        public DateTime OpenDate { get; set; }
        public DateTime SessionDate { get; set; }
        public DateTime CloseDate { get; set; }
        public CounterStatus CounterStatus { get; set; }
        public int CounterTypeId { get; set; }
        /// <summary>
        /// CashFloat, TotalActual and TotalExpected are independent stored values; no difference or
        /// balance is computed here.
        /// </summary>
        public decimal CashFloat { get; set; }
        public decimal TotalActual { get; set; }
        public decimal TotalExpected { get; set; }
        public string Branch { get; set; }
        public string Currency { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>
        /// A CounterSetting object reference carried along with the row.
        /// </summary>
        public CounterSetting Setting { get; set; }
        public override string ToString()
        {
            // Returns only Counter, which is null when unset, so a displayed session shows blank
            // text.
            return Counter;
        }
    }

    public class CounterTypeListModel : BaseListModel
    {

        public CounterTypeListModel() : base() { }

        public CounterTypeListModel(CounterType counterType) : base(counterType)
        {
        }

        public string Name { get; set; }

        public string Note { get; set; }
    }

    public class CounterListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public CounterListModel() : base() {

        }
        public CounterListModel(Counter counter) : base(counter) { }

        public int BranchId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public CounterStatus CounterStatus { get; set; }
        public string Branch { get; set; }
        public string Currency { get; set; }
        public int CurrencyId { get; set; }
        public string CounterType { get; set; }
        public override string ToString()
        {
            // Joins Code, Name and Currency with single spaces. Example: "C01", "Main" and "USD"
            // give "C01 Main USD". A null part joins as empty text, so a missing Currency leaves a
            // trailing space: "C01 Main ".
            return this.Code + " " + this.Name + " " + this.Currency;
        }
    }

    public class PaymentPriorityListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public PaymentPriorityListModel() : base() { }

        public PaymentPriorityListModel(PaymentPriority cashNote) : base(cashNote)
        {
        }

        public string Name { get; set; }

        public string CompanyName { get; set; }
    }

    public class CounterSessionCashNoteListModel : BaseListModel
    {
        public string CashNote { get; set; }
        public int CashNoteId { get; set; }
        public int CounterSessionId { get; set; }
        /// <summary>
        /// Count, Value and Amount are all settable; nothing here enforces Amount = Count * Value,
        /// so a caller must keep them consistent.
        /// </summary>
        public decimal Count { get; set; }
        public decimal Value { get; set; }
        public decimal Amount { get; set; }
        public CounterSessionCashNoteListModel() : base() { }

        public CounterSessionCashNoteListModel(CounterSessionCashNote counterSessionCashNote) : base(counterSessionCashNote)
        {
        }
        public override string ToString()
        {
            // Returns the cash-note name, which is null when unset.
            return this.CashNote;
        }
    }

    public class CounterSessionDetailListModel : LongBaseListModel
    {
        /// <summary>
        /// Start as empty strings rather than null, unlike the other string fields in this class.
        /// </summary>
        public string ConsumerCode { get; set; } = "";
        public string ConsumerName { get; set; } = "";

        public CounterSessionDetailListModel(CounterSessionDetail counterSessionDetail) : base(counterSessionDetail)
        {
        }
        public CounterSessionDetailListModel() : base() { }

        public DateTime EntryDate { get; set; }
        public CounterRefType RefType { get; set; }
        /// <summary>
        /// RefType and RefId together identify the source record of this entry; RefNo is its
        /// display number.
        /// </summary>
        public long RefId { get; set; }
        public string RefNo { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public string User { get; set; }
        public string Currency { get; set; }

    }

    /// <summary>
    /// No constructors are declared, so rows are filled only through setters after the implicit
    /// parameterless constructor runs.
    /// </summary>
    public class ReceiptDetailListModel : LongBaseListModel
    {
        public long InvoiceId { get; set; }
        public string InvoiceNo { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Amount and PaidAmount are stored side by side; no remaining balance is derived here.
        /// </summary>
        public decimal PaidAmount { get; set; }
        public string InvoiceTitle { get; set; }
        public string Currency { get; set; }
        public DateTime TransDate { get; set; }
    }
}
