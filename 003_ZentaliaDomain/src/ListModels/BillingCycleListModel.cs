/*
 * Flat list row for a billing cycle. Branch, period, edit rule, group and due-date rule are
 * display strings, and only the branch also keeps its numeric BranchId. Values come from the base
 * constructor's Copier.CopyTo call.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class BillingCycleListModel : BaseListModel
    {
        /// <summary>
        /// Defaults to "" and is set before the base constructor runs.
        /// </summary>
        public new string Note { get; set; } = "";

        public BillingCycleListModel() : base()
        {

        }

        public BillingCycleListModel(BillingCycle billingCycle) : base(billingCycle)
        {

        }

        public string Branch { get; set; }
        public int BranchId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string BillingPeriod { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime LastDate { get; set; }
        public DateTime NextDate { get; set; }
        public decimal TotalInstallation { get; set; }
        /// <summary>
        /// Holds the BillingStatus enum value directly, not a display string.
        /// </summary>
        public BillingStatus BillingStatus { get; set; }
        public string EditRule { get; set; }
        public string BillingGroup { get; set; }
        public string DueDateRule { get; set; }
    }
}
