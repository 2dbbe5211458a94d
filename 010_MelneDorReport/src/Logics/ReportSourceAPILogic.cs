/*
 * Client for report-source queries against the REST endpoint under the inherited resource path.
 * Each method builds one RestSharp request to a fixed sub-path, attaches its input, and hands the
 * request to the inherited ExecuteCCRequest. It returns that call's typed result with no further
 * processing. Fourteen of the seventeen methods send a GET with the search object turned into
 * parameters by GetQueryParameters. Two send the search as a JSON body in a POST, and FindByName
 * puts its argument in the URL path. The class declares no fields of its own.
 */
using System.Collections.Generic;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using MelneDor.Domain.OutfaceModels;
using RestSharp;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.SearchModels;
using CustomerClassListModel = Zentalia.Domain.ListModels.CustomerClassListModel;

namespace MelneDor.Report.Logics
{
    public class ReportSourceAPILogic : BaseAPILogic<ReportSource, ReportSourceAPILogic>
    {
        /// <summary>
        /// Get Report Transition
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<StatusTransitionReportSource> GetReportTransition(StatusTransitionReportSearch param)
        {
            // This is a GET with the search object converted by GetQueryParameters. Every
            // GetQueryParameters call in this class passes an empty string as the second argument.
            var request = new RestRequest(resource + "/GetReportTransition", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            // The reply is read as a list of StatusTransitionReportSource, the same row type that
            // GetAllReportTransition returns.
            var linesMapped = ExecuteCCRequest<List<StatusTransitionReportSource>>(request);

            return linesMapped;
        }

        /// <summary>
        /// Get All Report Transition
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<StatusTransitionReportSource> GetAllReportTransition(StatusTransitionReportSearch param)
        {
            // This takes the same search and returns the same row type as GetReportTransition;
            // only the endpoint sub-path differs.
            var request = new RestRequest(resource + "/GetAllReportTransition", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            var linesMapped = ExecuteCCRequest<List<StatusTransitionReportSource>>(request);

            return linesMapped;
        }

        /// <summary>
        /// Get All Specific Transition Report Transition.
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<SpecificTransitionReportSource> GetAllSpecificTransitionReportTransition(SpecificTransitionReportSearch param)
        {
            // The sub-path, GetAllSpecificStatusTransitionReport, does not match the method name.
            // This is a POST, so the search travels in the body rather than as request parameters.
            var request = new RestRequest(resource + "/GetAllSpecificStatusTransitionReport", Method.POST);
            // AddJsonBody serializes the whole search object to JSON as the request body; this
            // method adds no other parameters.
            request.AddJsonBody(param);
            var linesMapped = ExecuteCCRequest<List<SpecificTransitionReportSource>>(request);

            return linesMapped;
        }

        /// <summary>
        /// Gets the source of the specific transition report.
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<SpecificTransitionReportSource> GetSpecificTransitionReportSource(SpecificTransitionReportSearch param)
        {
            // This is also a POST with a JSON body, using the same search type and row type as
            // GetAllSpecificTransitionReportTransition.
            var request = new RestRequest(resource + "/GetSpecificTransitionReportSource", Method.POST);
            request.AddJsonBody(param);
            return ExecuteCCRequest<List<SpecificTransitionReportSource>>(request);
        }
        /// <summary>
        /// Gets the previous source of the specific transition report.
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<SpecificTransitionReportSource> GetPreviousSpecificTransitionReportSource(SpecificTransitionReportSearch param)
        {
            // It takes the same SpecificTransitionReportSearch as the two POST methods above, but
            // this one is a GET and sends the search through GetQueryParameters. The encoding
            // follows the endpoint, not the search type.
            var request = new RestRequest(resource + "/GetPreviousSpecificTransitionReportSource", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            var linesMapped = ExecuteCCRequest<List<SpecificTransitionReportSource>>(request);

            return linesMapped;
        }

        /// <summary>
        /// R-10255 (Report Center) - Report with customer information [Report Source]
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public List<ReportSourceInStatusTransitionListModel> ReportSourceInStatusTransition(ReportSourceInStatusTransitionSearch search)
        {
            // Each of the three ReportSourceIn methods pairs its own search type with its own list
            // model. Apart from those types, they differ only in sub-path.
            var request = new RestRequest(resource + "/ReportSourceInStatusTransition", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(search, ""));

            return ExecuteCCRequest<List<ReportSourceInStatusTransitionListModel>>(request);
        }

        /// <summary>
        /// Report Source In Service
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public List<ReportSourceInServiceListModel> ReportSourceInService(ReportSourceInServiceSearch search)
        {
            var request = new RestRequest(resource + "/ReportSourceInService", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(search, ""));

            return ExecuteCCRequest<List<ReportSourceInServiceListModel>>(request);
        }
        /// <summary>
        /// Report Source In Station
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public List<ReportSourceInStationListModel> ReportSourceInStation(ReportSourceInStationSearch search)
        {
            var request = new RestRequest(resource + "/ReportSourceInStation", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(search, ""));

            return ExecuteCCRequest<List<ReportSourceInStationListModel>>(request);
        }

        /// <summary>
        /// Gets the report source service search.
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<ReportSourceServiceListModel> GetReportSourceServiceSearch(ISearchModel param)
        {
            // This accepts the ISearchModel interface, so any search implementing it can be
            // passed; GetCustomerClass does the same.
            var request = new RestRequest(resource + "/GetReportSourceServiceSearch", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            return ExecuteCCRequest<List<ReportSourceServiceListModel>>(request);
        }
        /// <summary>
        /// Get Report Source Service
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<UserReportServiceListModel> GetReportSourceService(ReportSourceServiceSearch param)
        {
            // This is distinct from GetReportSourceServiceSearch: it takes a
            // ReportSourceServiceSearch and returns UserReportServiceListModel rows.
            var request = new RestRequest(resource + "/GetReportSourceService", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            var linesMapped = ExecuteCCRequest<List<UserReportServiceListModel>>(request);

            return linesMapped;
        }
        /// <summary>
        /// Get Report Source station
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<UserReportStationListModel> GetReportSourceStation(ReportSourceStationSearch param)
        {
            // This is the station counterpart of GetReportSourceService and returns
            // UserReportStationListModel rows.
            var request = new RestRequest(resource + "/GetReportSourceStation", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            var linesMapped = ExecuteCCRequest<List<UserReportStationListModel>>(request);

            return linesMapped;
        }

        /// <summary>
        /// Get Report Source For Request By User
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<ReportSoruceForRequestByUserListModel> GetReportSourceForRequestByUser(ReportSoruceForRequestByUserSearch param)
        {
            var request = new RestRequest(resource + "/GetReportSourceForRequestByUser", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            var linesMapped = ExecuteCCRequest<List<ReportSoruceForRequestByUserListModel>>(request);

            return linesMapped;
        }

        /// <summary>
        /// Find the ReportSource by ReportSourceName
        /// </summary>
        /// <param name="reportSourceName"></param>
        /// <returns></returns>
        public ReportSource FindByName(string reportSourceName)
        {
            // {reportSourceName} is a placeholder that RestSharp fills from the UrlSegment
            // parameter added on the next line. The name therefore becomes part of the path, not a
            // query value.
            var request = new RestRequest(resource + "/FindByName/{reportSourceName}", Method.GET);
            request.AddParameter("reportSourceName", reportSourceName, ParameterType.UrlSegment);

            // This returns a single ReportSource, the entity type the class is declared with,
            // rather than a list.
            return ExecuteCCRequest<ReportSource>(request);
        }

        /// <summary>
        /// Get customer classification
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<CustomerClassListModel> GetCustomerClass(ISearchModel param)
        {
            var request = new RestRequest(resource + "/CustomerClass", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            return ExecuteCCRequest<List<CustomerClassListModel>>(request);
        }

        /// <summary>
        /// Gets the cutting group.
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<CuttingGroupListModel> GetCuttingGroup(CuttingGroupSearch param)
        {
            // The cutting group and cutting amount lookups follow the same GET pattern, each with
            // its own search and list model types.
            var request = new RestRequest(resource + "/CuttingGroup", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            return ExecuteCCRequest<List<CuttingGroupListModel>>(request);
        }
        /// <summary>
        /// Gets the cutting amount.
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<CuttingAmountListModel> GetCuttingAmount(CuttingAmountSearch param)
        {
            var request = new RestRequest(resource + "/CuttingAmount", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            return ExecuteCCRequest<List<CuttingAmountListModel>>(request);
        }
        /// <summary>
        /// Get the reader station value objec tdynamic. 
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<ValueObjectDynamicListModel> GetReaderStation(BasicSearchModel param)
        {
            // This takes the concrete BasicSearchModel rather than ISearchModel, and the rows come
            // back as ValueObjectDynamicListModel.
            var request = new RestRequest(resource + "/ReaderStation", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            return ExecuteCCRequest<List<ValueObjectDynamicListModel>>(request);
        }
    }
}
