/*
 * Ledger history row for a consumer, keyed by a long Id. It has no constructor taking a model, so
 * callers fill it property by property. RefId and DebtId start at zero, and the row carries
 * amount, balance, due date, reference type and a reverse flag.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ListModels
{
    public class ConsumerHistoryModel : LongBaseListModel
    {
        public long RefId { get; set; } = 0;
        public long DebtId { get; set; } = 0;
        public DateTime TransactionDate { get; set; }
        public string RefNumber { get; set; }
        public string Description { get; set; }
        public string AccountDivision { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public DebtRefType RefType { get; set; }
        public DateTime DueDate { get; set; }
        public string Currency { get; set; }
        public bool IsReverse { get; set; }
        public string CreatedBy { get; set; }
    }
}
