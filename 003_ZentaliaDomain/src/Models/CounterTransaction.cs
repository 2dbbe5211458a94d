/*
 * A cash movement against a counter session, with its amount, reference number, who made it and a
 * note. TransDate defaults to construction time.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class CounterTransaction : LongBaseModel
    {
        public int CounterSessionId { get; set; }
        public decimal Amount { get; set; }
        public string RefNo { get; set; } = "";
        public DateTime TransDate { get; set; } = DateTime.Now;
        public string TransBy { get; set; } = "";
        public string Note { get; set; } = "";
    }
}
