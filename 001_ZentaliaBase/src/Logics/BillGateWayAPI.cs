/*
 * Typed client for the BillGateWay routes of the shared API base. The constructor sets resource to
 * "BillGateWay", and every path is built under that prefix. Each method builds one RestRequest and
 * attaches either a JSON body, query parameters from GetQueryParameters, or a URL segment. It then
 * hands the request to ExecuteRequest, which deserializes the reply into the stated return type.
 * Most methods return the BillGateWayAPIResult wrapper unchanged. DigitalBillConsumerList unwraps
 * it, while a few routes reply with bare lists or response objects.
 */
using RestSharp;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;

namespace Zentalia.Base.Logics
{
    public class BillGateWayAPI : BaseAPILogic<BillGateWayOutface, BillGateWayAPI>
    {
        public BillGateWayAPI() : base()
        {
            resource = "BillGateWay";
        }

        public List<DigitalBillConsumerInquiryList> InquiryDigitalBillConsumerAsync(List<int> installationIds)
        {
            // The installation ids are sent as a bare JSON array body, and the list from
            // ExecuteRequest is returned as is.
            var request = new RestRequest($"{resource}/DigitalBillConsumerInquiryByInstallationIds", Method.POST);
            request.AddJsonBody(installationIds);
            return ExecuteRequest<List<DigitalBillConsumerInquiryList>>(request);
        }

        public BillGateWayAPIResult<DigitalBillConsumer> FindDigitalBillConsumerByCode(string consumerCode)
        {
            // The consumer code is written straight into the path, so code "A1" requests
            // BillGateWay/DigitalBillConsumer/A1.
            var request = new RestRequest($"{resource}/DigitalBillConsumer/{consumerCode}", Method.GET);
            request.AddParameter("consumerCode", consumerCode, ParameterType.UrlSegment);
            return ExecuteRequest<BillGateWayAPIResult<DigitalBillConsumer>>(request);
        }

        public BillGateWayAPIResult<DigitalBillConsumer> UpdateDigitalBillConsumer(DigitalBillConsumer model)
        {
            var request = new RestRequest($"{resource}/DigitalBillConsumer", Method.PUT);
            request.AddJsonBody(model);
            return ExecuteRequest<BillGateWayAPIResult<DigitalBillConsumer>>(request);
        }

        public BillGateWayAPIResult<List<DigitalBillConsumerActivityLog>> GetDigitalBillConsumerActivityLogs(ConsumerActivityLogSearch param)
        {
            var request = new RestRequest($"{resource}/DigitalBillConsumer/ActivityLogs", Method.GET);
            // The search object is turned into query-string parameters, because a GET request
            // carries no body here.
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<BillGateWayAPIResult<List<DigitalBillConsumerActivityLog>>>(request);
        }

        public BillGateWayAPIResult<SolrazoBiller> GetBiller()
        {
            // GetBiller and UpdateBiller share the Biller route; the HTTP verb alone picks read
            // (GET) or replace (PUT with the model as body).
            var request = new RestRequest($"{resource}/Biller", Method.GET);
            return ExecuteRequest<BillGateWayAPIResult<SolrazoBiller>>(request);
        }

        public BillGateWayAPIResult<SolrazoBiller> UpdateBiller(SolrazoBiller model)
        {
            var request = new RestRequest($"{resource}/Biller", Method.PUT);
            request.AddJsonBody(model);
            return ExecuteRequest<BillGateWayAPIResult<SolrazoBiller>>(request);
        }

        public List<DigitalBillConsumerListModel> DigitalBillConsumerList(DigitalBillConsumerSearchModel model)
        {
            var request = new RestRequest($"{resource}/DigitalBillConsumerList", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(model));
            // Only this method returns the inner Result, so callers get the list itself rather
            // than the wrapper.
            return ExecuteRequest<BillGateWayAPIResult<List<DigitalBillConsumerListModel>>>(request).Result;
        }

        public BillGateWayAPIResult<DigitalBillConsumer> ApproveBillAsModel(DigitalBillConsumer model)
        {
            var request = new RestRequest($"{resource}/DigitalBillConsumer/ApproveBillAsModel", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<BillGateWayAPIResult<DigitalBillConsumer>>(request);
        }

        public BillGateWayAPIResult<DigitalBillConsumer> UpdateBillAsModelUrl(UpdateBillAsModelAccessUrlModel model)
        {
            // The doubled braces keep a literal {consumerCode} placeholder, and RestSharp fills it
            // from the UrlSegment parameter. For example, ConsumerCode "C7" becomes
            // BillGateWay/DigitalBillConsumer/C7/UpdateBillAsModelAccessUrl, and the whole model
            // is still sent as the body.
            var request = new RestRequest($"{resource}/DigitalBillConsumer/{{consumerCode}}/UpdateBillAsModelAccessUrl", Method.PUT);
            request.AddParameter("consumerCode", model.ConsumerCode, ParameterType.UrlSegment);
            request.AddJsonBody(model);
            return ExecuteRequest<BillGateWayAPIResult<DigitalBillConsumer>>(request);
        }

        public List<Billing> RePushBillingsBGSyncData(RePushBilling rePushBilling)
        {
            // Unlike most routes here, the reply is a plain list of Billing records with no
            // BillGateWayAPIResult wrapper.
            var request = new RestRequest($"{resource}/RePushBillingData", Method.PUT);
            request.AddJsonBody(rePushBilling);
            return ExecuteRequest<List<Billing>>(request);
        }

        public DigitalBillNotificationResponse DigitalBillNotification(HangedDigitalBillNotifySearch param)
        {
            var request = new RestRequest($"{resource}/DigitalBillNotification", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<DigitalBillNotificationResponse>(request);
        }

        public RepushNotificationResponseOutface RepushNotification(BatchRepushNotificaiton repushNfInquiries)
        {
            var request = new RestRequest($"{resource}/RepushNotification", Method.PUT);
            request.AddJsonBody(repushNfInquiries);
            return ExecuteRequest<RepushNotificationResponseOutface>(request);
        }

        public List<Channel> GetDigitalBillNotificationChannels()
        {
            var request = new RestRequest($"{resource}/GetDigitalBillNotificationChannels", Method.GET);
            return ExecuteRequest<List<Channel>>(request);
        }

        public BillGateWayAPIResult<BillerMapRequestModel> UpdateBillerModelMap(BillerMapRequestModel model)
        {
            // The write sends a BillerMapRequestModel, but the GET on the same route returns a
            // BillerMapResponseModel, so the two shapes need not match.
            var request = new RestRequest($"{resource}/BillerMapModel", Method.PUT);
            request.AddJsonBody(model);
            return ExecuteRequest<BillGateWayAPIResult<BillerMapRequestModel>>(request);
        }

        public BillGateWayAPIResult<BillerMapResponseModel> GetBillerModelMap()
        {
            var request = new RestRequest($"{resource}/BillerMapModel", Method.GET);
            return ExecuteRequest<BillGateWayAPIResult<BillerMapResponseModel>>(request);
        }

        public BillGateWayAPIResult<DigitalBillConsumer> GenerateOrUpdateJObjectBillCredential(GenerateOrUpdateClientCredentialModel model)
        {
            // The path is spelled JObectBillCredential, and it must match the server route exactly
            // as written.
            var request = new RestRequest($"{resource}/DigitalBillConsumer/JObectBillCredential", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<BillGateWayAPIResult<DigitalBillConsumer>>(request);
        }
    }
}
