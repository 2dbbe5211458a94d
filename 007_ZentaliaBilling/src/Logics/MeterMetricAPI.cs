/*
 * Builds REST requests for meter-metric endpoints under the inherited resource path and passes
 * each one to the inherited ExecuteRequest, which returns the deserialized result. The read calls
 * put the metric id into the path. The action calls send their parameter object as the JSON body.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;

namespace Zentalia.Billing.Logics
{
    using Domain.ListModels;
    using Domain.OutfaceModels;
    using Zentalia.Domain.Models;
    public class MeterMetricAPI : LongBaseAPILogic<MeterMetric, MeterMetricAPI>
    {
        public List<MeterMetricDetailListModel> DetailList(long meterMetricId)
        {
            // The id is placed straight into the path, so id 42 gives resource/42/Details.
            RestRequest request = new RestRequest($"{resource}/{meterMetricId}/Details", Method.GET);
            return ExecuteRequest<List<MeterMetricDetailListModel>>(request);
        }
        public List<Domain.Models.MeterMetricLog> Logs(long meterMetricId)
        {
            RestRequest request = new RestRequest($"{resource}/{meterMetricId}/Logs", Method.GET);
            return ExecuteRequest<List<Domain.Models.MeterMetricLog>>(request);
        }
        public int Retry(MeterMetricActionParam param)
        {
            RestRequest request = new RestRequest(resource + "/Retry", Method.POST);

            request.AddJsonBody(param);
            // The int is passed back from the server as it is; nothing here checks it.
            return ExecuteRequest<int>(request);
        }
        public int Cancel(MeterMetricActionParam param)
        {
            // Cancel sends its parameters as a JSON body on a DELETE request, so the endpoint must
            // read a body on that verb.
            RestRequest request = new RestRequest(resource + "/Cancel", Method.DELETE);

            request.AddJsonBody(param);
            return ExecuteRequest<int>(request);
        }
        public List<ManualPullOmmdReadingResult> ManualPullReding(ManualPullOmmdReadingParam param)
        {
            // One request pulls readings for everything named in the parameter object and returns
            // one result entry per item from the server.
            RestRequest request = new RestRequest(resource + "/ManualPullReadings", Method.POST);

            request.AddJsonBody(param);
            return ExecuteRequest<List<ManualPullOmmdReadingResult>>(request);
        }
    }
}
