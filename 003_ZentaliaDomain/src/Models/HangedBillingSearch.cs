/*
 * Search for billings by branch, billing, cycle and status lists. None is initialized, so each is
 * null until set.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class HangedBillingSearch : BasicSearchModel
    {
        public List<int> BranchIds { get; set; }
        public List<int> BillingIds { get; set; }
        public List<int> BillingCycleIds { get; set; }
        public List<BillingStatus> BillingStatuses { get; set; }
    }
}
