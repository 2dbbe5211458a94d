/*
 * An API client for T11 energy distributions that relies entirely on inherited base logic.
 */
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
namespace Zentalia.DI.Logics.QuarterReport
{
    public class T11EnergyDistributionAPI : DIBaseAPILogic<T11EnergyDistribution, T11EnergyDistributionAPI, T11EnergyDistributionDto, T11EnergyDistributionViewDto>
    {
    }
}
