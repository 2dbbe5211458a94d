/*
 * Counter session filter by currency, counter, user, date span, optional status and branch; unset
 * ints stay 0 and unset dates stay DateTime.MinValue.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class CounterSessionSearch : BasicSearchModel
    {
        public int CurrencyId { get; set; }
        public int CounterId { get; set; }
        public int UserId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public CounterStatus? CounterStatus { get; set; }
        public int BranchId { get; set; }
    }
}
