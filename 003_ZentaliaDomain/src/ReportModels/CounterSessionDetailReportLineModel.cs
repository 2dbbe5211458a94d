/*
 * Holds one transaction line of a counter session detail report: reference type, payment method,
 * amount, consumer, balance, reference number and entry time. IsReverse marks a reversed entry,
 * and CounterSeesionId links the line to its session header.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionDetailReportLineModel
    {
        public int CounterSeesionId { get; set; }

        public int RefTypeId { get; set; }
        public string RefType { get; set; }

        public bool IsReverse { get; set; }

        public int CurrencyId { get; set; }
        public int PaymentMethodId { get; set; }
        public string PaymentMethodCode { get; set; }
        public string PaymentMethod { get; set; }
        public decimal Amount { get; set; }
        public string AmountString { get; set; }
        public DateTime EntryDate { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public decimal Balance { get; set; }
        public string BalanceString { get; set; }
        public string RefNo { get; set; }
        public string Description { get; set; }
    }
}
