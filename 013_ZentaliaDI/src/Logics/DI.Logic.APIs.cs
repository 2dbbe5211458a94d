/*
 * Client-side wrappers that call a REST service through RestSharp, with one class per entity, each
 * built on a shared generic base that supplies the Resource path, request execution and
 * query-parameter building. Each custom method builds a RestRequest by appending a fixed sub-path
 * or an id to Resource. It then attaches parameters or a JSON body and hands the request to
 * ExecuteRequest for the typed response. Several classes add nothing and rely wholly on inherited
 * members.
 */
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Domain.Models;


namespace Zentalia.DI.Logics
{
    public class T10EnergyPurchaseAPI : DIBaseAPILogic<T10EnergyPurchase, T10EnergyPurchaseAPI, T10EnergyPurchaseDto, T10EnergyPurchaseViewDto>
    {
        /// <summary>
        /// Fetches recent purchase details for the source and copies only MeterClass, MeterCode,
        /// Multiplier and Previous into new detail DTOs, so every other field keeps its default. A
        /// null or empty response yields a new empty list, so this method never returns null. Rows
        /// are ordered by MeterClass and then MeterCode, so (B,2), (A,9), (A,1) becomes (A,1),
        /// (A,9), (B,2).
        /// </summary>
        public List<EnergyPurchaseDetailDto> GetSuggestedMetersBySourceAsync(int energySourceId)
        {
            RestRequest request = new RestRequest(Resource + string.Format("/{0}/suggestedMeters", energySourceId), Method.GET);
            request.AddParameter("energySourceId", energySourceId, ParameterType.UrlSegment);
            var recentItems = ExecuteRequest<List<RecentEnergyPurchaseDetailDto>>(request);
            if (recentItems != null && recentItems.Any())
            {
                var result = from rt in recentItems
                             select new EnergyPurchaseDetailDto()
                             {
                                 MeterClass = rt.MeterClass,
                                 MeterCode = rt.MeterCode,
                                 Multiplier = rt.Multiplier,
                                 Previous = rt.Previous,

                             };
                return result.OrderBy(x => x.MeterClass).ThenBy(x => x.MeterCode).ToList();
            }
            else return new List<EnergyPurchaseDetailDto>();
        }

        /// <summary>
        /// Issues a GET on Resource/FindRecent/{licenseeId}, with the id already written into the
        /// path by string.Format, and returns whatever ExecuteRequest deserializes.
        /// </summary>
        public T10EnergyPurchaseViewDto FindRecent(int licenseeId)
        {
            RestRequest request = new RestRequest(Resource + string.Format("/{0}/{1}", "FindRecent", licenseeId), Method.GET);
            request.AddParameter("licenseeId", licenseeId, ParameterType.UrlSegment);
            return ExecuteRequest<T10EnergyPurchaseViewDto>(request);
        }
    }
     
    public class T09EnergySourceAPI : DIBaseAPILogic<T09EnergySource, T09EnergySourceAPI, T09EnergySourceDto, T09EnergySourceViewDto>
    {
        /// <summary>
        /// Same request shape as the purchase client's FindRecent, but typed to the energy source
        /// view DTO.
        /// </summary>
        public T09EnergySourceViewDto FindRecent(int licenseeId)
        {
            RestRequest request = new RestRequest(Resource + string.Format("/{0}/{1}", "FindRecent", licenseeId), Method.GET);
            request.AddParameter("licenseeId", licenseeId, ParameterType.UrlSegment);
            return ExecuteRequest<T09EnergySourceViewDto>(request);
        }
    }
     
    /// <summary>
    /// Adds no members, so all behavior comes from the generic base specialized for the T08 entity
    /// and DTO types.
    /// </summary>
    public class T08EnergySold2LicenseeAPI : DIBaseAPILogic<T08EnergySoldLicensee, T08EnergySold2LicenseeAPI, T08EnergySoldLicenseeDto, T08EnergySoldLicenseeViewDto>
    {

    }

    /// <summary>
    /// Adds no members and relies entirely on the base specialized for the T07 types.
    /// </summary>
    public class T07EnergySold2CustomerAPI : DIBaseAPILogic<T07EnergySold, T07EnergySold2CustomerAPI, T07EnergySoldDto, T07EnergySoldViewDto>
    {
        
    }

   
    public class T06LicenseeConsumerAPI : DIBaseAPILogic<T06LicenseeConsumer, T06LicenseeConsumerAPI, T06LicenseeConsumerDto, T06LicenseeConsumerViewDto>
    {
        /// <summary>
        /// Sends a GET to Resource/LicenseeConsumerDetails with the query parameters that
        /// GetQueryParameters builds from param appended to the request. It returns one page of
        /// detail rows wrapped in PaginatedResult.
        /// </summary>
        public PaginatedResult<T06LicenseeConsumerDetailListModel> Details(BasicQueryParam param)
        {
            RestRequest request = new RestRequest(Resource + "/LicenseeConsumerDetails", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<PaginatedResult<T06LicenseeConsumerDetailListModel>>(request);
        }
    }

    /// <summary>
    /// Uses the long-keyed base and fills both DTO slots with BaseDto&lt;int&gt;, so it exchanges
    /// no entity-specific DTO, and it adds no members.
    /// </summary>
    public class AuditTrailAPI : DILongBaseAPILogic<AuditTrail, AuditTrailAPI, BaseDto<int>, BaseDto<int>>
    {
    }

    /// <summary>
    /// Each method POSTs to a distinct sub-path under Resource and returns the bool the service
    /// replies with, and bool also fills the base's view-DTO slot.
    /// </summary>
    public class RequestSyncDataAPI : DIBaseAPILogic<RequestSyncData ,RequestSyncDataAPI, ReportFilterQueueRequestSync, bool>
    {
        /// <summary>
        /// Serializes the filter as the JSON body, and the other filtered sync methods follow this
        /// pattern, differing only in their sub-path.
        /// </summary>
        public bool RequestSyncTransformer(ReportFilterQueueRequestSync param)
        {
            RestRequest request = new RestRequest(Resource + "/Transformer", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<bool>(request);
        }

        public bool RequestSyncCustomerDetail(ReportFilterQueueRequestSync param)
        {
            RestRequest request = new RestRequest(Resource + "/CustomerDetail", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<bool>(request);
        }

        public bool RequestSyncLicenseeConsumer(ReportFilterQueueRequestSync param)
        {
            RestRequest request = new RestRequest(Resource + "/LicenseeConsumer", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<bool>(request);
        }

        public bool RequestSyncEnergySold2Customer(ReportFilterQueueRequestSync param)
        {
            RestRequest request = new RestRequest(Resource + "/EnergySold2Customer", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<bool>(request);
        }

        public bool RequestSyncEnergySold2Licensee(ReportFilterQueueRequestSync param)
        {
            RestRequest request = new RestRequest(Resource + "/EnergySold2Licensee", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<bool>(request);
        }

        public bool RequestSyncEnergyDistribution(ReportFilterQueueRequestSync param)
        {
            RestRequest request = new RestRequest(Resource + "/EnergyDistribution", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<bool>(request);
        }

        /// <summary>
        /// Unlike the other sync calls, this one sends its POST with no body.
        /// </summary>
        public bool RequestSyncBiller()
        {
            RestRequest request = new RestRequest(Resource + "/Biller", Method.POST);
            return ExecuteRequest<bool>(request);
        }
    }

    /// <summary>
    /// Empty model deriving from BaseActiveModel that serves as the entity type argument of
    /// RequestSyncDataAPI.
    /// </summary>
    public class RequestSyncData : BaseActiveModel
    {

    }
}
