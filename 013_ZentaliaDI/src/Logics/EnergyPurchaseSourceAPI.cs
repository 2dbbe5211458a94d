/*
 * Binds the shared API logic base to the Licensee entity and the energy purchase source DTOs, and
 * overrides its Resource name with a fixed string.
 */
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;

namespace Zentalia.DI.Logics
{
    /// <summary>
    /// Api logic for energy purchase source.
    /// </summary>
    public class EnergyPurchaseSourceAPI :
        DIBaseAPILogic<Licensee, EnergyPurchaseSourceAPI, EnergyPurchaseSourceDto, EnergyPurchaseSourceViewDto>
    {
        protected override string Resource => "EnergyPurchaseSource";
    }
}
