/*
 * Filter for billings stuck in gateway sync. It holds branch ids, an AllBranch flag that defaults
 * to false, and a nullable filter.
 */
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models {
    public class BGSyncHangedBillingSearch : BasicSearchModel {
        /// <summary>
        /// Has no initializer, so it is null unless set.
        /// </summary>
        public List<int> BranchIds { get; set; }
        public bool AllBranch { get; set; } = false;
        public BGSyncHangedBillingFilter? Filter { get; set; }
    }
}
