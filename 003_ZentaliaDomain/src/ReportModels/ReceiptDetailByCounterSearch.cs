/*
 * Filter criteria of branch and counter keys, a date range, an optional CounterRefType, payment
 * method and account item keys, and an IsReverse flag.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class ReceiptDetailByCounterSearch
    {
        public int BranchId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int CounterId { get; set; }
        public CounterRefType? RefType { get; set; }
        public int PaymentMethodId { get; set; }
        public int AccountItemId { get; set; }
        /// <summary>
        /// A plain bool, so it is always true or false and never unset.
        /// </summary>
        public Boolean IsReverse { get; set; }
    }
}
