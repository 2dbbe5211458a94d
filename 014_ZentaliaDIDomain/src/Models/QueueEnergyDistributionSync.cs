/*
 * Pairs an energy distribution request with its result list for the queue payload interface;
 * Result starts empty.
 */
using System.Collections.Generic;

namespace Zentalia.DI.Domain.Models
{
    public class QueueEnergyDistributionSync : EnergyDistributionQueueRequestSync, IQueueSyncDataPayload<List<SyncEnergyDistributionModel>>
    {
        public List<SyncEnergyDistributionModel> Result { get; set; } = new List<SyncEnergyDistributionModel>();
    }
}
