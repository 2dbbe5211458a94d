/*
 * Builds and shows the batch action menu for several selected requests, runs the main status
 * filter dropdown, and syncs requests after a batch submit. For the batch menu,
 * checkActionOperationToolStripAsync first validates the selection, then builds a transition
 * search and a report search from it. It fetches both results inside btnAction.RunAsync, renders
 * them into allActionContextMenuStrip and pops the menu up under the button. SubmitHandler and
 * contextMenuStripOnClosing share clickedBtnName: the click handler records the item's name before
 * the dropdown decides whether to close. CheckLastTransitionWasConvertToUser copies each submitted
 * request's RowDate back onto the preview form's request and the matching selected row.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using Zentalia.Domain.Models;
using MelneDor.Domain.ListModels;
using MelneDor.Components.Interface;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Domain;
using MelneDor.Report;

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage
    {
        /// <summary>
        /// Show batch actions and prints of the selected requests
        /// </summary>
        private async void checkActionOperationToolStripAsync()
        {
            // Does nothing while the grid or the action button is still running, or when no
            // request is selected.
            if (dgv.Executing || btnAction.Executing || _selectedRequests is null || !_selectedRequests.Any())
                return;

            // multipleRequestsSelection is true only while the validation call runs, and it is
            // reset on both of the paths that follow.
            this.multipleRequestsSelection = true;

            // Both checks are turned on only when the user is bound to a station; otherwise
            // requests from different statuses or stations are not checked here.
            var checkSameStatus = UserStation != null;
            var checkSameStation = UserStation != null;
            List<Request> requests = new List<Request>();
            // requests starts empty, and its Ids later become RequestIds in both searches, so
            // whatever this call adds decides which requests the menu covers. A true result stops
            // the menu.
            if (await checkInvalidProcessRequestSingleAndBatchAsync(requests,
                true, checkSameStatus, checkSameStation, ignoreRequestFilter: false, true))
            {
                this.multipleRequestsSelection = false;
                return;
            }

            this.multipleRequestsSelection = false;

            // The transition search takes service, status and last transition from the first
            // selected request, using 0 if there is none. It takes the parallel action id from the
            // first selected request with a nonzero one.
            NextStatusReturnModel nextStatusTransition = null;
            // The report search uses the first selected row's id, or 0 if its Tag is not a
            // RequestListModel. It sends every user station id only when UserStation is null, and
            // otherwise sends an empty list.
            List<SpecificTransitionReportSource> reportSources = new List<SpecificTransitionReportSource>();
            //Get Next Status Transition
            GetNextStatusTransitionOutface nextStatusTransitionSearch =
                new GetNextStatusTransitionOutface
                {
                    ServiceId = _selectedRequests.FirstOrDefault()?.ServiceId ?? 0,
                    StationId = UserStation?.StationId ?? 0,
                    ServiceStatusId = _selectedRequests.FirstOrDefault()?.ServiceStatusId ?? 0,
                    LastStatusTransitionId = (int)(_selectedRequests.FirstOrDefault()?.LastTransitionId ?? 0),
                    ParallelActionId = _selectedRequests
                        .Where(x => x.ParallelActionId != 0)
                        .FirstOrDefault()?.ParallelActionId ?? 0,
                    RequestIds = requests.Select(x => x.Id).Distinct().ToList()
                };

            //Get Last Request Value
            long requestId = CurrentFirstSelectedRow?.Tag
                is RequestListModel request ? request.Id : 0;

            //get print report data
            SpecificTransitionReportSearch statusTransitionReportSourceSearch =
                new SpecificTransitionReportSearch
                {
                    RequestId = requestId,
                    StationIds = UserStation is null ?
                        Logics.CCShareValue.UserStations
                            .Select(x => x.StationId).ToList() :
                        new List<int>(),
                    RequestIds = requests.Select(x => x.Id).Distinct().ToList()
                };

            //get action buttons and prints
            bool isSuccess = await this.btnAction.RunAsync(() =>
            {
                // Both lookups run inside btnAction.RunAsync, and these locals are the only way
                // their results leave the lambda.
                nextStatusTransition = CCRequestLogic.Instance
                .GetNextStatusTransitionList(nextStatusTransitionSearch);
                // Reports are looked up for the service id of the first selected request, the same
                // value used by the transition search.
                reportSources = CCRequestLogic.Instance.GetRequestReportTransitionProcessManual
                       (statusTransitionReportSourceSearch, nextStatusTransitionSearch.ServiceId);
                return true;
            }, false);

            // Request is null and BatchProcess is true, so the action items apply to the whole
            // selection rather than to one row.
            var Actions = requestPageHelper.CreateActionToolStripItems
           (new RenderActionToolStripItem
           {
               NextStatusTransitions = nextStatusTransition,
               PostFixString = string.Empty,
               Request = null,
               BatchProcess = true
           });
            // The print items are marked as multi-select, and they get the count of distinct
            // request ids sent to the report search.
            var Prints = requestPageHelper
                               .CreatePrintMenuItems(new RenderPrintToolStripItem
                               {
                                   ReportSources = reportSources,
                                   PostFixString = string.Empty,
                                   MultiSelectedRequest = true
                               }, statusTransitionReportSourceSearch.RequestIds.Count);

            // The menu must be rendered before its position is worked out, because the position
            // depends on the strip's width.
            this.renderAllActionMenuStrip(Actions, Prints, true, "");
            // The x offset of buttonWidth minus menuWidth lines the menu's right edge up with the
            // button's right edge. For example, a 100-wide button and a 250-wide menu give an
            // offset of -150. The y value is Top minus 4, with the button's height then added so
            // the menu opens below it.
            System.Drawing.Point actionLocation = System.Drawing.Point.Add(this
                .btnAction
                .PointToScreen(new System.Drawing.Point(
                                            -this.allActionContextMenuStrip.Width +
                                            this.btnAction.Width,
                                            this.btnAction.Top -
                                            4)),
                new System.Drawing.Size(0, this.btnAction.Height));
            //Show Actions
            this.allActionContextMenuStrip.Show(actionLocation);
        }

        /// <summary>
        /// Main status filter item click
        /// </summary>
        /// <param name="s"></param>
        /// <param name="arg"></param>
        private async void SubmitHandler(object s,
            ToolStripItemClickedEventArgs arg)
        {
            // Separators are ignored.
            if (!(arg.ClickedItem is ToolStripSeparator))
            {
                if (arg.ClickedItem is ToolStripMenuItem menuItem)
                {
                    // This is stored before the dropdown's closing event reads it, so only the ok
                    // item lets the menu close.
                    clickedBtnName = menuItem.Name;
                    if (menuItem.Name == okButton.Name)
                    {
                        if (PageSetting == null)
                        {
                            // If no settings exist yet, they are created here so the ignore list
                            // has somewhere to live.
                            PageSetting = new RequestPageSetting();
                        }
                        // The list is replaced rather than appended to, so statuses that were
                        // ignored earlier but are now checked come back.
                        PageSetting.IgnoreMainStatusIds = new List<int>();
                        foreach (var item in menuStrip.Items)
                        {
                            // Only unchecked items tagged with a MainStatus are added. For
                            // example, if there are three statuses and one is unchecked, the list
                            // holds just that status's Id.
                            if (item is ToolStripMenuItem dis && dis.Checked == false
                                && dis.Tag is MainStatus statusId)
                                PageSetting.IgnoreMainStatusIds.Add(statusId.Id);
                        }

                        // The settings are saved first, then the quick search is rerun so the list
                        // reflects the new filter.
                        await SavePageSettingAsync();
                        txtSearch_QuickSearch(txtSearch, EventArgs.Empty);

                    }
                    else
                        menuItem.Checked = !menuItem.Checked;
                }
            }
        }

        /// <summary>
        /// Keep the main status filter open until ok is clicked
        /// </summary>
        /// <param name="s"></param>
        /// <param name="arg"></param>
        private void contextMenuStripOnClosing(object s,
                                        ToolStripDropDownClosingEventArgs arg)
        {
            // A click on a status item keeps the dropdown open so several items can be toggled.
            // Other close reasons, such as clicking outside, still close it.
            if (arg.CloseReason ==
                ToolStripDropDownCloseReason.ItemClicked &&
                clickedBtnName != okButton.Name)
            {
                arg.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// Get parallel action requests of the preview form
        /// </summary>
        /// <param name="previewForm"></param>
        /// <returns></returns>
        private ParallelActionRequestsOutface CheckRequestInquiryInParallelAction(ExDynamicForm previewForm)
        {

            // The inquiry holds only the preview form's single status transition id and the
            // distinct ids of the requests it previews.
            ParallelActionRequestInquiry request =
                new ParallelActionRequestInquiry
                {
                    StatusTransitionIds = new List<int>{
                        previewForm.StatusTransition.Id
                           },
                    RequestIds = previewForm.RequestsPreviewForms.Keys
                        .Select(x => x.Id).Distinct().ToList()
                };
            return RequestAPILogic.Instance.GetParallelActionRequest(request);
        }

        private bool CheckLastTransitionWasConvertToUser(BatchRequestsViewBeforeSaveInputListDialog dig, ExDynamicForm previewForm)
        {
            // Nothing changes unless the submit result lists submitted requests. Requests without
            // a match in that result are skipped.
            if (dig.BatchSubmitReturnModel?.SubmittedRequests?.Any() == true)
            {
                foreach (var r in previewForm.RequestsPreviewForms)
                {
                    MelneDor.Domain.OutfaceModels.BatchUpdateRequest tmp =
                        dig.BatchSubmitReturnModel.SubmittedRequests
                        .FirstOrDefault(x => x.RequestId == r.Key.Id);
                    if (tmp is null)
                        continue;

                    // Both the preview form's request and the matching selected row get the
                    // RowDate returned by the submit.
                    r.Key.RowDate = tmp.RowDate;
                    RequestListModel requestRow = _selectedRequests
                    .FirstOrDefault(x => x.Id == r.Key.Id);

                    if (requestRow is null)
                        continue;

                    requestRow.RowDate = tmp.RowDate;
                }
            }
            // The result is true whether or not anything was updated.
            return true;
        }
    }
}
