/*
 * Saved-data result whose payload is a SubmitConnectMeterData.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class RequestSavedConnectMeterData : ReqeustStatusTransitionSavedDataResult<SubmitConnectMeterData>
    {
    }
}
