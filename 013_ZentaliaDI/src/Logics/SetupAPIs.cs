using RestSharp;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;

namespace Zentalia.DI.Logics
{
    public class CompanyAPI : DITBaseAPILogic<Company, int, CompanyAPI, CompanyDto, CompanyViewDto>
    {
        /// <summary>
        /// Asks the server for the user's current company and branch and keeps them in
        /// DIShareValue.
        /// </summary>
        public void LoadShareValue()
        {
            AssignCurrentCompany();
        }
    }

    public class BranchAPI : DITBaseAPILogic<Branch, int, BranchAPI, BranchDto, BranchViewDto>
    {
    }

    public class ReportRunAPI : DITBaseAPILogic<ReportRun, int, ReportRunAPI, ReportRunDto, ReportRunViewDto>
    {
        /// <summary>
        /// The current company's report run of the running quarter (null when none is open).
        /// </summary>
        public ReportRunViewDto CurrentQuarter()
        {
            var request = new RestRequest(Resource + "/CurrentQuarter", Method.GET);
            return ExecuteRequest<ReportRunViewDto>(request);
        }

        public ReportRunViewDto FinalizeReport(int id)
        {
            var request = new RestRequest(Resource + "/{id}/Finalize", Method.PUT);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            return ExecuteRequest<ReportRunViewDto>(request);
        }

        public ReportRunViewDto SignSignature(SignReportRunDto payload)
        {
            var request = new RestRequest(Resource + "/{id}/Sign", Method.PUT);
            request.AddParameter("id", payload.Id, ParameterType.UrlSegment);
            request.AddJsonBody(payload);
            return ExecuteRequest<ReportRunViewDto>(request);
        }
    }
}
