/*
 * Row model for a billing cycle change batch, built from a BillingCycleChangedInstallation through
 * the base copy constructor. It gives the from and to cycle and branch names, the target
 * transformer and feeder, the installation count and the change type.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class BillingCycleChangedInstallationListModel : BaseListModel
    {
        public string ChangedBy { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to Consts.MIN_DATE rather than the zero DateTime, and the default is set before
        /// the base copy runs.
        /// </summary>
        public DateTime ChangedDate { get; set; } = Consts.MIN_DATE;
        public string RefNo { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public BillingCycleChangedInstallationListModel() : base() { }
        public BillingCycleChangedInstallationListModel(BillingCycleChangedInstallation model) : base(model) { }
        public string FromBillingCycle { get; set; }
        public string ToBillingCycle { get; set; }
        public string ToTransformer { get; set; }
        public string ToFeeder { get; set; }
        public string ToBranch { get; set; }
        public string FromBranch { get; set; }
        public int TotalInstallation { get; set; }
        public InstallationChangeBillingCycleType Type { get; set; }
    }
}
