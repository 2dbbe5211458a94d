using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Logics
{
    /// <summary>
    /// Typed client for power tariffs, with no calls beyond the base logic.
    /// </summary>
    public class PowerTariffAPI : BaseAPILogic<Tariff, PowerTariffAPI>
    {
    }
}
