/*
 * Pairs billing cycles with installation rows; both lists start empty, never null, so callers can
 * add to them or loop over them at once.
 */
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Domain.ListModels
{
    public class InstallationsInBillingCycleGroup
    {
        public List<BillingCycle> BillingCycles { get; set; } = new List<BillingCycle>();
        public List<InstallationListModel> InstallationListModels { get; set; } = new List<InstallationListModel>();
    }
}
