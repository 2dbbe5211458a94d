/*
 * Filter for installations in a billing cycle by installation type, customer type and optional
 * installation status.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class BillingCycleInstallationSearch : BasicSearchModel
    {
        public int BillingCycleId { get; set; }

        public int InstallationTypeId { get; set; }

        public int CustomerTypeId { get; set; }

        public InstallationStatus? InstallationStatus { get; set; }
    }
}
