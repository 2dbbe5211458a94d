namespace Zentalia.DI.Domain.Models;

/// <summary>
/// One row of the energy distribution (T11) data a sync queue message returns.
/// </summary>
public class SyncEnergyDistributionModel
{
}
