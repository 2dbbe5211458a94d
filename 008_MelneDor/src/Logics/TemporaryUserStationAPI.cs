/*
 * Calls that work out which station a user or temporary user belongs to and whether a request may
 * be made for others. Three of them send a parameter object as the query fields of a GET, while
 * IdentifiyStationForUser puts one user id in the path. Each returns the result model that
 * ExecuteCCRequest reads.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using RestSharp;

namespace MelneDor.Logics
{
    public class TemporaryUserStationAPI : BaseAPILogic<TemporaryUserStationAssignLog, TemporaryUserStationAPI>
    {
        public IdentifiedStationUser IdentifiyStationForTemporaryUsers(IdentifyStationUser param)
        {
            var request = new RestRequest(this.resource + "/IdentifyStationForTemporaryUser", Method.GET);
            // GetQueryParameters flattens the parameter object into query parameters, which are
            // appended before the call runs.
            request.Parameters.AddRange(this.GetQueryParameters(param));
            return this.ExecuteCCRequest<IdentifiedStationUser>(request);
        }

        public IdentifiedStationUser IdentifiyStationForUser(int userId)
        {
            var request = new RestRequest(this.resource + "/IdentifyStationForUser/{userId}", Method.GET);
            // For example, user 8 gives resource + "/IdentifyStationForUser/8".
            request.AddParameter("userId", userId, ParameterType.UrlSegment);
            return ExecuteCCRequest<IdentifiedStationUser>(request);
        }

        /// <summary>
        /// Check if perosnal user can make the request on behalf of others
        /// </summary>
        /// <param name="param">personal user , service id</param>
        /// <returns>List of tmp user and is lockdown</returns>
        public IdentifyTemporaryRequestResult IdentifyTemporaryRequestUser(IdentifyTemporaryRequest param)
        {
            // The action path is the literal IdentityTemporaryRequest; the server route must match
            // this string, not the method name.
            var request = new RestRequest(this.resource + "/IdentityTemporaryRequest", Method.GET);
            request.Parameters.AddRange(this.GetQueryParameters(param));
            return ExecuteCCRequest<IdentifyTemporaryRequestResult>(request);
        }

        public IdentifyTmpRequestFromMultipleUserResult IdentifyTemporaryRequestFromMultipleUser(IdentifyTmpRequestFromMultipleUser param)
        {
            var request = new RestRequest(this.resource + "/IdentifyTemporaryRequestFromMultipleUser", Method.GET);
            request.Parameters.AddRange(this.GetQueryParameters(param));
            return ExecuteCCRequest<IdentifyTmpRequestFromMultipleUserResult>(request);
        }
    }
}
