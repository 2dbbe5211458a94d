/*
 * Groups billing cycles within a branch under a day-of-month value, which is audited under the
 * ReadingDate label.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class BillingCycleGroup : ActiveBaseModel
    {
        public int BranchId { get; set; }
        public string Name { get; set; } = "";
        [AuditData("ReadingDate", 0)]
        public int DayOfMonth { get; set; }
        public string Note { get; set; } = "";
        public Branch Branch { get; set; }
    }
}
