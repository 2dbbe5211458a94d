/*
 * Asks the server whether a main status may change its type, sending the id as a URL segment of a
 * GET and returning the bool that ExecuteCCRequest deserializes.
 */
using MelneDor.Domain.Models;

using RestSharp;

namespace MelneDor.Logics
{
    public class MainStatusAPI : BaseAPILogic<MainStatus, MainStatusAPI>
    {
        public bool CanChangeType(int mainStatusId)
        {
            var request = new RestRequest(this.resource + "/CanChangeType/{mainStatusId}", Method.GET);
            request.AddParameter("mainStatusId", mainStatusId, ParameterType.UrlSegment);
            return this.ExecuteCCRequest<bool>(request);
        }
    }
}
