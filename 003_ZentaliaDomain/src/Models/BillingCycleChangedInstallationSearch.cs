/*
 * Filter for installations whose billing cycle changed, by cycle id, date span and an optional
 * change type.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class BillingCycleChangedInstallationSearch : BasicSearchModel
    {
        public int BillingCycleId { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public InstallationChangeBillingCycleType? FilterType { get; set; }
    }
}
