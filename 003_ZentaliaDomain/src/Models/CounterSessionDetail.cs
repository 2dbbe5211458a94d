/*
 * One entry in a counter session's log. It points at a source record by RefType and RefId, copies
 * the consumer's code and name as text, and stores the amount, payment method and opening balance.
 * EntryDate defaults to construction time.
 */
using Zentalia.Domain.Enums;

using System;

namespace Zentalia.Domain.Models
{
    public class CounterSessionDetail : LongBaseModel
    {
        public int CounterSessionId { get; set; }
        public CounterRefType RefType { get; set; }
        public long RefId { get; set; }
        public DateTime EntryDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; } = "";
        public string ConsumerName { get; set; } = "";
        public decimal Amount { get; set; }
        public string Note { get; set; } = "";
        public int PaymentMethodId { get; set; }
        public decimal OpeningBalance { get; set; }
        public CounterSession CounterSession { get; set; }
    }
}
