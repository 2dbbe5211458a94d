/*
 * Opens a report for the first selected request row from a context-menu item, and loads
 * next-status and report-source lists into page fields. The click handler builds a JSON payload of
 * root request ids plus a report source id. For group rows it widens the payload to every request
 * in that group the report source is visible for. It then fetches the report source, picks a
 * dataset query by its script or section, loads the report file with the returned tables and shows
 * it in a viewer. Every server call goes through dgv.RunAsync.
 */
using CrystalDecisions.CrystalReports.Engine;
using JetBrains.Annotations;
using Newtonsoft.Json;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Interfaces;
using MelneDor.Report.Logics;
using Zentalia.Component;
using Zentalia.Domain;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Formatting = Newtonsoft.Json.Formatting;
using MessageBox = System.Windows.Forms.MessageBox;
using Timer = System.Threading.Timer;
using Section = MelneDor.Domain.Enums.Section;

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage
    {
        [UsedImplicitly]
        private async void ReportTransitionButton_Click(object sender, EventArgs e)
        {
            if (CurrentFirstSelectedRow == null)
                return;

            // The handler acts only when the sender is a menu item whose Tag holds the transition
            // report source; anything else is ignored.
            if (!(sender is ToolStripMenuItem item))
                return;

            if (!(item.Tag is SpecificTransitionReportSource reportTransition))
                return;

            var model = CurrentFirstSelectedRow.Tag as RequestListModel;

            // The default payload covers only the selected row's root request, each id wrapped as
            // an object, so root id 42 gives RootRequestIds [{Id: 42}] with the item's
            // ReportSourceId.
            var json = ReportDynamicAPILogic.Instance.Serializer.Serialize(new { 
                RootRequestIds = new List<long> { model.GetRootRequestId() }.Select(x => new { Id = x }),
                ReportSourceId = reportTransition.ReportSourceId
            });

            // The check runs after the default payload is built; when it reports an invalid
            // request, nothing is fetched or shown.
            if (await checkInvalidProcessRequestSingleAndBatchAsync())
                return;

            DataSet rsDataset = null; 

            var requests = new List<Request>();
            // Group and group-range rows represent several requests, so they are re-searched with
            // the page's current filters, scoped to this row's station, service, status, group and
            // range.
            if (model.Type == RequestListModelType.RequestGroupRange || model.Type == RequestListModelType.RequestGroup)
            {
                var param = GetRequestParam();
                var search = new RequestSearch
                {
                    Search = txtSearch.Searched ? param.TextSearch : string.Empty,

                    StationId = model.StationId,
                    ServiceId = model.ServiceId,
                    ServiceStatusId = model.ServiceStatusId,
                    CompanyId = param.CompanyId,
                    BranchId = param.BranchId,
                    MainStatusId = 0,
                    TagIds = param.TagIds,
                    GroupRequest = false,
                    RequestGroupIds = new List<long> { model.RequestGroupId },
                    RequestGroupRangeIds = new List<int> { model.RequestGroupRangeId },
                    SearchParams = JsonHelper.SerializeObject(getTxtSearchParam()),
                    AssignUserIds = correctAssigneeIds(param),
                    SourceFilter = param.RequestSource,
                    FilterParallelAction = (FilterParallelActionRequest)cboFilterParallelActionRequest.SelectedValue,
                    IncludeAllParallelActionRequest = UserStation == null,
                    SearchFromGeneralRequest = UserStation == null
                };

                requests = await dgv.RunAsync(() =>
                    RequestAPILogic.Instance.Search(search));

                // Only requests listed in VisibleForRequestIds are kept, so the report never
                // includes requests it was not offered for.
                requests = requests.Where(x => reportTransition.VisibleForRequestIds.Contains(x.Id)).ToList();

                // When the filter leaves nothing, the single-root payload built above is kept
                // rather than sending an empty list.
                if (requests?.Any() == true)
                    json = ReportDynamicAPILogic.Instance.Serializer.Serialize(new
                    {
                        RootRequestIds = requests.Select(x => new { Id = x.GetRootRequestId() }),
                        ReportSourceId = reportTransition.ReportSourceId
                    });

            }

            var reportSource = await dgv.RunAsync(() =>
                ReportSourceAPILogic.Instance.Find(reportTransition.ReportSourceId, false));
            // A missing report source ends the action silently.
            if (reportSource == null) return;

            // Without a custom script, the built-in query is chosen by section: MV sources use the
            // MV request query and all other sections use the batch request query.
            if (string.IsNullOrEmpty(reportSource.Script))
            {
                rsDataset = reportSource.Section == Section.MV
                    ? await dgv.RunAsync(
                        () => ReportDynamicAPILogic.Instance.DynamicReportMVRequest(json))
                    : await dgv.RunAsync(
                        () => ReportDynamicAPILogic.Instance.DynamicReportBatchRequest(json));
            }
            else
            {
                // A custom script receives the same JSON payload as the built-in queries.
                rsDataset = await dgv.RunAsync(
                    () => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json));
            }

            if (rsDataset != null)
            {
                // Loading the report file runs through dgv.RunAsync as well, with the dataset's
                // tables passed in their dataset order.
                var reportDocument = await dgv.RunAsync(() =>
                {
                    var report = ReportHelper.Instance.Load(reportSource.FileName,
                        rsDataset.Tables.OfType<DataTable>().ToList());
                    report.SummaryInfo.ReportTitle = reportSource.Name;

                    return report;
                });

                if (reportDocument != null)
                {
                    var reportViewer =
                        new DialogReportViewer(reportDocument, reportSource.Section) {Text = reportSource.Name};

                    // The viewer is shown modelessly, so the page stays usable while the report is
                    // open.
                    reportViewer.Show();
                }
            }
        }

        /// <summary>
        /// A single combined call returns both lists; a null result clears both fields.
        /// </summary>
        private async void retrieveNextStatusTransitionAndReportTransition(
            [NotNull] GetNextStatusTransitionOutface nextTransitionSearch,
            [NotNull] SpecificTransitionReportSearch reportSourceSearch)
        {
            // Both the report sources and the next statuses are read from the combined result.
            var result = await dgv.RunAsync(() => requestPageHelper.GetNextTransitionAndReportSource(
                new NextTransitionAndReportSourcesSearch
                {
                    NextTransitionSearch = nextTransitionSearch,
                    TransitionReportSourceSearch = reportSourceSearch
                }));
            reportResources = result?.ReportSources;
            nextStatuses = result?.NextStatusTransition;
        }

        /// <summary>
        /// Being async void, callers cannot await this, so nextStatuses changes only when the call
        /// completes.
        /// </summary>
        private async void retrieveNextStatusTransition(GetNextStatusTransitionOutface searchModel)
        {
            nextStatuses = await dgv.RunAsync(() =>
                RequestAPILogic.Instance.GetNextStatusTransition(searchModel));
        }

        /// <summary>
        /// Reuses the combined call with only the report-source search set and replaces
        /// reportResources alone, leaving nextStatuses untouched.
        /// </summary>
        private async void retrieveListReportResource(SpecificTransitionReportSearch param)
        {
            reportResources = await dgv.RunAsync(() => requestPageHelper.GetNextTransitionAndReportSource(
                    new NextTransitionAndReportSourcesSearch { TransitionReportSourceSearch = param })
                .ReportSources);
        }
    }
}
