/*
 * Exports setup data for a set of service ids and imports it back; ImportSetting takes the same
 * ExportSettingReturnOutface type that ExportSetting returns.
 */
using RestSharp;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using System.Collections.Generic;

namespace MelneDor.Logics
{
    public class SyncToolAPI : BaseAPILogic<SyncTool, SyncToolAPI>
    {
        public ExportSettingReturnOutface ExportSetting(List<int> serviceIds)
        {
            var request = new RestRequest($"{resource}/ExportSetup", Method.GET);
            // Each id becomes a repeated serviceId query pair, so [3, 7] sends
            // serviceId=3&serviceId=7; an empty list sends none.
            serviceIds.ForEach(x => request.AddParameter("serviceId", x, ParameterType.QueryString));

            return ExecuteCCRequest<ExportSettingReturnOutface>(request);
        }

        public ImportSettingReturnOutface ImportSetting(ExportSettingReturnOutface setup)
        {
            var request = new RestRequest($"{resource}/ImportSetup", Method.PUT);

            request.AddJsonBody(setup);

            return ExecuteCCRequest<ImportSettingReturnOutface>(request);
        }
    }
}
