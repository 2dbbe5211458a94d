/*
 * Client for installation endpoints, covering issue lists, batch updates of billing cycle,
 * positions and feeder, billing searches, batch disconnects, and two Crystal Reports built from
 * billing searches. Batch endpoints use a ten-minute timeout. The two report methods reuse
 * BillingInstallation to fetch rows, turn paging off first, and choose a layout by
 * InstallationSortBy.
 */
using CrystalDecisions.CrystalReports.Engine;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Billing.Reports.ReportModels;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Report.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Billing.Logics
{
    public class InstallationAPI : BaseAPILogic<Installation, InstallationAPI>
    {
        #region Billing

        /// <summary>
        /// Picks the report layout in the two report methods: ReadingPosition selects the
        /// _ReadPosition report, and any other value selects the _PrintPosition one.
        /// </summary>
        public enum InstallationSortBy
        {
            PrintPosition = 1,
            ReadingPosition = 2
        }
        public enum FilterBillingInstallation
        {
            PrintInvoiceINs = 1,
            NotPrintInvoiceINs = 2,
            DigitalBillINs = 3,
            DigitalBillPrintInvoiceINs = 4,
            DigitalBillNotPrintInvoiceINs = 5
        }
        #endregion
        #region IssueInstallation
        public List<InstallationListModel> IssueInstallations(int billingCycleId)
        {
            var PATH = resource + "/IssueInstallation/{BillingCycleId}";
            var request = new RestRequest(PATH, Method.GET);
            request.AddParameter("BillingCycleId", billingCycleId, ParameterType.UrlSegment);
            return ExecuteRequest<List<InstallationListModel>>(request);
        }
        #endregion

        #region BatchUpdateBillingCycle
        public InstallationBatchUpdateBillingCycle BatchUpdateInBillingCycle(InstallationBatchUpdateBillingCycle model)
        {
            var PATH = resource + "/InstallationBatchUpdateBillingCycle";
            var request = new RestRequest(PATH, Method.POST);
            request.AddJsonBody(model);
            // Ten minutes (600,000 ms), since a batch update over many installations may run long.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            return ExecuteRequest<InstallationBatchUpdateBillingCycle>(request);
        }
        #endregion

        #region ReadingAndPrintingPosition
        public InstallationUpdateReadingAndPrintingPosition BatchUpdateReadingAndPrintingPosition(InstallationUpdateReadingAndPrintingPosition model)
        {
            var PATH = resource + "/UpdateReadingAndPrintingPosition";
            var request = new RestRequest(PATH, Method.POST);
            request.AddJsonBody(model);
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            return ExecuteRequest<InstallationUpdateReadingAndPrintingPosition>(request);
        }
        #endregion

        #region BillindInstallation
        /// <summary>
        /// Posts the search as JSON; the search's Paging settings decide whether the server returns
        /// one page or all rows.
        /// </summary>
        public List<BillingInstallationListModel> BillingInstallation(BillingInstallationSearchModel param)
        {
            var PATH = resource + "/BillingInstallation";
            var request = new RestRequest(PATH, Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<BillingInstallationListModel>>(request);
        }

        public List<InstallationStatusChange> BatchDisconnect(InstallationBatchDisconnectModel param)
        {
            var PATH = resource + "/BatchDisconnect";
            var request = new RestRequest(PATH, Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<InstallationStatusChange>>(request);
        }

        #endregion

        #region Reports
        public ReportDocument BillInstallationsReport(BillingInstallationSearchModel search, InstallationSortBy order)
        {
            // Turns paging off on the caller's own search object so every row lands in the report;
            // the caller sees IsPaging as false afterwards, and Paging must not be null.
            search.Paging.IsPaging = false;
            var billInstallation = BillingInstallation(search);
            // A null result or an empty list both return null instead of an empty report.
            if (!(billInstallation?.Any() ?? false))
            {
                return null;
            }
            // Each list row is wrapped in a report model; the Select is lazy and is enumerated
            // when the report loads its data.
            var modelList = billInstallation.Select(x => new BillingInstallationReportModel(x));
            var reportName = (order == InstallationSortBy.ReadingPosition)
                ? "BillInstallations_ReadPosition"
                : "BillInstallations_PrintPosition";
            ReportDocument reportDoc = ReportHelper.Instance.Load(
                reportName,
                new List<IEnumerable>()
                {
                     modelList,
                });
            return reportDoc;
        }

        /// <summary>
        /// Same flow as BillInstallationsReport, including switching off paging on the passed
        /// search; only the two report names differ.
        /// </summary>
        public ReportDocument NotBillInstallationsReport(BillingInstallationSearchModel search, InstallationSortBy order)
        {
            search.Paging.IsPaging = false;
            var billInstallation = BillingInstallation(search);
            if (!(billInstallation?.Any() ?? false))
            {
                return null;
            }
            var modelList = billInstallation.Select(x => new BillingInstallationReportModel(x));
            var reportName = (order == InstallationSortBy.ReadingPosition)
                ? "NotBillInstallations_ReadPosition"
                : "NotBillInstallations_PrintPosition";
            ReportDocument reportDoc = ReportHelper.Instance.Load(
                reportName,
                new List<IEnumerable>()
                {
                     modelList,
                });
            return reportDoc;
        }

        #endregion
        #region ChangeFeeder
        public InstallationsChangeFeeder BatchChangeFeeder(InstallationsChangeFeeder changeFeeder)
        {
            var PATH = resource + "/BatchUpdateFeeder";
            var request = new RestRequest(PATH, Method.PUT);
            request.AddJsonBody(changeFeeder);
            // A PUT with the same ten-minute timeout as the other batch updates in this class.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            return ExecuteRequest<InstallationsChangeFeeder>(request);
        }
        #endregion
    }
}
