/*
 * Search filter for automated reading details, built on BasicSearchModel. The id fields default to
 * 0, and DateRange is null unless set.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class AutomateReadingDetailSearch : BasicSearchModel
    {
        public int ParentId { get; set; }
        public int BranchId { get; set; }
        public int BillingId { get; set; }
        public int BillingCycleId { get; set; }
        public int MeterId { get; set; }
        public DateRange DateRange { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from every AutomatedReadingDetailStatus value.
        /// </summary>
        public AutomatedReadingDetailStatus? Status { get; set; }
    }
}
