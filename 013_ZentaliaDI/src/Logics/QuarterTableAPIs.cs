/*
 * Typed API clients for the quarterly tables T01 to T05. Each one closes DIBaseAPILogic over its
 * entity, its own type and two DTO types, so the empty classes take all their behavior from that
 * base. T03DistributionFacilityAPI adds one query: it posts the filter as JSON under its Resource
 * and reads back a paginated page of line rows.
 */
using RestSharp;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;

namespace Zentalia.DI.Logics
{
    public class T01GeneratorFacilityAPI : DIBaseAPILogic<T01GeneratorFacility, T01GeneratorFacilityAPI, T01GeneratorFacilityUpdateDto, T01GeneratorFacilityViewDto>
    {
    }

    public class T02EnergyGenerationAPI : DIBaseAPILogic<T02EnergyGeneration, T02EnergyGenerationAPI, T02EnergyGenerationUpdateDto, T02EnergyGenerationViewDto>
    {
    }

    public class T03DistributionFacilityAPI : DIBaseAPILogic<T03DistributionFacility, T03DistributionFacilityAPI, T03DistributionFacilityDto, T03DistributionFacilityViewDto>
    {
        /// <summary>
        /// The line lengths (new and cumulative, by period) of the facilities the query names.
        /// </summary>
        public PaginatedResult<T03DistributionFacilityLineListModel> QueryLine(BasicQueryParam param)
        {
            // Appending to Resource keeps the line query under this API's own resource path rather
            // than a fixed address.
            var request = new RestRequest(Resource + "/Line/query", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<PaginatedResult<T03DistributionFacilityLineListModel>>(request);
        }
    }

    public class T04TransformerAPI : DIBaseAPILogic<T04Transformer, T04TransformerAPI, T04TransformerUpdateDto, T04TransformerViewDto>
    {
    }

    public class T05CustomerAPI : DIBaseAPILogic<T05Customer, T05CustomerAPI, T05CustomerDto, T05CustomerViewDto>
    {
    }
}
