/*
 * Calls the billing-cycle endpoints of a REST service and builds Crystal Reports documents from
 * the results. Each service method builds a RestSharp request on the inherited resource path and
 * fills its {…} route segments, query string or JSON body. It then hands the request to the
 * inherited ExecuteRequest, typed to the expected result. Report methods either take data the
 * caller already has, or fetch it first through a sibling method here. They then sort or wrap that
 * data and pass ordered data sources and named subreport sources to ReportHelper.Instance.Load.
 * The class declares no fields of its own.
 */
using CrystalDecisions.CrystalReports.Engine;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Billing.Reports.ReportModels;
using Zentalia.Base.Helpers;
using Zentalia.Component.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel;
using Zentalia.Report.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Billing.Logics
{
    public class BillingCycleAPI : BaseAPILogic<BillingCycle, BillingCycleAPI>
    {
        #region BillingPlanDetail
        /// <summary>
        /// Sends a GET to resource/Schedules, with the query string built by GetQueryParameters
        /// from the search object, so the search travels in the URL rather than in a body.
        /// </summary>
        public List<BillingCycleScheduleList> GetBillingSchedules(BillingCycleScheduleSearch search)
        {
            var PATH = resource + "/Schedules";
            var request = new RestRequest(PATH, Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<BillingCycleScheduleList>>(request);
        }
        public BillingSchedule UnlinkBillingSchedule(int billingCycleId, UnlinkBillingScheduleModel unlinkModel)
        {
            // The literal {Id} in the path is replaced by billingCycleId through the UrlSegment
            // parameter below; the name "Id" must match the placeholder exactly or the route stays
            // unfilled.
            var PATH = resource + "/{Id}/UnlinkSchedule";
            var request = new RestRequest(PATH, RestSharp.Method.PUT);
            request.AddParameter("Id", billingCycleId, ParameterType.UrlSegment);
            request.AddJsonBody(unlinkModel);
            return ExecuteRequest<BillingSchedule>(request);
        }
        public BillingSchedule LinkSchedule(int billingCycleId, LinkBillingScheduleModel linkModel)
        {
            var PATH = resource + "/{Id}/LinkSchedule";
            var request = new RestRequest(PATH, RestSharp.Method.PUT);
            request.AddParameter("Id", billingCycleId, ParameterType.UrlSegment);
            request.AddJsonBody(linkModel);
            return ExecuteRequest<BillingSchedule>(request);
        }
        public BillingSchedule AddSchedule(int billingCycleId, BillingSchedule schedule)
        {
            var PATH = resource + "/{Id}/AddSchedule";
            var request = new RestRequest(PATH, RestSharp.Method.POST);
            request.AddParameter("Id", billingCycleId, ParameterType.UrlSegment);
            request.AddJsonBody(schedule);
            return ExecuteRequest<BillingSchedule>(request);
        }
        public BillingSchedule RemoveSchedule(int billingCycleId, BillingSchedule schedule)
        {
            var PATH = resource + "/{Id}/RemoveSchedule";
            // A DELETE that still carries the schedule as a JSON body, so the server gets the full
            // schedule to remove and not just an id in the route.
            var request = new RestRequest(PATH, Method.DELETE);
            request.AddParameter("Id", billingCycleId, ParameterType.UrlSegment);
            request.AddJsonBody(schedule);
            return ExecuteRequest<BillingSchedule>(request);
        }

        /// <summary>
        /// Asks the server for a date tied to a billing cycle group; the group id fills the
        /// {BillingCycleGroupId} segment and the reply is read as a DateTime.
        /// </summary>
        public DateTime GetNextDateByBillingCycleGroup(int billingCycleGroupId)
        {
            var PATH = resource + "/GetNextDate/{BillingCycleGroupId}";
            var request = new RestRequest(PATH, Method.GET);
            request.AddParameter("BillingCycleGroupId", billingCycleGroupId, ParameterType.UrlSegment);
            return ExecuteRequest<DateTime>(request);
        }
        public BillingSchedule UpdateSchedule(int billingCycleId, BillingSchedule schedule)
        {
            var PATH = resource + "/{Id}/UpdateSchedule";
            var request = new RestRequest(PATH, Method.PUT);
            request.AddParameter("Id", billingCycleId, ParameterType.UrlSegment);
            request.AddJsonBody(schedule);
            return ExecuteRequest<BillingSchedule>(request);
        }
        #endregion

        #region Reports

        public enum BillingCycleInstallationReportType
        {
            Detail = 1,
            Summary = 2
        }
        public enum BillingReadingReportTemplate
        {
            First = 1,
            Second = 2
        }

        #region BillingCycleInstallationDistributionReport
        /// <summary>
        /// Builds the distribution report from lists the caller has already fetched. The main
        /// source is the billing cycles ordered by Name, and the installations feed a subreport.
        /// </summary>
        public ReportDocument GetBillingCycleInstallationsReport(string reportName,
            List<BillingCycleInstallationReportModel> billingCycles,
            List<InstallationListReportModel> installations)
        {
            // The ToList after OrderBy makes the sorted sequence concrete before it is handed over
            // as one entry of the report's data-source list.
            var param = new List<IEnumerable>()
            {
                 billingCycles.OrderBy(x => x.Name).ToList()
            };
            var subReportParam = new Dictionary<string, List<IEnumerable>>();
            // The key must equal the subreport name inside the report template, or the
            // installations are bound to nothing.
            subReportParam["InstallationsSubReport"] = new List<IEnumerable>()
            {
                 installations
            };
            var result = ReportHelper.Instance.Load(
                reportName,
                param,
                subReportParam
            );
            return result;
        }
        #endregion
        #region ChangedInstallationHistory

        #region ChangedInstallationHistoryList
        /// <summary>
        /// A POST carrying the search as JSON, unlike the GET-with-query-string searches in this
        /// class.
        /// </summary>
        public List<BillingCycleChangedInstallationListModel> ChangedInstallationHistories(BillingCycleChangedInstallationSearch search)
        {
            var PATH = resource + "/BillingCycleChangedInstallation";
            var request = new RestRequest(PATH, Method.POST);
            request.AddJsonBody(search);
            return ExecuteRequest<List<BillingCycleChangedInstallationListModel>>(request);
        }
        #endregion
        #region ReportDetail

        public Zentalia.Domain.ReportModels.BillingCycleChangeInstallationReportModel BillingCycleChangeInstallationReport(int changedInstallationId)
        {
            var PATH = resource + "/BillingCycleChangedInstallationReport/{Id}";
            var request = new RestRequest(PATH, Method.GET);
            request.AddParameter("Id", changedInstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<Zentalia.Domain.ReportModels.BillingCycleChangeInstallationReportModel>(request);
        }

        /// <summary>
        /// Fetches the change record through BillingCycleChangeInstallationReport and lays it out
        /// as the detail report. Returns null, without loading any report, when the server returns
        /// no model.
        /// </summary>
        public ReportDocument GetBillingCycleChangedInstallationReport(int changedInstallationId)
        {
            var reportModel = BillingCycleChangeInstallationReport(changedInstallationId);
            if (reportModel == null) return null;
            // Sorts installations by source transformer, then feeder, then new box code, then
            // installation number, so rows group by network position; for example, two rows on the
            // same transformer and feeder are ordered by box code.
            var installations = reportModel.Installations.OrderBy(x => x.FromTransfomer)
                .ThenBy(x => x.FromFeeder)
                .ThenBy(x => x.NewBoxCode)
                .ThenBy(x => x.InstallationNo)
                .ToList();
            // Wraps the server's domain model in the report-side model of the same name from the
            // Billing.Reports namespace, which is why both names are fully qualified here.
            var report = new Zentalia.Billing.Reports.ReportModels.BillingCycleChangeInstallationReportModel(reportModel);
            var summaries = new List<Zentalia.Billing.Reports.ReportModels.BillingCycleChangeInstallationReportModel>()
            {
                report
            };
            // The report takes two data sources in this order: the one-item summary list first,
            // then the sorted installations.
            ReportDocument reportDoc = ReportHelper.Instance.Load("BillingChangedInstallationDetailReport", 
                new List<IEnumerable>()
                {
                    summaries,
                    installations
                });           
            // Overrides the report's title with a fixed Khmer string.
            reportDoc.SummaryInfo.ReportTitle = "ប្រវត្តិកាត់ដុំស្រង់លម្អិត";
            return reportDoc;
        }
        #endregion
        #region ReportSummary
        /// <summary>
        /// Builds the summary report from list rows the caller already has, with the date range and
        /// cycle name passed as report parameters rather than as data.
        /// </summary>
        public ReportDocument BillingCycleChangedInstallationReport(
            string billingCycleName,
            List<BillingCycleChangedInstallationListModel> listModels,
            DateTime d1,
            DateTime d2,
            bool isSpecificCycle)
        {
            var summary = listModels.Select(x => new BillingCycleChangedInstallationSummaryReportModel(x)).ToList();
            // The keys D1, D2 and BillingCycle must match parameter names in the report template;
            // both dates are formatted with the shared short-date pattern from FormatHelper.
            var param = new Dictionary<string, object>()
            {
                { "D1", d1.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate]) },
                { "D2", d2.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate]) },
                { "BillingCycle", billingCycleName },
            };
            // When isSpecificCycle is true the _SpecificBillingCycle layout is used; otherwise the
            // general summary layout is used with the same data and parameters.
            string reportName = (isSpecificCycle) ? "BillingChangedInstallationSummaryReport_SpecificBillingCycle" : "BillingChangedInstallationSummaryReport";
            // null is passed for subreports because this layout uses only the main data source
            // plus the named parameters.
            ReportDocument reportDoc = ReportHelper.Instance.Load(reportName,
                new List<IEnumerable>()
                {
                    summary
                }, null, param);
            reportDoc.SummaryInfo.ReportTitle = "ប្រវត្តិកាត់ដុំស្រង់សង្ខេប";
            return reportDoc;
        }
        #endregion
        #endregion

        #region BillingCycleInstallationSummaryReport
        public List<InstallationListModel> BillingCycleInstallationsList(BillingCycleInstallationSearch search)
        {
            var PATH = resource + "/InstallationList";
            var request = new RestRequest(PATH, Method.POST);
            request.AddJsonBody(search);
            return ExecuteRequest<List<InstallationListModel>>(request);
        }
        /// <summary>
        /// Posts the search to resource/InstalltionSummary and returns one composite model whose
        /// lists feed GetBillingCycleInstallationSummaryReport.
        /// </summary>
        public BillingCycleInstallationsSummaryBaseModel BillingCycleInstallationSummary(BillingCycleInstallationSummaryReportSearch search)
        {
            var PATH = resource + "/InstalltionSummary";
            var request = new RestRequest(PATH, Method.POST);
            request.AddJsonBody(search);
            return ExecuteRequest<BillingCycleInstallationsSummaryBaseModel>(request);
        }

        public ReportDocument GetBillingCycleInstallationSummaryReport(BillingCycleInstallationsSummaryBaseModel summaryReportModel)
        {
            // A null model yields null rather than an empty report.
            if (summaryReportModel == null) return null;
          
            // The billing cycles are the main source, and each breakdown list goes to the
            // subreport named by its key. The five keys must match subreport names in the
            // BillingCycleInstallationSummary template.
            ReportDocument reportDoc = ReportHelper.Instance.Load(
                "BillingCycleInstallationSummary",
                new List<IEnumerable>()
                {
                    summaryReportModel.BillingCycles,
                },
                new Dictionary<string, List<IEnumerable>>()
                {
                    {
                        "CustomerTypeSubReport",
                        new List<IEnumerable>
                        {
                            summaryReportModel.CustomerTypes,
                        }
                    },
                    {
                        "ConnectionTypeSubReport",
                        new List<IEnumerable>
                        {
                            summaryReportModel.ConnectionTypes,
                        }
                    },
                    {
                        "InstallationTypeSubReport",
                        new List<IEnumerable>
                        {
                            summaryReportModel.InstallationTypes,
                        }
                    },
                    {
                        "MeterTypeSubReport",
                        new List<IEnumerable>
                        {
                            summaryReportModel.MeterTypeModels,
                        }
                    },
                    {
                        "TariffSubReport",
                        new List<IEnumerable>
                        {
                            summaryReportModel.Tariffs,
                        }
                    }
                }
            );
            return reportDoc;
        }
        #endregion
        #endregion
    }
}
