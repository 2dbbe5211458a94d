/*
 * Issue ticket client adding five GET lookups: reissued tickets for one record, one ticket found
 * by search criteria, the service list, service types filtered by a search, and request statuses
 * for one service.
 */
using Zentalia.OnlineRegister.Domain.Models;
using RestSharp;
using Zentalia.OnlineRegister.Domain.ListModels;
using System.Collections.Generic;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using Zentalia.OnlineRegister.Domain.SearchModels;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class IssueTicketAPI : BaseAPILogic<IssueTicket, IssueTicketAPI>
    {
        /// <summary>
        /// Hàm lấy danh sách các yêu lại dược tạo lại do supmit bị fail từ hồ sơ cũ
        /// </summary>
        /// <param name="id">Id của hồ sơ đã hủy</param>
        public List<IssueTicketListModel> GetExpandTicket(int id)
        {
            // The {id} token in this route is filled by the UrlSegment parameter added next, so
            // both names must stay the same.
            var request = new RestRequest(resource + "/{id}/GetExpandTicket", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            return ExecuteRequest<List<IssueTicketListModel>>(request);
        }

        /// <summary>
        /// Returns a single IssueTicket, not a list, from the GET on "/FindRequest", with param's
        /// values sent as query parameters.
        /// </summary>
        public IssueTicket FindRequest(RequestSearch param)
        {
            var request = new RestRequest(resource + "/FindRequest", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<IssueTicket>(request);
        }

        public List<ServiceListModel> GetServices()
        {
            var request = new RestRequest(resource + "/Services", Method.GET);
            return ExecuteRequest<List<ServiceListModel>>(request);
        }

        public List<ServiceTypeListModel> GetServiceTypeByService(ServiceTypeSearch search)
        {
            var request = new RestRequest(resource + "/ServiceTypes", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<ServiceTypeListModel>>(request);
        }

        /// <summary>
        /// AddParameter without a type on a GET is sent by RestSharp as a query string value, so
        /// serviceId reaches the server as serviceId=N in the query.
        /// </summary>
        public List<RequestStatusOutfaceModel> GetStatuses(int serviceId)
        {
            var request = new RestRequest(resource + "/Statuses", Method.GET);
            request.AddParameter("serviceId", serviceId);
            return ExecuteRequest<List<RequestStatusOutfaceModel>>(request);
        }
    }
}
