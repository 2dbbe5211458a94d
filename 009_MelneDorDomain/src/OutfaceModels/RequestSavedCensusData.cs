/*
 * Saved-data result whose payload is a SubmitCensusData.
 */
using MelneDor.Domain.Helpers;
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class RequestSavedCensusData : ReqeustStatusTransitionSavedDataResult<SubmitCensusData>
    {
    }
}
