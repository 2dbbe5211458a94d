/*
 * Exports service definitions and imports them through calls that share ExportServiceModel.
 * ExportService or FindExportModel produces one, and ImportServiceCheck posts it back for
 * checking. ImportService then submits a SubmitTransferServiceModel and returns the resulting
 * Transfer. Every call raises the request timeout: 10 minutes for the first three and 30 for the
 * import.
 */
using RestSharp;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using System;
using System.Collections.Generic;

namespace MelneDor.Logics
{
    public class TransferAPI : BaseAPILogic<Transfer, TransferAPI>
    {
        public ExportServiceModel FindExportModel(FindExportModelParam param)
        {
            var request = new RestRequest($"{resource}/FindExportModel", Method.POST);
            request.AddJsonBody(param);

            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;

            return ExecuteCCRequest<ExportServiceModel>(request);
        }

        public ExportServiceModel ExportService(List<int> serviceIds)
        {
            var request = new RestRequest($"{resource}/ExportService", Method.GET);
            // nameof(serviceIds) sends the key serviceIds, repeated once per id, so renaming the
            // parameter changes the query key; the sync tool uses serviceId instead.
            serviceIds.ForEach(x => request.AddParameter(nameof(serviceIds), x, ParameterType.QueryString));

            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;

            return ExecuteCCRequest<ExportServiceModel>(request);
        }

        public ImportServiceCheckResult ImportServiceCheck(ExportServiceModel model)
        {
            var request = new RestRequest($"{resource}/ImportServiceCheck", Method.POST);
            request.AddJsonBody(model);

            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;

            return ExecuteCCRequest<ImportServiceCheckResult>(request);
        }

        public Transfer ImportService(SubmitTransferServiceModel model)
        {
            var request = new RestRequest($"{resource}/ImportService", Method.POST);
            request.AddJsonBody(model);

            // 30 minutes is 1800000 ms, three times the limit of the other calls here.
            request.Timeout = (int)TimeSpan.FromMinutes(30).TotalMilliseconds;

            return ExecuteCCRequest<Transfer>(request);
        }
    }
}
