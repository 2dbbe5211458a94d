/*
 * Wraps three REST calls for quarter report runs on top of the shared base API logic; each builds
 * a request under Resource and passes it to ExecuteRequest, which returns the typed result.
 */
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using RestSharp;

namespace Zentalia.DI.Logics.QuarterReport
{
    public class QuarterReportRunAPI : DIBaseAPILogic<QuarterReportRun, QuarterReportRunAPI, QuarterReportRunDto, QuarterReportRunViewDto>
    {
        public QuarterReportRunViewDto GetByQuarterReport(int reportRunId, int quarterReportId)
        {
            // The path puts quarterReportId before reportRunId, the reverse of the argument order;
            // for example (5, 9) requests Resource/GetByQuarterReport/9/5.
            var request = new RestRequest(string.Format("{0}/{1}/{2}/{3}", Resource, "GetByQuarterReport", quarterReportId, reportRunId), Method.GET);
            request.AddParameter("quarterReportId", quarterReportId, ParameterType.UrlSegment);
            request.AddParameter("reportRunId", reportRunId, ParameterType.UrlSegment);
            return ExecuteRequest<QuarterReportRunViewDto>(request, true);
        }

        public bool HandleOperation(QuarterReportRunDto dto)
        {
            // The whole dto goes in the JSON body, and the bool result is read from the response.
            var request = new RestRequest(Resource + "/" + "HandleOperation", Method.POST);
            request.AddJsonBody(dto);
            return ExecuteRequest<bool>(request, true);
        }

        public bool EnsureOperationalState(int reportRunId, int quarterReportId)
        {
            // Here reportRunId comes first in the path, so (5, 9) requests
            // Resource/EnsureOperationalState/5/9.
            var request = new RestRequest(string.Format("{0}/{1}/{2}/{3}", Resource, "EnsureOperationalState", reportRunId, quarterReportId), Method.POST);
            request.AddParameter("quarterReportId", quarterReportId, ParameterType.UrlSegment);
            request.AddParameter("reportRunId", reportRunId, ParameterType.UrlSegment);
            return ExecuteRequest<bool>(request, true);
        }
    }
}
