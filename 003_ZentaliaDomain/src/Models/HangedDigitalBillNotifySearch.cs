/*
 * Search for digital-bill notifications that are stuck. Every id list starts empty, and Cleanup
 * normalises the lists before use. The filters default to Hanged and All, with channel details
 * included.
 */
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Domain.Models
{
    public class HangedDigitalBillNotifySearch : BasicSearchModel
    {
        public List<int> BranchIds { get; set; } = new List<int>();
        public List<int> BillingIds { get; set; } = new List<int>();
        public List<long> InvoiceIds { get; set; } = new List<long>();
        public List<int> InstallationIds { get; set; } = new List<int>();
        public List<int> BillingCycleIds { get; set; } = new List<int>();
        public List<int> ChannelIds { get; set; } = new List<int>();
        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// Defaults to Consts.MIN_DATE, the same as FromDate.
        /// </summary>
        public DateTime ToDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// Has no initializer, so it reads as DateTime.MinValue when never set.
        /// </summary>
        public DateTime StuckDate { get; set; }
        public int CompanyId { get; set; }
        public DigitalBillHangeFilter Filter { get; set; } = DigitalBillHangeFilter.Hanged;
        public BillFilter BillFilter { get; set; } = BillFilter.All;
        public bool IncludeChannelDetails { get; set; } = true;
        public bool IncludeNotLinkedChannels { get; set; }

        /// <summary>
        /// Replaces null lists with empty ones, puts 0 into empty BranchIds and ChannelIds, then
        /// drops negative branch ids and non-positive billing, invoice, installation and cycle ids.
        /// ChannelIds is never filtered. For example, BillingIds [0, 5, -2] becomes [5].
        /// </summary>
        public void Cleanup() {
            this.BranchIds = this.BranchIds ?? new List<int>();
            this.BillingIds = this.BillingIds ?? new List<int>();
            this.InvoiceIds = this.InvoiceIds ?? new List<long>();
            this.InstallationIds = this.InstallationIds ?? new List<int>();
            this.BillingCycleIds = this.BillingCycleIds ?? new List<int>();
            this.ChannelIds = this.ChannelIds ?? new List<int>();
            // The 0 is inserted before the removals below. BranchIds [-1] is not empty here, so it
            // gets no 0 and ends empty. A second Cleanup call would then add the 0, so repeated
            // calls can change the result.
            if (!BranchIds.Any()) {
                BranchIds.Add(0);
            }
            if (!ChannelIds.Any()) {
                ChannelIds.Add(0);
            }
            // Keeps 0, unlike the lists below, so the 0 inserted above survives.
            BranchIds.RemoveAll(x => x < 0);
            BillingIds.RemoveAll(x => x <= 0);
            InvoiceIds.RemoveAll(x => x <= 0);
            InstallationIds.RemoveAll(x => x <= 0);
            BillingCycleIds.RemoveAll(x => x <= 0);
        }
    }

}
