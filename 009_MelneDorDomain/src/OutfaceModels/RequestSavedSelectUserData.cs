/*
 * Saved-data result whose payload is a SubmitSelectUserData.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class RequestSavedSelectUserData : ReqeustStatusTransitionSavedDataResult<SubmitSelectUserData>
    {
    }
}
