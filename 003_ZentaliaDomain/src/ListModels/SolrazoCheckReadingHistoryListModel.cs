/*
 * Reading check history row keyed by a long Id. It gives installation, meter, billing and cycle
 * ids, the cycle name, the period dates, the creator, and the TotalkWh and TotalkVar totals.
 */
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.ListModels
{
    public class SolrazoCheckReadingHistoryListModel : LongBaseListModel
    {
        public SolrazoCheckReadingHistoryListModel() { }

        /// <summary>
        /// Takes its own type rather than a base model and does not call base(model). The base
        /// parameterless constructor runs first, and Copier.CopyTo then receives the source and
        /// this instance.
        /// </summary>
        public SolrazoCheckReadingHistoryListModel(SolrazoCheckReadingHistoryListModel model) { Copier.CopyTo(model, this); }

        public int InstallationId { get; set; }
        public int InstallationMeterId { get; set; }
        public int BillingId { get; set; }
        public int BillingCycleId { get; set; }
        public string BillingCycle { get; set; }
        public DateTime PrevoiusDate { get; set; }
        public DateTime CurrentDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime BillingDate { get; set; }

        public decimal TotalkWh { get; set; }
        public decimal TotalkVar { get; set; }
    }
}
