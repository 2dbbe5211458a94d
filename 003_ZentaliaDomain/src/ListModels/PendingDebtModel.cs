/*
 * Debt row keyed by a long Id, with no model constructor, so callers set it property by property.
 * DebtId starts at zero, and OutStanding sits beside the original Amount together with the due
 * date, reference, and account division id and name.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ListModels
{
    public class PendingDebtModel : LongBaseListModel
    {
        public long DebtId { get; set; } = 0;
        public DateTime TransactionDate { get; set; }
        public DebtRefType RefType { get; set; }
        public string RefNumber { get; set; }
        public string Description { get; set; }
        public int AccountDivisionId { get; set; }
        public string AccountDivision { get; set; }
        public decimal Amount { get; set; }
        public decimal OutStanding { get; set; }
        public string CreatedBy { get; set; }
        public int DebtTypeId { get; set; }
        public DateTime DueDate { get; set; }
    }
}
