using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Meter.Logics
{
    /// <summary>
    /// The BaseAPILogic members, typed by Meter and this class, plus a batch of meters, a meter's
    /// installations and its reading history.
    /// </summary>
    public partial class MeterAPI : BaseAPILogic<Domain.Models.Meter, MeterAPI>
    {
        /// <summary>
        /// Adds one meter a serial of the batch; returns the saved batch.
        /// </summary>
        public MeterBatch AddBatchMeter(MeterBatch batch)
        {
            var request = new RestRequest(resource + "/AddBatchMeter", Method.POST);
            request.AddJsonBody(batch);
            return ExecuteRequest<MeterBatch>(request);
        }

        public List<MeterInstallationListModel> GetMeterInstallation(int meterId)
        {
            var request = new RestRequest(resource + "/MeterInstallation/{meterId}", Method.GET);
            request.AddParameter("meterId", meterId, ParameterType.UrlSegment);
            return ExecuteRequest<List<MeterInstallationListModel>>(request);
        }

        public List<MeterHistory> MeterHistories(MeterHistorySearch search)
        {
            var request = new RestRequest(resource + "/MeterHistories", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<MeterHistory>>(request);
        }
    }
}
