/*
 * Client for the form REST endpoints, built on BaseAPILogic in the same way as the other API
 * classes. Each method puts ids into URL segments, sends search objects as GET query parameters,
 * or posts models as JSON, then reads the typed result through ExecuteCCRequest<T>. The calls
 * cover a form's fields, preview models looked up by form, service, status transaction, request or
 * button action, bulk request data and default request values.
 */
using MelneDor.Domain.Models;
using System.Collections.Generic;
using System.Web;
using RestSharp;
using System;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;

namespace MelneDor.Logics
{
    public class FormAPI : BaseAPILogic<Form, FormAPI>
    {

        public List<Field> GetFields(int formId)
        {
            RestRequest restRequest = new RestRequest(resource + "/{formId}/Fields");
            restRequest.AddParameter("formId", formId, ParameterType.UrlSegment);
            return ExecuteCCRequest<List<Field>>(restRequest);
        }

        public PreviewFormModel PreviewFormModelByFormId(int formId)
        {
            RestRequest restRequest = new RestRequest(resource + "/{formId}/PreviewFormByForm");
            restRequest.AddParameter("formId", formId, ParameterType.UrlSegment);
            return ExecuteCCRequest<PreviewFormModel>(restRequest);
        }

        public PreviewFormModel PreviewFormModelForButtonAction(PreviewFormModelButtonActionParam param)
        {
            RestRequest restRequest = new RestRequest(resource + "/PreviewFormModelForButtonAction");
            restRequest.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<PreviewFormModel>(restRequest);
        }

        public PreviewFormModel PreviewFormModelByServiceId(int serviceId)
        {
            RestRequest restRequest = new RestRequest(resource + "/{serviceId}/PreviewFormBySerivce");
            restRequest.AddParameter("serviceId", serviceId, ParameterType.UrlSegment);
            return ExecuteCCRequest<PreviewFormModel>(restRequest);
        }

        /// <summary>
        /// Both placeholders in the path are filled from UrlSegment parameters with the same names.
        /// </summary>
        public PreviewFormModel PreviewFormModelByStatusTransactionId(long requestId, int statusTransactionId)
        {
            RestRequest restRequest = new RestRequest(resource + "/{requestId}/{statusTransactionId}/PreviewFormByStatusTransaction");
            restRequest.AddParameter("requestId", requestId, ParameterType.UrlSegment);
            restRequest.AddParameter("statusTransactionId", statusTransactionId, ParameterType.UrlSegment);
            return ExecuteCCRequest<PreviewFormModel>(restRequest);
        }

        public PreviewFormModel PreviewFormHeaderByRequestId(long requestId)
        {
            RestRequest restRequest = new RestRequest(resource + "/{requestId}/PreviewFormHeaderByRequest");
            restRequest.AddParameter("requestId", requestId, ParameterType.UrlSegment);
            return ExecuteCCRequest<PreviewFormModel>(restRequest);
        }

        /// <summary>
        /// Posts the request ids as JSON in one call and returns preview data for all of them.
        /// </summary>
        public List<PreviewFromRequestData> PreviewFormRequestDatasByRequestIds(PreviewFormRequestDataSearch model)
        {
            RestRequest restRequest = new RestRequest(resource + "/PreviewFormRequestDataByRequestIds", Method.POST);
            // Sets a timeout of 30 minutes, which is 1,800,000 milliseconds, for this request
            // only.
            restRequest.Timeout = (int)TimeSpan.FromMinutes(30).TotalMilliseconds;
            restRequest.AddJsonBody(model);
            return ExecuteCCRequest<List<PreviewFromRequestData>>(restRequest);
        }

        public List<ServiceFormOutfaceModel> ServiceFormOutfaceModels(ServiceFormSearch search)
        {
            RestRequest restRequest = new RestRequest(resource + "/ServiceForm");
            restRequest.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteCCRequest<List<ServiceFormOutfaceModel>>(restRequest);
        }

        /// <summary>
        /// Posts the preparation model and returns default request data values built by the server.
        /// </summary>
        public List<RequestDataOutface> PrepareDefaultRequestDataValue(PrepareDefaultValueRequestData prepare)
        {
            RestRequest restRequest = new RestRequest(resource + "/PrepareDefaultValueData", Method.POST);
            restRequest.AddJsonBody(prepare);
            return ExecuteCCRequest<List<RequestDataOutface>>(restRequest);
        }
    }
}
