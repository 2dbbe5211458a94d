using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using BulkOperation = Zentalia.Base.Domain.Models.BulkOperation;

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

        /// <summary>
        /// The provinces (with their villages in Children) the company distributes in.
        /// </summary>
        public PaginatedResult<LocationDistributionListModel> QueryLocDistribution(int companyId, BasicQueryParam param)
        {
            var request = new RestRequest(Resource + "/{id}/LocationDistribution/query", Method.POST);
            request.AddParameter("id", companyId, ParameterType.UrlSegment);
            request.AddJsonBody(param);
            return ExecuteRequest<PaginatedResult<LocationDistributionListModel>>(request);
        }

        /// <summary>
        /// Lays the company's distribution out again from its licensee scope (the provinces of
        /// CompanyConfigure): one row a province with its villages.
        /// </summary>
        public List<LocationDistributionListModel> ResetLocDistribution(int companyId)
        {
            var request = new RestRequest(Resource + "/{id}/LocationDistribution/Reset", Method.PUT);
            request.AddParameter("id", companyId, ParameterType.UrlSegment);
            return ExecuteRequest<List<LocationDistributionListModel>>(request);
        }

        /// <summary>
        /// Saves the families and notes of the given villages.
        /// </summary>
        public List<LocationDistributionListModel> UpdateLocDistribution(int companyId, List<LocationDistributionListModel> villages)
        {
            var request = new RestRequest(Resource + "/{id}/LocationDistribution", Method.PUT);
            request.AddParameter("id", companyId, ParameterType.UrlSegment);
            request.AddJsonBody(villages);
            return ExecuteRequest<List<LocationDistributionListModel>>(request);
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

        /// <summary>
        /// Finalizes the run: it is saved Finalized and locked, so its tables take no more
        /// changes until it is unlocked. Null when the run is not found.
        /// </summary>
        public ReportRunViewDto FinalizeReport(int id) => SetState(id, ReportRunStatus.Finalized, true);

        /// <summary>
        /// Opens a finalized run again for corrections (ReportRunAction.Unlock).
        /// </summary>
        public ReportRunViewDto Unlock(int id) => SetState(id, ReportRunStatus.Unlocked, false);

        /// <summary>
        /// Cancels the run (ReportRunAction.Cancel); its lock stays as it is.
        /// </summary>
        public ReportRunViewDto Cancel(int id) => SetState(id, ReportRunStatus.Cancelled, null);

        private ReportRunViewDto SetState(int id, ReportRunStatus status, bool? locked)
        {
            var run = Find(id);
            if (run == null) return null;
            run.Status = status;
            run.IsLocked = locked ?? run.IsLocked;
            return Update(id, run);
        }

        /// <summary>
        /// Whether the run's tables may no longer be changed: the run itself is locked (Message
        /// says so); null when the run is not found.
        /// </summary>
        public IsLockedOutface IsLocked(int id, int quarterReportId)
        {
            var run = Find(id);
            if (run == null) return null;
            return new IsLockedOutface { IsLocked = run.IsLocked, Message = run.IsLocked ? string.Format(Domain.DIResources.MsgReportRunIsLocked_, run) : string.Empty };
        }

        /// <summary>
        /// A run can be finalized when none of its tables is still open: every table run it has
        /// is finalized (Message names the others). Null when the run is not found.
        /// </summary>
        public IsFinalizableOutface IsFinalizable(int id)
        {
            if (Find(id) == null) return null;
            var param = new BasicQueryParam { PageSize = int.MaxValue };
            param.AddFilter(nameof(QuarterReportRunListModel.ReportRunId), Zentalia.Base.Domain.Constants.FilterOperator.Equal, id);
            var open = (QuarterReport.QuarterReportRunAPI.Instance.Query<QuarterReportRunListModel>(param)?.Result ?? new List<QuarterReportRunListModel>())
                .Where(x => x.ReportRunId == id && x.LastStatus != QuarterReportRunStatus.Finalized).ToList();
            return new IsFinalizableOutface { IsFinalizable = !open.Any(), Message = string.Join(", ", open.Select(x => x.QuarterReportId)) };
        }

        /// <summary>
        /// The run's status history, newest first.
        /// </summary>
        public List<ReportRunLogListModel> Logs(int id)
        {
            var request = new RestRequest(Resource + "/{id}/Logs", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            return ExecuteRequest<List<ReportRunLogListModel>>(request);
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

namespace Zentalia.DI.Logics
{
    public class BillerAPI : DIBaseAPILogic<Biller, BillerAPI, BillerDto, BillerViewDto>
    {
        /// <summary>
        /// The biller this client works for (the one its secret opens): the one the server
        /// lists; null before it is set up.
        /// </summary>
        public BillerViewDto Current() => Query<BillerViewDto>(new BasicQueryParam { PageSize = 1 })?.Result?.FirstOrDefault();
    }

    public class SyncExternalDataAPI : DIBaseAPILogic<SyncExternalData, SyncExternalDataAPI, BaseDto<int>, SyncExternalData>
    {
    }

    public class FactoryAPI : DIBaseAPILogic<Factory, FactoryAPI, FactoryDto, FactoryViewDto>
    {
    }

    public class GeneratorAPI : DIBaseAPILogic<Generator, GeneratorAPI, GeneratorDto, GeneratorViewDto>
    {
    }

    public class DistributionAPI : DIBaseAPILogic<Distribution, DistributionAPI, DistributionDto, DistributionViewDto>
    {
    }

    public class CableAPI : DIBaseAPILogic<Cable, CableAPI, CableDto, CableViewDto>
    {
    }

    public class CustomerTypeAPI : DIBaseAPILogic<CustomerType, CustomerTypeAPI, CustomerTypeUpdateDto, CustomerTypeViewDto>
    {
        /// <summary>
        /// The customer types synced from the billing system, to map a type's codes to.
        /// </summary>
        public PaginatedResult<SyncedCustomerTypeListModel> SyncedCustomerTypeLists(BasicQueryParam param)
        {
            var request = new RestRequest(Resource + "/Synced/query", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<PaginatedResult<SyncedCustomerTypeListModel>>(request);
        }
    }

    public class BulkOperationAPI : DILongBaseAPILogic<BulkOperation, BulkOperationAPI, BranchDto, BranchViewDto>
    {
        /// <summary>
        /// Checks the rows of a transformer file before they are sent: one result per code, with
        /// the transformer's Id when it exists and the error of a row that cannot be taken.
        /// </summary>
        public List<BulkTransformerInqueryResult> InqueryTransformer(BulkTransformerInqueryParam param)
        {
            var request = new RestRequest(Resource + "/InqueryTransformer", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<BulkTransformerInqueryResult>>(request);
        }

        public List<BulkLicenseeInqueryResult> InqueryLicensee(BulkLicenseeInqueryParam param)
        {
            var request = new RestRequest(Resource + "/InqueryLicensee", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<BulkLicenseeInqueryResult>>(request);
        }
    }
}
