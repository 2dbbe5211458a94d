/*
 * Billing list filter by ids, branch, DateRange and status; constructing it sets the page size to
 * Paging.MAX_RECORD.
 */
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class BillingListSearch : BasicSearchModel
    {
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<int> BillingIds { get; set; } = new List<int>();
        private BillingStatus? billingStatus;
        public BillingListSearch()
            : base()
        {
            // This line runs after the base constructor, so it replaces any page size set there.
            this.Paging.PageSize = Paging.MAX_RECORD;
        }

        public int BranchId { get; set; }
        public DateRange DateRange { get; set; }
        public BillingStatus? BillingStatus
        {
            get => billingStatus;
            set => billingStatus = value;
        }

        public BillingStatusSearchOption? StatusSearchOption { get; set; }
    }
}
