/*
 * Holds the service client and a static helper that puts one of its checks in front of the user.
 * ServiceAPI builds RestSharp requests under the service resource and hands them to
 * ExecuteCCRequest. One of its search methods also maps the results into the outward list model
 * used by another DLL. ServiceAPIHelper runs the property-name check through an IAsyncTask and
 * then picks between a dialog and a message box, so UI code only calls the helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;

using Zentalia.Component;

using RestSharp;


namespace MelneDor.Logics
{
    /// <summary>
    /// Extension methods that pair API calls with WinForms UI, reaching the clients through their
    /// Instance property.
    /// </summary>
    public static class ServiceAPIHelper
    {
        public static async Task<List<VerifyDataPropertyNameModel>> ShowDataPropertyNameDialog(this IAsyncTask asyncTask, Service service, string dataPropertyName, string formText = "")
        {
            // The server lookup goes through IAsyncTaskExt.RunAsync on asyncTask, and only the
            // list it yields is inspected afterwards.
            List<VerifyDataPropertyNameModel> result =
                await IAsyncTaskExt.RunAsync(asyncTask,
                ()=>{ return ServiceAPI.Instance.VerifyuDataPropertyName(service.Id, dataPropertyName); }, false);
            // A null result shows nothing and is passed back as null.
            if (result != null)
            {
                if (result.Any())
                {
                    // When the list is non-empty, the dialog gets the service, the matches and the
                    // name, and ShowDialog blocks until the user closes it.
                    Interfaces.VerifyPropertyNameDialog dig = new Interfaces.VerifyPropertyNameDialog(service, result, dataPropertyName);
                    dig.ShowDialog();
                }
                else
                {
                    // When the list is empty, a resource message is shown in an information box
                    // titled with formText, which defaults to an empty string.
                    MsgBox.ShowInformation(Properties.Resources.DataPropertyNameNotUseInAnyForm, formText);
                }
            }
            // The caller gets the same list in all three cases, so it can tell null, empty and
            // found results apart.
            return result;
        }

        /// <summary>
        /// The control type of a form field, as its settings dialog edits it.
        /// </summary>
        public static ControlType GetAPIControlTypeByID(int controlTypeId) => ControlTypeAPI.Instance.Find(controlTypeId);
        }
    /// <summary>
    /// Client for the service resource; besides the inherited calls it adds company, request,
    /// input-field and copy operations, each a single HTTP call.
    /// </summary>
    public class ServiceAPI : BaseAPILogic<Service, ServiceAPI>
    {
        /// <summary>
        /// check can change company
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="changeCompanyId"></param>
        /// <returns></returns>
        public bool? CanChangeCompany(int serviceId, int changeCompanyId)
        {
            // Both ids go into named URL segments, e.g. service 4 and company 9 give resource +
            // "/CanChangeCompany/4/9".
            var request = new RestRequest(this.resource + "/CanChangeCompany/{serviceId}/{changeCompanyId}", Method.GET);
            request.AddParameter("serviceId", serviceId, ParameterType.UrlSegment);
            request.AddParameter("changeCompanyId", changeCompanyId, ParameterType.UrlSegment);
            // ExecuteCCRequest is asked for a plain bool, which is widened here to the bool?
            // return type.
            return this.ExecuteCCRequest<bool>(request);
        }

        public List<ServiceListModel> StationServiceList(StationServiceSearch search)
        {
            var request = new RestRequest(this.resource + "/StationService", Method.GET);
            request.Parameters.AddRange(this.GetQueryParameters(search));
            return this.ExecuteCCRequest<List<ServiceListModel>>(request);
        }
        /// <summary>
        /// VerifyuDataPropertyName
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="dataPropertyName"></param>
        /// <returns></returns>
        public List<VerifyDataPropertyNameModel> VerifyuDataPropertyName(int serviceId, string dataPropertyName)
        {
            var request = new RestRequest(this.resource + "/{serviceId}/VerifyPropertyName/{dataPropertyName}", Method.GET);
            request.AddParameter("serviceId", serviceId, ParameterType.UrlSegment);
            // The property name fills the last path segment, e.g. service 3 and name Amount give
            // resource + "/3/VerifyPropertyName/Amount".
            request.AddParameter("dataPropertyName", dataPropertyName, ParameterType.UrlSegment);
            return this.ExecuteCCRequest<List<VerifyDataPropertyNameModel>>(request);
        }

        /// <summary>
        /// EntryFromConfigs
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public List<Domain.Models.StatusTransitionFormConfig> EntryFromConfigs(StatusTransitionFormConfigSearch search)
        {
            var request = new RestRequest(this.resource + "/EntryStatusFormConfigs", Method.GET);
            request.Parameters.AddRange(this.GetQueryParameters(search));
            return this.ExecuteCCRequest<List<Domain.Models.StatusTransitionFormConfig>>(request);
        }

        /// <summary>
        /// ServiceInputFields
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public List<StatusTransitionFormConfigListModel> ServiceInputFields(ServiceInputFieldSearch search)
        {
            var request = new RestRequest(this.resource + "/InputFields", Method.GET);
            request.Parameters.AddRange(this.GetQueryParameters(search));
            return this.ExecuteCCRequest<List<StatusTransitionFormConfigListModel>>(request);
        }

        /// <summary>
        /// Check if current personal user can add request on service.
        /// </summary>
        /// <param name="serviceId"></param>
        /// <returns></returns>
        public bool? CanAddRequest(int serviceId)
        {
            var request = new RestRequest(this.resource + "/CanAddRequest/{serviceId}", Method.GET);
            request.AddParameter("serviceId", serviceId, ParameterType.UrlSegment);
            // Only the service id is sent, as a path segment; the answer is widened from bool to
            // bool?, as in CanChangeCompany.
            return this.ExecuteCCRequest<bool>(request);
        }

        public Service CopyService(CopyServiceOutfaceModel model)
        {
            var request = new RestRequest(this.resource + "/CopyRequest");
            request.Method = Method.POST;
            // This request alone gets a ten-minute timeout:
            // TimeSpan.FromMinutes(10).TotalMilliseconds is 600000, cast to int for RestSharp.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.AddJsonBody(model);
            return this.ExecuteCCRequest<Service>(request);
        }

        /// <summary>
        /// Get multiple record by identifier
        /// </summary>
        /// <param name="ids">identifier</param>
        /// <returns>List of service</returns>
        public List<Service> GetMulipleServices(List<int> ids)
        {
            var request = new RestRequest(resource + "/GetMultipleServices", Method.GET);
            // Each id becomes its own "ids" query parameter, so [3, 7] is sent as ids=3&ids=7; an
            // empty list sends none, and ids must not be null because ForEach is called on it
            // directly.
            ids.ForEach(x => request.AddParameter("ids", x, ParameterType.QueryString));
            return this.ExecuteCCRequest<List<Service>>(request);
        }

        /// <summary>
        /// Search service for Zentalia.DLL
        /// </summary>
        /// <param name="search">search parameter</param>
        /// <returns>The list of Service</returns>
        public List<Zentalia.Domain.OutfaceModels.ServiceListModel> ExternalDllSearchService(Zentalia.Domain.OutfaceModels.ServiceSearch search)
        {
            // The module check runs before the search is built or sent.
            Helpers.ModuleHelper.CheckingAuthorizeMelneDor();

            // Only Search and CompanyId are copied from the outward search, and
            // IncludeAllCompanyWhenFilterSpecific is always true. Each paging field falls back on
            // its own, so with no Paging object the request asks for page 1 of 25 with IsPaging
            // false.
            var searchModel = new ServiceSearch
            {
                Search = search.Search,
                CompanyId = search.CompanyId,
                IncludeAllCompanyWhenFilterSpecific = true,
                Paging = new Paging
                {
                    CurrentPage = search.Paging?.CurrentPage ?? 1,
                    PageSize = search.Paging?.PageSize ?? 25,
                    IsPaging = search.Paging?.IsPaging ?? false
                }
            };

            var ret = new List<Zentalia.Domain.OutfaceModels.ServiceListModel>();
            // A null list from the inherited List call is replaced by an empty one, so in that
            // case the method returns an empty list, not null.
            var list = this.List<ServiceListModel>(searchModel) ?? new List<ServiceListModel>();
            foreach (var row in list)
            {
                // Only Id, Code and Name are carried into the outward row; the other list fields
                // are dropped.
                var model = new Zentalia.Domain.OutfaceModels.ServiceListModel();
                model.Id = row.Id;
                model.Code = row.Code;
                model.Name = row.Name;
                ret.Add(model);
            }
            return ret;
        }
    }
}
