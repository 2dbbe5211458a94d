/*
 * Saved-data result whose payload is a SubmitFailCensusData.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class RequestSavedFailCensusData : ReqeustStatusTransitionSavedDataResult<SubmitFailCensusData>
    {
    }
}
