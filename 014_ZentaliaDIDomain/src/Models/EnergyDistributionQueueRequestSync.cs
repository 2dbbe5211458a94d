/*
 * Adds base location code and installation status filters to the shared report filter request;
 * both start as empty arrays, not null.
 */
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Models
{
    public class EnergyDistributionQueueRequestSync : ReportFilterQueueRequestSync
    {
        public string[] BaseLocationCodes { get; set; } = System.Array.Empty<string>();
        public InstallationStatus[] InstallationStatuses { get; set; } = System.Array.Empty<InstallationStatus>();
    }
}
