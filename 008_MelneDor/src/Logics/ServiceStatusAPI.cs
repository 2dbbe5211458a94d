/*
 * Asks the service status resource for the highest order value within one service, sending the
 * service id as a path segment and returning the int that ExecuteCCRequest reads.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;

using RestSharp;

namespace MelneDor.Logics
{
    public class ServiceStatusAPI : BaseAPILogic<ServiceStatus, ServiceStatusAPI>
    {
        public int GetMaxOrder(int serviceId)
        {
            var request = new RestRequest(this.resource + "/MaxOrder/{serviceId}", Method.GET);
            request.AddParameter("serviceId", serviceId, ParameterType.UrlSegment);
            return this.ExecuteCCRequest<int>(request);
        }
    }
}
