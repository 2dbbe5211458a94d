/*
 * Wraps the installation endpoints of a REST service as typed client methods. Each method builds a
 * RestSharp request under the inherited resource path, attaches its input as a JSON body, URL
 * segments or query parameters, and hands it to the inherited ExecuteRequest typed to the expected
 * reply. A few methods add client-side work on top of another call in this class. The meter and
 * fixed-charge getters filter by a status number, GetReadingLogs reduces reading logs to distinct
 * meters, and FindByCustomer and FindByConsumer chain two paged searches with a Find. The class
 * declares no fields of its own, and InstallationMeterReadingLog is the small result type produced
 * by GetReadingLogs.
 */
using Newtonsoft.Json.Linq;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// Every request path here starts with the inherited resource segment except InstallationList,
    /// which starts from Consumer; FindByCustomer and FindByConsumer build no request themselves
    /// and go through the inherited Search and Find instead.
    /// </summary>
    public class InstallationAPI : BaseAPILogic<Installation, InstallationAPI>
    {
        public Installation PendingActivateChangeBranch(PendingActivateInstallationChangeBranch model)
        {
            // This is the only PUT request in the class; the model is sent as a JSON body and the
            // reply is read back as a full Installation rather than the input model.
            var request = new RestRequest($"{resource}/PendingActivateChangeBranch", Method.PUT);
            request.AddJsonBody(model);
            return ExecuteRequest<Installation>(request);
        }
        public Installation Creating(InstallationAddingModel entity)
        {
            var request = new RestRequest($"{resource}/Creating", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<Installation>(request);
        }
        public InstallationActivatingModel Activating(InstallationActivatingModel entity)
        {
            var request = new RestRequest($"{resource}/Activating", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<InstallationActivatingModel>(request);
        }
        public InstallationNewActivatingModel GetInstallationNewActivating(int InstallationId)
        {
            // The doubled braces in the interpolated string produce a literal {InstallationId}
            // placeholder, which the UrlSegment parameter below fills, so for id 42 the final path
            // is resource/42/NewActivating.
            var request = new RestRequest($"{resource}/{{InstallationId}}/NewActivating", Method.GET);
            // The parameter name must match the placeholder text exactly for the segment to be
            // filled; the same pattern recurs in every method that uses doubled braces.
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<InstallationNewActivatingModel>(request);
        }
        public InstallationTypeUpdatingModel UpdateInstallationType(InstallationTypeUpdatingModel entity)
        {
            var request = new RestRequest($"{resource}/InstallationTypeUpdating", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<InstallationTypeUpdatingModel>(request);
        }
        public Installation UpdateAttachment(InstallationUpdateAttachment update)
        {
            var request = new RestRequest($"{resource}/InstallationUpdateAttachment", Method.POST);
            request.AddJsonBody(update);
            return ExecuteRequest<Installation>(request);
        }
        public InstallationMeterUpdatingModel UpdateInstallationMeter(InstallationMeterUpdatingModel entity)
        {
            var request = new RestRequest($"{resource}/InstallationMeterUpdating", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<InstallationMeterUpdatingModel>(request);
        }
        public InstallationMeterRemoveModel RemoveInstallationMeterList(int MeterId)
        {
            var request = new RestRequest($"{resource}/{{MeterId}}/RemoveInstallationMeterList", Method.GET);
            request.AddParameter("MeterId", MeterId, ParameterType.UrlSegment);
            return ExecuteRequest<InstallationMeterRemoveModel>(request);
        }
        public InstallationFixedChargeUpdatingModel UpdateInstallationFixedCharge(InstallationFixedChargeUpdatingModel entity)
        {
            var request = new RestRequest($"{resource}/InstallationFixedChargeUpdating", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<InstallationFixedChargeUpdatingModel>(request);
        }
        public InstallationLocationUpdatingModel UpdateInstallationLocation(InstallationLocationUpdatingModel entity)
        {
            var request = new RestRequest($"{resource}/InstallationLocationUpdating", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<InstallationLocationUpdatingModel>(request);
        }
        public Invoice GetRefundInvoice(int installationId, int consumerId)
        {
            // Both ids are interpolated straight into the path, so no UrlSegment parameters are
            // needed; installation 10 and consumer 3 give resource/10/GetRefundInvoice/3.
            var request = new RestRequest($"{resource}/{installationId}/GetRefundInvoice/{consumerId}", Method.GET);
            return ExecuteRequest<Invoice>(request);
        }
        public List<Domain.ListModels.InstallationMeterListModel> InstallationMeterList(int id)
        {
            var request = new RestRequest($"{resource}/{id}/Meters", Method.GET);
            return ExecuteRequest<List<Domain.ListModels.InstallationMeterListModel>>(request);
        }
        /// <summary>
        /// Fetches every meter of the installation through InstallationMeterList and filters on the
        /// client. Status 0 keeps the whole list, and any other value keeps only meters whose
        /// status enum casts to that number. For example, status 2 keeps entries whose
        /// InstallationMeterStatus has underlying value 2, and a number no enum member uses yields
        /// an empty list.
        /// </summary>
        public List<Domain.ListModels.InstallationMeterListModel> GetInstallationMeters(int installationId, int status)
        {
            var meters = InstallationMeterList(installationId);
            // A null list from the fetch makes ToList or Where throw ArgumentNullException rather
            // than return an empty list.
            return status == 0 ? meters.ToList() : meters.Where(x => (int)x.InstallationMeterStatus == status).ToList();
        }
        public List<Domain.ListModels.InstallationFixedChargeListModel> InstallationFixedChargeList(int id)
        {
            var request = new RestRequest($"{resource}/{id}/FixedCharges", Method.GET);
            return ExecuteRequest<List<Domain.ListModels.InstallationFixedChargeListModel>>(request);
        }
        /// <summary>
        /// Same client-side filtering as GetInstallationMeters, but it reads the Status property of
        /// each fixed charge; 0 again means no filtering.
        /// </summary>
        public List<Domain.ListModels.InstallationFixedChargeListModel> GetInstallationFixedChargeLists(int installationId, int status)
        {
            var fixedCharges = InstallationFixedChargeList(installationId);
            return status == 0 ? fixedCharges.ToList() : fixedCharges.Where(x => (int)x.Status == status).ToList();
        }
        public List<Domain.ListModels.InstallationListModel> InstallationList(int consumerId)
        {
            // The path is not prefixed with resource, so this request does not follow whatever
            // resource the base class supplies.
            var request = new RestRequest($"Consumer/{consumerId}/InstallationList", Method.GET);
            return ExecuteRequest<List<Domain.ListModels.InstallationListModel>>(request);
        }
        public List<Domain.ListModels.ConsumerBondListModel> ConsumerBondList(int installationId, int consumerId)
        {
            var request = new RestRequest($"{resource}/{installationId}/{consumerId}/ConsumerBondList", Method.GET);
            return ExecuteRequest<List<Domain.ListModels.ConsumerBondListModel>>(request);
        }
        public List<Domain.ListModels.ConsumerListModel> Consumers(int InstallationId)
        {
            var request = new RestRequest($"{resource}/{{InstallationId}}/Consumers", Method.GET);
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<List<Domain.ListModels.ConsumerListModel>>(request);
        }
        public Installation FindByCode(string code)
        {
            var request = new RestRequest($"{resource}/ByCode", Method.GET);
            // The anonymous object carries the code through the same GetQueryParameters route that
            // the search models below use, so it travels as a query parameter of a GET request.
            request.Parameters.AddRange(GetQueryParameters(new { code }));
            return ExecuteRequest<Installation>(request);
        }
        public InstallationMeter FindInstallationMeter(int InstallationMeterId)
        {
            // The meter id is interpolated directly into the path instead of going through a
            // UrlSegment parameter.
            var request = new RestRequest($"{resource}/{InstallationMeterId}/FindInstallationMeter", Method.GET);
            return ExecuteRequest<InstallationMeter>(request);
        }
        public bool ActivableInstallation(int InstallationId)
        {
            var request = new RestRequest($"{resource}/{{InstallationId}}/ActivableInstallation", Method.GET);
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<bool>(request);
        }
        public List<Domain.ListModels.InstallationPrintingPositionListModel> InstallationPrintingPosition(InstallationPrintingPositionSearch search)
        {
            var request = new RestRequest($"{resource}/InstallationPrintingPosition", Method.GET);
            // The search object is turned into query parameters because a GET request here carries
            // no body.
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<Domain.ListModels.InstallationPrintingPositionListModel>>(request);
        }
        public List<Domain.ListModels.InstallationReadingPositionListModel> InstallationReadingPosition(InstallationReadingPositionSearch param)
        {
            var request = new RestRequest($"{resource}/InstallationReadingPosition", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<Domain.ListModels.InstallationReadingPositionListModel>>(request);
        }
        public List<Domain.ListModels.InstallationStatusListModel> InstallationStatusChangeList(int InstallationId)
        {
            var request = new RestRequest($"{resource}/{InstallationId}/InstallationStatusChangeList", Method.GET);
            return ExecuteRequest<List<Domain.ListModels.InstallationStatusListModel>>(request);
        }


        /// <summary>
        /// The id is read from the model for the path, and the whole model is also sent as the
        /// body, so a null model throws NullReferenceException before any request is built. Remove,
        /// Resume, Suspend, DisConnect, ReConnect, Reuse and Recover follow the same shape, and
        /// each replies with an InstallationStatusChange.
        /// </summary>
        public InstallationStatusChange Close(InstallationCloseModel model)
        {
            var request = new RestRequest($"{resource}/{model.InstallationId}/Close", Method.POST);
            request.AddJsonBody(model);

            return ExecuteRequest<InstallationStatusChange>(request);
        }

        public InstallationStatusChange Remove(InstallationRemoveModel model)
        {
            var request = new RestRequest($"{resource}/{model.InstallationId}/Remove", Method.POST);
            request.AddJsonBody(model);

            return ExecuteRequest<InstallationStatusChange>(request);
        }

        public InstallationStatusChange Resume(InstallationResumeModel model)
        {
            var request = new RestRequest($"{resource}/{model.InstallationId}/Resume", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<InstallationStatusChange>(request);
        }

        public InstallationStatusChange Suspend(InstallationSuspendModel model)
        {
            var request = new RestRequest($"{resource}/{model.InstallationId}/Suspend", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<InstallationStatusChange>(request);
        }

        public InstallationStatusChange DisConnect(InstallationDisconnectModel model)
        {
            var request = new RestRequest($"{resource}/{model.InstallationId}/DisConnect", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<InstallationStatusChange>(request);
        }

        public InstallationStatusChange ReConnect(InstallationReconnectModel model)
        {
            var request = new RestRequest($"{resource}/{model.InstallationId}/ReConnect", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<InstallationStatusChange>(request);
        }

        public InstallationStatusChange Reuse(InstallationReuseModel model)
        {
            var request = new RestRequest($"{resource}/{model.InstallationId}/Reuse", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<InstallationStatusChange>(request);
        }
        public InstallationStatusChange Recover(InstallationRecoverModel model)
        {
            var request = new RestRequest($"{resource}/{model.InstallationId}/Recover", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<InstallationStatusChange>(request);
        }
        /// <summary>
        /// Differs from InstallationMeterList: it calls the InstallationMeters endpoint and returns
        /// editing models rather than list models.
        /// </summary>
        public List<InstallationMeterEditingModel> InstallationMeters(int InstallationId)
        {
            var request = new RestRequest($"{resource}/{{InstallationId}}/InstallationMeters", Method.GET);
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<List<InstallationMeterEditingModel>>(request);
        }
        public List<Domain.Models.InstallationFixedCharge> InstallationFixedCharges(int InstallationId)
        {
            var request = new RestRequest($"{resource}/{{InstallationId}}/InstallationFixedCharges", Method.GET);
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<List<Domain.Models.InstallationFixedCharge>>(request);
        }

        public bool IsInBillingSchedule(int InstallationId)
        {
            var request = new RestRequest($"{resource}/{{InstallationId}}/IsInBillingSchedule", Method.GET);
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<bool>(request);
        }
        public bool? CanClose(int InstallationId)
        {
            var request = new RestRequest($"{resource}/{{InstallationId}}/CanClose", Method.GET);
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<bool?>(request);
        }
        public bool? CanChangeCurrency(int InstallationId)
        {
            var request = new RestRequest($"{resource}/{{InstallationId}}/CanChangeCurrency", Method.GET);
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<bool?>(request);
        }



        public bool IsLastReadingAdjustOrReversable(int installationId)
        {
            // The placeholder here is lower-case installationId, matching the parameter name on
            // the next line.
            var request = new RestRequest($"{resource}/{{installationId}}/IsLastReadingAdjustOrReversable", Method.GET);
            request.AddParameter("installationId", installationId, ParameterType.UrlSegment);
            return ExecuteRequest<bool>(request);
        }

        public List<ReadingLogGroupModel> ReadingLogs(ReadingLogSearch search)
        {
            // The search criteria go in a POST body rather than query parameters, and the reply is
            // a list of grouped log models.
            var request = new RestRequest($"{resource}/ReadingLogs", Method.POST);
            request.AddJsonBody(search);
            return ExecuteRequest<List<ReadingLogGroupModel>>(request);
        }

        /// <summary>
        /// Reduces the reading logs to one entry per distinct pair of InstallationMeterId and
        /// MeterCode. For example, logs for (5, A), (5, A) and (7, B) yield two entries, Id 5 with
        /// A and Id 7 with B. A meter id that appears with two different codes yields two entries.
        /// </summary>
        public List<InstallationMeterReadingLog> GetReadingLogs(ReadingLogSearch search)
        {
            var logs = ReadingLogs(search);
            // GroupBy keeps the order in which each key first appears, so the result follows the
            // order of the logs returned by ReadingLogs.
            return logs.GroupBy(log => new { log.InstallationMeterId, log.MeterCode })
                .Select(g => new InstallationMeterReadingLog { MeterCode = g.Key.MeterCode, Id = g.Key.InstallationMeterId }).ToList();
        }

        /// <summary>
        /// LockBilling and UnLockBilling both post their model as JSON and read a nullable bool
        /// back from the reply.
        /// </summary>
        public bool? LockBilling(InstallationLockBillingModel model)
        {
            var request = new RestRequest($"{resource}/LockBilling", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<bool?>(request);
        }

        public bool? UnLockBilling(InstallationUnlockBillingModel model)
        {
            var request = new RestRequest($"{resource}/UnLockBilling", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<bool?>(request);
        }

        public InstallationCustomerChange CustomerChange(InstallationCustomerChange model)
        {
            var request = new RestRequest($"{resource}/InstallationCustomerChange", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<InstallationCustomerChange>(request);
        }

        public List<Domain.ListModels.InstallationReconnectListModel> GetReconnectInstallations(InstallationSearch search)
        {
            // A GET request with the InstallationSearch flattened into query parameters, as in the
            // printing and reading position queries.
            var request = new RestRequest($"{resource}/ReconnectInstallations", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<Domain.ListModels.InstallationReconnectListModel>>(request);
        }

        public Domain.Models.Installation UpdateInstallationMeterPosition(Domain.OutfaceModels.InstallationMeterPositionUpdateModel entity)
        {
            var request = new RestRequest($"{resource}/UpdateInstallationMeterPosition", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<Domain.Models.Installation>(request);
        }

        public ReadingAdjust GetNonBillingReadingAdjustment(int InstallationId)
        {
            var request = new RestRequest($"{resource}/{{InstallationId}}/NonBillingReadingAdjustment", Method.GET);
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<ReadingAdjust>(request);
        }

        public bool? ActivateDateUpdatable(int id,int consumerId)
        {
            // Two placeholders are filled by two separate UrlSegment parameters, so id 8 and
            // consumer 3 give resource/8/3/ActivateDateUpdatable.
            var request = new RestRequest($"{resource}/{{id}}/{{consumerId}}/ActivateDateUpdatable", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            request.AddParameter("consumerId", consumerId, ParameterType.UrlSegment);
            // ExecuteRequest is typed to plain bool and converted implicitly to bool?, so this
            // method never returns null, unlike CanClose and CanChangeCurrency.
            return ExecuteRequest<bool>(request);
        }
        public Installation FindByMeterCode(string meterCode)
        {
            // The meter code string is placed in the path as a URL segment rather than a query
            // parameter.
            var request = new RestRequest($"{resource}/{{meterCode}}/InstallationByMeterCode", Method.GET);
            request.AddParameter("meterCode", meterCode, ParameterType.UrlSegment);
            return ExecuteRequest<Installation>(request);
        }
        public List<Domain.ListModels.SolrazoCheckReadingHistoryListModel> GetSolrazoCheckReadingHistories(ReadingHistorySearch search)
        {
            // A POST request with the search in the body, returning history list models.
            var request = new RestRequest($"{resource}/SolrazoCheckReadingHistories", Method.POST);
            request.AddJsonBody(search);
            return ExecuteRequest<List<Domain.ListModels.SolrazoCheckReadingHistoryListModel>>(request);
        }
        public ReadingReverse GetReadingReverse(int installationId)
        {
            var request = new RestRequest($"{resource}/{{installationId}}/ReadingReverse", Method.GET);
            request.AddParameter("installationId", installationId, ParameterType.UrlSegment);
            return ExecuteRequest<ReadingReverse>(request);
        }


        /// <summary>
        /// Chooses an installation for the customer in up to three calls. It first looks for an
        /// active one, then for one in any status, and then reloads the match by id through Find.
        /// It returns null when neither search finds anything.
        /// </summary>
        public Installation FindByCustomer(int customerId)
        {
            // Paging with page 1 and size 1 limits the reply to at most one row, and
            // FirstOrDefault turns an empty page into null; which row comes first depends on the
            // Search ordering.
            var installation = Search(new InstallationSearch { CustomerId = customerId, Status = Domain.Enums.InstallationStatus.ACTIVE, Paging = new Paging { IsPaging = true, CurrentPage = 1, PageSize = 1 } }).FirstOrDefault();
            // Runs only when no active installation exists, and repeats the search without the
            // status filter.
            if (installation == null)
                installation = Search(new InstallationSearch { CustomerId = customerId, Paging = new Paging { IsPaging = true, CurrentPage = 1, PageSize = 1 } }).FirstOrDefault();
            // The search result is swapped for the record returned by Find on the same id.
            if (installation != null)
                installation = Find(installation.Id);
            return installation;
        }
        /// <summary>
        /// Same active-then-any search and reload by id as FindByCustomer, but it keys on
        /// ConsumerId instead of CustomerId.
        /// </summary>
        public Installation FindByConsumer(int consumerId)
        {
            var installation = Search(new InstallationSearch { ConsumerId = consumerId, Status = Domain.Enums.InstallationStatus.ACTIVE, Paging = new Paging { IsPaging = true, CurrentPage = 1, PageSize = 1 } }).FirstOrDefault();
            if (installation == null)
                installation = Search(new InstallationSearch { ConsumerId = consumerId, Paging = new Paging { IsPaging = true, CurrentPage = 1, PageSize = 1 } }).FirstOrDefault();
            if (installation != null)
                installation = Find(installation.Id);
            return installation;
        }

    }
    /// <summary>
    /// Id holds the InstallationMeterId taken from the grouping key in GetReadingLogs, not the id
    /// of a log entry.
    /// </summary>
    public class InstallationMeterReadingLog
    {
        public int Id { get; set; }
        public string MeterCode { get; set; }
    }
}
