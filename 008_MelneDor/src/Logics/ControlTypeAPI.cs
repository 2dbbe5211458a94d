/*
 * Client for the control-type REST endpoints inherited from BaseAPILogic. Each method builds a
 * RestRequest at resource plus a path and passes it to ExecuteCCRequest<T>, which returns the
 * typed response. The input travels in one of three ways: as a JSON body on POST, as query
 * parameters built by GetQueryParameters on the default GET, or as a named URL segment. No method
 * caches or changes its result, so every call is a fresh server round trip.
 */
using Newtonsoft.Json.Linq;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using MelneDor.Domain.SearchModels;
using RestSharp;
using static MelneDor.Domain.OutfaceModels.UserByStationCustomColumPedingResult;

namespace MelneDor.Logics
{
    public class ControlTypeAPI : BaseAPILogic<ControlType, ControlTypeAPI>
    {
        /// <summary>
        /// Posts the search object as JSON and returns the dropdown items the server sends back.
        /// </summary>
        public List<CCDropDownItemModel> ExSearchDatasource(ExSearchComboSearch param)
        {
            RestRequest restRequest = new RestRequest(resource + "/ExSearchDatasource", Method.POST);
            restRequest.AddJsonBody(param);
            return ExecuteCCRequest<List<CCDropDownItemModel>>(restRequest);
        }

        public List<CCDropDownItemModel> ExSearchDatasourceByControlType(ExSearchComboByControlTypeSearch param)
        {
            RestRequest restRequest = new RestRequest(resource + "/ExSearchDatasourceByControlType", Method.POST);
            restRequest.AddJsonBody(param);
            return ExecuteCCRequest<List<CCDropDownItemModel>>(restRequest);
        }

        /// <summary>
        /// Same input as ExSearchDatasource, but the server returns a single item for the selected
        /// value instead of a list.
        /// </summary>
        public CCDropDownItemModel ExSearchFindSelectedValue(ExSearchComboSearch param)
        {
            RestRequest restRequest = new RestRequest(resource + "/ExSearchFindSelectedValue", Method.POST);
            restRequest.AddJsonBody(param);
            return ExecuteCCRequest<CCDropDownItemModel>(restRequest);
        }

        /// <summary>
        /// Sends the id list as a JSON array in one POST, so several control types are fetched in a
        /// single request.
        /// </summary>
        public List<ControlType> ControlTypeForPreview(List<int> ids)
        {
            RestRequest restRequest = new RestRequest(resource + "/ControlTypeForPreview", Method.POST);
            restRequest.AddJsonBody(ids);
            return ExecuteCCRequest<List<ControlType>>(restRequest);
        }

        /// <summary>
        /// Wraps the id in a one-element list. A null response or an empty list gives null.
        /// </summary>
        public ControlType ControlTypeForPreview(int id)
        {
            return ControlTypeForPreview(new List<int> { id })?.FirstOrDefault();
        }

        /// <summary>
        /// RestRequest without a method uses GET, and GetQueryParameters turns the search object
        /// into query string parameters.
        /// </summary>
        public List<ControlTypeFormOutfaceModel> ControlTypeFormModels(ControlTypeFormSearch search)
        {
            RestRequest restRequest = new RestRequest(resource + "/ControlTypeForm");
            restRequest.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteCCRequest<List<ControlTypeFormOutfaceModel>>(restRequest);
        }

        public List<ControlTypeControlTypeOutfaceModel> ControlTypeControlTypeModels(ControlTypeControlTypeSearch search)
        {
            RestRequest restRequest = new RestRequest(resource + "/ControlTypeControlType");
            restRequest.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteCCRequest<List<ControlTypeControlTypeOutfaceModel>>(restRequest);
        }

        /// <summary>
        /// Posts the whole control type and returns the object the server sends back, not the one
        /// passed in.
        /// </summary>
        public ControlType Copy(ControlType controlType)
        {
            RestRequest restRequest = new RestRequest(resource + "/Copy", Method.POST);
            restRequest.AddJsonBody(controlType);
            return ExecuteCCRequest<ControlType>(restRequest);
        }

        public List<ControlTypeListModel> GetUserUpdateableExtraDataControlTypes(ControlTypeUpdateExtraDataSearch param)
        {
            RestRequest restRequest = new RestRequest(resource + "/GetUserUpdateableExtraDataControlTypes");
            restRequest.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<List<ControlTypeListModel>>(restRequest);
        }

        /// <summary>
        /// Result and parameter types come from the nested names brought in by the static using of
        /// UserByStationCustomColumPedingResult.
        /// </summary>
        public UserByStationCustomColumPedingResult UserByStationCustomColumnPending(UserByStationCustomColumPedingParam param)
        {
            RestRequest restRequest = new RestRequest(resource + "/UserByStationCustomColumnPending");
            restRequest.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<UserByStationCustomColumPedingResult>(restRequest);
        }

        public List<SequenceControlListModel> SequenceControlList(SequenceControlSearch param)
        {
            RestRequest restRequest = new RestRequest(resource + "/SequenceControlList");
            restRequest.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<List<SequenceControlListModel>>(restRequest);
        }

        /// <summary>
        /// The {userId} placeholder is filled by the UrlSegment parameter of the same name, so the
        /// two names must match.
        /// </summary>
        public int CountRemainSequneceControl(int userId)
        {
            RestRequest restRequest = new RestRequest(resource + "/CountRemainSequneceControl/{userId}");
            restRequest.AddParameter("userId", userId, ParameterType.UrlSegment);
            return ExecuteCCRequest<int>(restRequest);
        }

        public List<RequestCustomPairValueResult> GetCustomePairComparedResult(GetCustomPairOutface param)
        {
            RestRequest restRequest = new RestRequest(resource + "/GetCustomPairComparedResult", Method.POST);
            restRequest.AddJsonBody(param);
            return ExecuteCCRequest<List<RequestCustomPairValueResult>>(restRequest);
        }

        /// <summary>
        /// The controlTypeId segment is substituted into the path the same way as in
        /// CountRemainSequneceControl.
        /// </summary>
        public List<ControlTypeGrant> GetControlTypeGrants(int controlTypeId)
        {
            RestRequest restRequest = new RestRequest(resource + "/ControlTypeGrants/{controlTypeId}");
            restRequest.AddParameter("controlTypeId", controlTypeId, ParameterType.UrlSegment);
            return ExecuteCCRequest<List<ControlTypeGrant>>(restRequest);
        }

        public List<ControlTypeCustomValueOuface> GetControlTypeCustomValues(int controlTypeId)
        {
            RestRequest restRequest = new RestRequest(resource + "/ControlTypeCustomValue/{controlTypeId}");
            restRequest.AddParameter("controlTypeId", controlTypeId, ParameterType.UrlSegment);
            return ExecuteCCRequest<List<ControlTypeCustomValueOuface>>(restRequest);
        }

        /// <summary>
        /// Posted as JSON because the condition parameters are sent in the body rather than the
        /// query string.
        /// </summary>
        public List<ControlTypeByCondition> ControlTypeByCondition(ControlTypeByConditionParam param)
        {
            RestRequest restRequest = new RestRequest(resource + "/ControlTypeByCondition", Method.POST);
            restRequest.AddJsonBody(param);
            return ExecuteCCRequest<List<ControlTypeByCondition>>(restRequest);
        }

        /// <summary>
        /// Forwards to ControlTypeByCondition, so both names send the same request.
        /// </summary>
        public List<ControlTypeByCondition> FindControlTypeByCondition(ControlTypeByConditionParam param) => ControlTypeByCondition(param);

        /// <summary>
        /// Returns value objects for a dynamic combo box, with the search fields sent as query
        /// parameters.
        /// </summary>
        public List<ValueObject> DynamicComboBoxDatasource(DynamicComboBoxSearchParam param)
        {
            RestRequest restRequest = new RestRequest(resource + "/DynamicComboBoxDatasource");
            restRequest.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<List<ValueObject>>(restRequest);
        }

    }
}
