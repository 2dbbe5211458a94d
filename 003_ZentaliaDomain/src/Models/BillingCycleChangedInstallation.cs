/*
 * Records one move of installations from one billing cycle and branch to another. It holds the
 * transformer and feeder ids, the count moved, a reference, a note, who made the change and when.
 * ChangedDate starts at Consts.MIN_DATE until it is set.
 */
using System;

namespace Zentalia.Domain.Models {
    public class BillingCycleChangedInstallation : ActiveBaseModel {
        #region Properties
        public int BillingCycleId { get; set; }
        public int ToBillingCycleId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int FromBranchId { get; set; }
        public int ToBranchId { get; set; }
        public int TotalInstallation { get; set; }
        public string RefNo { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public string ChangedBy { get; set; } = string.Empty;
        public DateTime ChangedDate { get; set; } = Consts.MIN_DATE;
        #endregion Properties
    }
}
