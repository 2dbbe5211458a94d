/*
 * Unclaim payload: the shared mobile submit wrapper carrying plain request base data.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class UnClaimRequestOutface : BaseMobileAppSubmitData<RequestBaseSubmitData> { }
}
