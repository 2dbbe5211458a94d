/*
 * Gives one debt type its Priority inside a PaymentPriority. DebtType (ordering 1) and Priority
 * (ordering 2) carry AuditData, while AccountDivision does not.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class PaymentPriorityDetail : ActiveBaseModel
    {
        public int PaymentPriorityId { get; set; }

        public int DebtTypeId { get; set; }

        [AuditData(ordering: 1)]
        public DebtType DebtType { get; set; }

        [AuditData(ordering: 2)]
        public int Priority { get; set; }

        public AccountDivision AccountDivision { get; set; }
    }
}
