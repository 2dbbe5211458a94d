/*
 * Drives the status-transition and report-printing menus of the request grid page. Right-clicking
 * a row runs showActionBaseOnSelectedRow, which fetches the row's next transitions and report
 * sources through dgv.RunAsync and shows one context menu built by requestPageHelper. Picking an
 * action item leads to actionItem_Click: it checks concurrency and transition warnings, builds a
 * preview off the grid through dgv.RunAsync, and opens an ExDynamicForm whose Save, Submit and
 * batch events call saveUpdateRequestAsync. The handlers share page fields: currentDynamicForm
 * (the open form, which switches several handlers to their form branch), multiTransitionChoice,
 * resetRequestPageExpand and multipleRequestsSelection. A multi-request menu item must set
 * multipleRequestsSelection before it calls actionItem_Click, which clears the flag in its finally
 * block.
 */
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Components.Interface;
using MelneDor.Components;
using MelneDor.Domain.Helpers;
using Zentalia.Domain;
using MelneDor.Properties;
using MelneDor.Logics;
using MelneDor.Report;
using MelneDor.Report.Interfaces;
using ErrResx = MelneDor.Domain.ErrResx;

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage
    {
        #region Events

        /// <summary>
        /// Runs when a transition menu item is clicked; the item's Tag carries the chosen
        /// transition. There are two paths. With no dynamic form open, it collects the request ids
        /// to act on, checks concurrency and shows transition warnings. With a form open, it offers
        /// to save pending edits and rebuilds the list model from the form's request. Both paths
        /// then build a preview form and show it.
        /// </summary>
        private async void actionItem_Click(object sender, EventArgs e)
        {
            try
            {
            // With no selected row there is nothing to act on; the finally block still clears
            // multipleRequestsSelection.
            if (CurrentFirstSelectedRow == null) return;
            //PreventDoubleClick;
            if (dgv.Executing)
            {
                return;
            }
            //End;

            if (sender is ToolStripMenuItem item && item.Tag is NextStatusTransitionListModel statusTransition)
            {
                // requests may be filled here from the additional requests, or later by
                // PreviewRequest through its ref parameter.
                var requests = new List<Request>();
                var requestIds = new List<long>();
                RequestListModel requestListModel = null;
                if (currentDynamicForm == null)
                {
                    // we check if this selected request id concurrency?
                    var isConCurrency = await checkInvalidProcessRequestSingleAndBatchAsync(null);
                    // A true result ends the click before any form is opened.
                    if (isConCurrency)
                    {
                        return;
                    }

                    requestListModel = CurrentFirstSelectedRow.Tag as RequestListModel;

                    // Replaces a null list with an empty one so that later code can enumerate
                    // parallel actions without a null check.
                    requestListModel.ParallelActionRequests = requestListModel.ParallelActionRequests ?? new List<ParallelActionRequestListModel>();

                    // Batch-type rows and multi-request clicks act only on the requests for which
                    // this transition is visible, plus the row's own id, with duplicates removed.
                    // For example, additional ids {5,6,7} with visible ids {5,7} and row id 5 give
                    // {5,7}.
                    if (requestListModel.Type != RequestListModelType.Request || multipleRequestsSelection)
                    {
                        //we must filter again before transition;
                        var additionalRequests = await GetAdditionalRequestsByRequestListType(requestListModel);
                        requests = additionalRequests.Where(r => statusTransition.VisibleForRequestIds.Contains(r.Id)).ToList();

                        requestIds.AddRange(requests.Select(r => r.Id));
                        requestIds.Add(requestListModel.Id);
                        requestIds = requestIds.Distinct().ToList();
                    }
                    else
                    {
                        // For a single request that still waits on required parallel actions, the
                        // prompt appears only when the check allows the transition. If the check
                        // returns false, the id is added with no prompt.
                        if (requestListModel.WaitingForRequireParallelActions)
                        {
                            if (allowTransitionWhileWaitingForParallelAction(requestListModel))
                            {
                                // Expands the node and its first child so the user can see the
                                // pending sub-actions while the question is shown.
                                CurrentFirstSelectedNode.Expand();
                                if (CurrentFirstSelectedNode.Nodes.Any())
                                {
                                    CurrentFirstSelectedNode.Nodes.FirstOrDefault().Expand();
                                }

                                // Asks for confirmation and names the request number. Answering No
                                // stops the transition.
                                DialogResult digResult = MsgBox.ShowQuestion($"សំណើ {requestListModel.RequestNo} មានសកម្មភាពរងកំពុងដំណើរការ{Environment.NewLine}តើលោកអ្នកពិតជាចង់បញ្ជូនសំណើនេះមែនទេ?", statusTransition.ActionName);
                                if (digResult == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }

                        requestIds.Add(requestListModel.Id);
                    }

                    // Shows any WhenActionTo warnings set up for this transition. A null result
                    // (no answer) or false stops the click, and only true continues.
                    var warningMessageResult = await showWarningMessageByStatusTransitionId(statusTransition.Id,
                        StatusTransitionWarningSetupType.WhenActionTo,
                        requestIds);

                    if (!warningMessageResult.HasValue)
                    {
                        return;
                    }
                    else if (warningMessageResult.HasValue)
                    {
                        if (!warningMessageResult.GetValueOrDefault())
                        {
                            return;
                        }
                    }
                }
                else
                {
                    //if current dynamic form is existing//;
                    if (currentDynamicForm.AnyUpdateDatas())
                    {
                        // If the open form has unsaved edits, Yes saves them before the transition
                        // continues. Any other answer continues without saving.
                        DialogResult result = MsgBox.ShowQuestion(Properties.Resources.DoYouWantToSaveNewData, currentDynamicForm.Text);
                        if (result == DialogResult.Yes)
                        {
                            await saveUpdateRequestAsync(currentDynamicForm, currentDynamicForm.StatusTransition, currentDynamicForm.Model.Request.Id, false, currentDynamicForm.GetSaveButton(), true);
                        }
                    }

                    // Builds a single-request list model from the form's request and copies its
                    // RowDate, so the preview is built for the version the user is editing.
                    requestListModel = new RequestListModel(currentDynamicForm.Model.Request)
                    {
                        Type = RequestListModelType.Request,
                        RowDate = currentDynamicForm.Model.Request.RowDate
                    };
                }

                // When a form is open, it is passed to dgv.RunAsync through joinWith along with
                // the preview work.
                var asyncJoiner = new List<IAsyncTask>();
                if (currentDynamicForm != null)
                {
                    asyncJoiner.Add(currentDynamicForm);
                }

                // templates and requestPreviewForms start empty and are filled by PreviewRequest
                // through its ref parameters.
                List<Template> templates = null;
                var requestPreviewForms = new Dictionary<Request, PreviewFormModel>();

                var showSaveThenClose = false;
                // PreviewRequest runs inside dgv.RunAsync with the transition id. Besides the
                // returned preview, it hands back requests, templates, per-request preview forms
                // and the save-then-close flag through the ref locals.
                PreviewFormModel previewModel = await dgv.RunAsync(() =>
                {
                    var previewForm = RequestExtension.PreviewRequest(requestListModel,
                                null,
                                false,
                                false,
                                false,
                                statusTransition.Id,
                                0,
                                true,
                                0,
                                ref requests,
                                ref templates,
                                ref requestPreviewForms,
                                ref showSaveThenClose,
                                true,
                                false,
                                false);

                    return previewForm;
                }, joinWith: asyncJoiner.ToArray());

                // A null preview means nothing is shown and the click ends.
                if (previewModel != null)
                {
                    if (currentDynamicForm != null)
                    {
                        // If the form's RowDate differs from the fresh preview's (compared without
                        // microseconds), the request changed after the form was loaded, so the
                        // user is warned and nothing is replaced.
                        if (currentDynamicForm.Model.Request.RowDate.ToDateTimeIgnoreMicroSecond() != previewModel.Request.RowDate.ToDateTimeIgnoreMicroSecond())
                        {
                            MsgBox.ShowWarning(ErrResx.DataConcurrencyConflicts, currentDynamicForm.Text);
                            return;
                        }
                    }

                    var updateRequestPreviewForm = DynamicControlHelper.GetExDynamicFormByPreviewFormModel(previewModel, true, true);
                    updateRequestPreviewForm.StatusTransition = statusTransition;
                    // A single entry is swapped for an empty dictionary, so only multi-request
                    // previews keep their per-request forms. One preview gives an empty
                    // dictionary, while three previews keep all three.
                    updateRequestPreviewForm.RequestsPreviewForms = requestPreviewForms.Count == 1 ? new Dictionary<Request, PreviewFormModel>() : requestPreviewForms;
                    updateRequestPreviewForm.Text = statusTransition.ActionName;
                    updateRequestPreviewForm.SetSubmitActionText(statusTransition.ActionNameShort);
                    // Save and Submit set resetRequestPageExpand only while the save runs. They
                    // differ in the fourth argument (true for submit) and in which button is
                    // passed.
                    updateRequestPreviewForm.Save += async (senderModel, args) =>
                    {
                        resetRequestPageExpand = true;
                        await saveUpdateRequestAsync(updateRequestPreviewForm, statusTransition, requestListModel.Id, false, updateRequestPreviewForm.GetSaveButton(), true);
                        resetRequestPageExpand = false;
                    };
                    updateRequestPreviewForm.Submit += async (senderModel, args) =>
                    {
                        resetRequestPageExpand = true;
                        await saveUpdateRequestAsync(updateRequestPreviewForm, statusTransition, requestListModel.Id, true, updateRequestPreviewForm.GetSubmitButton(), true);
                        resetRequestPageExpand = false;
                    };
                    // For a single selection, BatchSave saves this request and closes the page.
                    // With several requests, it opens a transition process page through a new
                    // TransitionProcessHelper keyed by the transition id as a string.
                    updateRequestPreviewForm.BatchSave += (senderModel, args) =>
                    {
                        if (updateRequestPreviewForm.MutlipleRequestSelection == false)
                        {
                            saveUpdateRequestAsync(updateRequestPreviewForm, statusTransition, requestListModel.Id);
                            Close();
                        }
                        else
                        {
                            var wrapper = new TransitionProcessHelper();
                            wrapper.StatusTransitionId = statusTransition.Id.ToString();
                            wrapper.openTransitionProcessPage(saveCurrentRequestsWithTransitionProcess(statusTransition.Id.ToString(), updateRequestPreviewForm, wrapper));
                        }
                    };
                    // Same as BatchSave, but the single-request path passes true so that the
                    // request is submitted.
                    updateRequestPreviewForm.BatchSubmit += (senderModel, args) =>
                    {
                        if (updateRequestPreviewForm.MutlipleRequestSelection == false)
                        {
                            saveUpdateRequestAsync(updateRequestPreviewForm, statusTransition, requestListModel.Id, true);
                            Close();
                        }
                        else
                        {
                            var wrapper = new TransitionProcessHelper();
                            wrapper.StatusTransitionId = statusTransition.Id.ToString();
                            wrapper.openTransitionProcessPage(saveCurrentRequestsWithTransitionProcess(statusTransition.Id.ToString(), updateRequestPreviewForm, wrapper));
                        }
                    };
                    updateRequestPreviewForm.SetExDynamicFormInformationHeader(previewModel.PreviewFormModelHeader);
                    updateRequestPreviewForm.BindTemplate(templates);
                    updateRequestPreviewForm.SetVisibleChangeLog(true);
                    // showSaveThenClose and templates come from the ref results of PreviewRequest,
                    // and multiTransitionChoice comes from the last menu render.
                    updateRequestPreviewForm.ShowSaveThenClose = showSaveThenClose;
                    updateRequestPreviewForm.RequestPageAndActionHelper = requestPageHelper;
                    updateRequestPreviewForm.MultiTransitionChoice = multiTransitionChoice;
                    // Once this is set, later action and print clicks take their form branch and
                    // use this form.
                    currentDynamicForm = updateRequestPreviewForm;
                    // The form's style decides where it appears: embedded in the page with Cancel
                    // hidden, or inside a modal PreviewDialog.
                    if (updateRequestPreviewForm != null && previewModel.Form.FormStyle == FormStyle.DisplayOnTheSameForm)
                    {
                        updateRequestPreviewForm.SetVisibleCancel(false);
                        showOtherForm(updateRequestPreviewForm, true, false);
                    }
                    else
                    {
                        var dialog = new PreviewDialog(updateRequestPreviewForm, previewModel);
                        dialog.ShowDialog();
                    }
                }
            }
            }
            finally
            {
                // Reset on every exit, since the multi-request menu handler sets
                // this flag just before calling in.
                multipleRequestsSelection = false;
            }
        }

        #endregion

        #region Tool strip action

        /// <summary>
        /// Builds one transition menu item. It counts as a batch when more than one request was
        /// checked. With 3 of 4 checked requests allowed and multiRequest set, the text is "Approve
        /// (3 / 4)". A non-empty subString takes priority and adds the batch label, as in "Approve
        /// (batch label, 3 / 4)". The item is hidden when no request allows the transition.
        /// </summary>
        public ToolStripMenuItem NewActionToolStripItem(NextStatusTransitionListModel ac, string subString, bool multiRequest)
        {
            var text = ac.ActionName;
            var batchRequest = ac.AllCheckRequestIds.Count > 1;
            var batchString = batchRequest ? $"{ac.AllowTransitionRequestIds.Count} / {ac.AllCheckRequestIds.Count}" : string.Empty;
            if (!string.IsNullOrEmpty(subString))
            {
                // With a single request and a subString, only the batch label is appended and the
                // count is left out.
                text = batchRequest ? $"{ac.ActionName} ({Domain.Resources.BatchRequest}, {batchString})" : $"{ac.ActionName} ({Domain.Resources.BatchRequest})";
            }
            else if (multiRequest)
            {
                text = !batchRequest ? $"{ac.ActionName ?? ""}" : $"{ac.ActionName} ({batchString})";
            }

            var item = new ToolStripMenuItem()
            {
                Text = text,
                Tag = ac,
                ToolTipText = $"{text}" +
                              System.Environment.NewLine +
                              $"     {Domain.Resources.ToStation}: {ac.ToStationString}" +
                              System.Environment.NewLine +
                              $"     {Properties.Resources.Status}: {ac.ToServiceStatusString}",

                Visible = ac.AllowTransitionRequestIds?.Any() == true
            };

            // The multi-request handler sets the flag first; actionItem_Click reads it and clears
            // it in its finally block.
            if (multiRequest)
            {
                item.Click += (s, e) =>
                {
                    multipleRequestsSelection = true;
                    actionItem_Click(s, e);
                };
            }
            else
            {
                item.Click += actionItem_Click;
            }

            return item;
        }

        /// <summary>
        /// Rebuilds the action menu for a cell. It clears currentActionItems, and if the model is
        /// null it returns that cleared list. With no transitions, it shows a message and returns
        /// the empty list.
        /// </summary>
        private List<ToolStripItem> renderActionItems(NextStatusReturnModel nextStatusTransition,
            int columnIndex,
            int rowIndex,
            string subString = "", RequestListModel request = null)
        {
            currentActionItems.Clear();

            //nextStatusTransition.NextStatusTransitions//
            if (nextStatusTransition != null)
            {
                var nextStatusTransitions = nextStatusTransition.NextStatusTransitions ?? new List<NextStatusTransitionListModel>();
                if (!nextStatusTransitions.Any())
                {
                    MsgBox.ShowInformation(Properties.Resources.NoNextStatusTransition, Text);
                    return currentActionItems;
                }

                // More than one transition means the user has a choice, and the dynamic forms
                // opened later receive this flag.
                multiTransitionChoice = nextStatusTransitions.Count > 1;

                actionMenuStrip.Items.Clear();

                var arg = new RenderActionToolStripItem
                {
                    NextStatusTransitions = nextStatusTransition,
                    PostFixString = subString,
                    Request = request,
                    BatchProcess = false
                };

                var actionMenus = requestPageHelper.CreateActionToolStripItems(arg);

                actionMenuStrip.Items.AddRange(actionMenus.ToArray());
                currentActionItems.AddRange(actionMenus);

                // If the clicked row is not the current first selected row (or not row 0 when
                // nothing is selected), it returns an empty list without showing the menu,
                // although the items have already been added.
                if (rowIndex != (CurrentFirstSelectedRow?.Index ?? 0))
                {
                    return new List<ToolStripItem>();
                }

                // Places the menu under the cell, aligned to the grid's right edge. For a grid 800
                // wide and a menu 200 wide, x is 600 in grid coordinates, and a cell with top 40
                // and height 22 gives a y offset of 62.
                var rec = dgv.GetCellDisplayRectangle(columnIndex, rowIndex, true);
                var point = Point.Add(dgv.PointToScreen(new Point(dgv.Width - actionMenuStrip.Width, 0)),
                                                new Size(0, rec.Top + rec.Height));
                actionMenuStrip.PerformLayout();
                this.actionMenuStrip.Show(point);
            }

            return currentActionItems;
        }

        /// <summary>
        /// Runs when a report item is clicked. With no open form, it prints through
        /// PrintReportDialog. With an open form, it hands four local handlers to
        /// HandleEventOnDynamicForm so that unsaved edits are dealt with before printing.
        /// </summary>
        private async void actionReportItem_Click(object sender, EventArgs e)
        {
            if (currentDynamicForm == null)
            {
                var requestListModel = CurrentFirstSelectedRow.Tag as RequestListModel;
                var reportSourceModel = (sender as ToolStripMenuItem).Tag as SpecificTransitionReportSource;
                var requests = await GetAdditionalRequestsByRequestListType(requestListModel);

                // Only requests for which this report source is visible are printed. For example,
                // additional ids {5,6} with visible ids {6} print only request 6.
                PrintReportDialog report = new PrintReportDialog(reportSourceModel, requests.Where(r => reportSourceModel.VisibleForRequestIds.Contains(r.Id)).Select(r => r.Id).ToList(), CurrentFirstSelectedNode.Text);
                report.ShowDialog();
            }

            if (currentDynamicForm != null)
            {
                async void SaveAsync(object frm, EventArgs args)
                {
                    await saveUpdateRequestAsync(currentDynamicForm, currentDynamicForm.StatusTransition, currentDynamicForm.Model.Request.Id, false, currentDynamicForm.GetSaveButton(), true);

                }

                // Submit and batch save paths only tell the user to save before printing; they do
                // not save.
                void SubmitAsync(object frm, EventArgs args)
                {
                    MsgBox.ShowInformation(
                              ErrResx.DataChanged +
                              Environment.NewLine +
                              Properties.Resources.PleaseSaveYourDataBeforePrint,
                              Domain.Resources.PrintReport,
                              null);
                }

                void BatchSaveAsync(object frm, EventArgs args)
                {
                    MsgBox.ShowInformation(
                          ErrResx.DataChanged +
                          Environment.NewLine +
                          Properties.Resources.PleaseSaveYourDataBeforePrint,
                          Domain.Resources.PrintReport,
                          null);
                }

                // Before printing from the form, it compares the form model's RowDate with the
                // selected row's. A mismatch means the data changed, so it warns and stops;
                // otherwise it asks to save, and Yes saves with the last argument false.
                async void HandleCreateReportAsync(object frm, EventArgs ags)
                {
                    //cheek the concurrency before generate report for request related to the current transition process//
                    var requestModel = CurrentFirstSelectedRow.Tag as RequestListModel;

                    var transitionModel = ((ExDynamicForm)frm).Model;

                    if (transitionModel.Request.RowDate != requestModel.RowDate)
                    {
                        MsgBox.ShowWarning(
                            ErrResx.DataConcurrencyConflicts,
                            Domain.Resources.PrintReport);
                        return;
                    }

                    var confirm = MsgBox.ShowQuestion(
                          ErrResx.DataChanged +
                          Environment.NewLine +
                          Properties.Resources.DoYouWantSaveNewDataBeforePrint,
                          Domain.Resources.PrintReport,
                          null);

                    if (confirm == DialogResult.Yes)
                    {
                        await saveUpdateRequestAsync(currentDynamicForm, currentDynamicForm.StatusTransition, currentDynamicForm.Model.Request.Id, false, currentDynamicForm.GetSaveButton(), false);
                    }
                }

                HandleEventOnDynamicForm(currentDynamicForm, out var executed, SaveAsync, SubmitAsync, BatchSaveAsync, HandleCreateReportAsync);
            }
        }

        /// <summary>
        /// Builds one report menu item. With 2 visible of 5 total requests, the text is "Report (2
        /// / 5)", and a non-empty subString adds the batch label. batchRequest picks
        /// batchProcessPrint_Click over actionReportItem_Click.
        /// </summary>
        public ToolStripMenuItem NewPrintToolStripItem(Domain.OutfaceModels.SpecificTransitionReportSource reportSource, string subString, bool batchRequest, int totalRequest)
        {
            var text = reportSource.ReportSourceName;
            var batcSubString = totalRequest > 1 ? $"{reportSource.VisibleForRequestIds.Count} / {totalRequest}" : string.Empty;
            if (!string.IsNullOrEmpty(subString))
            {
                text = totalRequest > 1 ? $"{reportSource.ReportSourceName} ({Domain.Resources.BatchRequest}, {batcSubString})" :
                                          $"{reportSource.ReportSourceName} ({Domain.Resources.BatchRequest})";
            }
            else if (batchRequest)
            {
                text = totalRequest > 1 ? $"{reportSource.ReportSourceName} ({batcSubString})" : $"{reportSource.ReportSourceName ?? ""}";
            }

            var item = new ToolStripMenuItem
            {
                Text = text,
                Tag = reportSource
            };

            if (batchRequest)
            {
                item.Click += batchProcessPrint_Click;
            }
            else
            {
                item.Click += actionReportItem_Click;
            }

            return item;
        }

        /// <summary>
        /// Rebuilds the report menu and shows it under the cell, aligned to the grid's right edge
        /// in the same way as the action menu. An empty list shows a message instead. Unlike
        /// renderActionItems, it does not check that the row is the current selection.
        /// </summary>
        private void renderPrintItems(List<SpecificTransitionReportSource> reports, int columnIndex, int rowIndex, int totalRequest, string subString)
        {
            if (!reports.Any())
            {
                MsgBox.ShowInformation(Properties.Resources.NoReportTransition, Text);
                return;
            }

            actionReportSource.Items.Clear();

            var arg = new RenderPrintToolStripItem
            {
                ReportSources = reports,
                PostFixString = subString,
                MultiSelectedRequest = false,
            };

            var actionMenus = requestPageHelper.CreatePrintMenuItems(arg, totalRequest);

            actionReportSource.Items.AddRange(actionMenus.ToArray());
            var rec = dgv.GetCellDisplayRectangle(columnIndex, rowIndex, true);
            var point = Point.Add(dgv.PointToScreen(new Point(dgv.Width - actionReportSource.Width, 0)),
                new Size(0, rec.Top + rec.Height));

            actionReportSource.Show(point);
        }

        #endregion Tool strip action

        #region Button Event

        /// <summary>
        /// Prints the rows ticked in the mark column, or the selected rows when none are ticked,
        /// and does nothing when both are empty.
        /// </summary>
        private void BtnPrintReport__Click(object sender, EventArgs e)
        {
            //Prevent Double Click

            if (dgv.Executing)
            {
                return;
            }

            var selectedRows = dgv.Rows.OfType<DataGridViewRow>().Where(x => Parse.ToBoolean(x.Cells[colMark_.Name].Value?.ToString())).ToList();

            if (selectedRows == null || !selectedRows.Any())
            {
                selectedRows = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Selected == true).ToList();
            }

            if (selectedRows == null || !selectedRows.Any())
            {
                return;
            }

            // All rows must share one service. Service ids 3, 3 and 4 form two groups, so the user
            // is warned and nothing is printed.
            if (selectedRows.GroupBy(x => Parse.ToInt(x.Cells[colServiceId.Name].Value?.ToString())).Count() > 1)
            {
                MsgBox.ShowWarning(Properties.Resources.MsgPleaseChooseRequestTheSameService, Zentalia.Domain.Resources.NotAllow);
                return;
            }

            // Takes the root request id of each row; an empty cell gives 0.
            var requestIds = selectedRows.Select(x => x.Cells[colRootRequestId.Name].Value?.ToString().ToLong() ?? 0).ToList();

            string requestGroup = "";

            // The request group comes from the current first selected row only when that row has a
            // valid index; otherwise it stays empty.
            if (CurrentFirstSelectedRow != null && CurrentFirstSelectedRow.Index != -1)
            {
                requestGroup = CurrentFirstSelectedRow.Cells[colRequestGroup_Request.Name].Value?.ToString() ?? string.Empty;
            }

            PrintReportDialog report = new PrintReportDialog(requestIds,requestGroup);
            report.ShowDialog();

        }
        void _btnHideShowColumn_Click(object sender, EventArgs e)
        {
            dgv.ShowHideColumns(hideShowColumnKey, false, allowHideShowCols);
        }

        #endregion

        #region CanUndo (Status Transition)

        /// <summary>
        /// Returns whether the last transition can be undone and shows a message whenever the
        /// answer is false. An id of 0 means there is no transition to undo. Any other id is looked
        /// up through dgv.RunAsync, and a missing transition or one with CanUndo false gives false.
        /// </summary>
        public async Task<bool> CanUndo(int lastTransitionId)
        {
            bool canUndo = true;

            if (lastTransitionId != 0)
            {
                StatusTransition statusTransition = await dgv.RunAsync(() => StatusTransitionAPI.Instance.Find(lastTransitionId, false));
                if (!(statusTransition?.CanUndo ?? false))
                {
                    MsgBox.ShowInformation(ErrResx.Request_RequestCannotUndoInThisStep, Text);
                    canUndo = false;
                }
            }
            else if (lastTransitionId.Equals(0))
            {
                MsgBox.ShowInformation(Domain.Resources.NoStatusTransitionToUndoBack);
                canUndo = false;
            }

            return canUndo;
        }

        #endregion CanUndo (Status Transition)

        private async Task showActionBaseOnSelectedRow(DataGridViewRow row, bool mouseClick = false)
        {
            //PreventDoubleClick;
            if (dgv.Executing)
            {
                return;
            }
            //End;

            if (row == null)
            {
                return;
            }

            // Selects the row first so that the current-selection check later in this method can
            // match it.
            row.Selected = true;

            if (UserStation != null)
            {
                // When a user station is set, access must return true; null or false stops
                // quietly.
                var allow = await checkUserAccessibleStation(true);
                if (!allow.HasValue)
                {
                    return;
                }
                if (!allow.GetValueOrDefault())
                {
                    return;
                }
            }

            if (row.Tag is RequestListModel request)
            {
                // Both searches are built before the background call, so the lambda only runs the
                // two API lookups.
                var nextTransitionSearch = await requestPageHelper.GetNextTransitionSearchByRequestListModel(request);
                var reportSourceSearch = await requestPageHelper.GetTransitionReportSearchByRequestListModel(request);
                var nextTransitionAndReports = await dgv.RunAsync(() =>
                {
                    var result = new NextTransitionAndReportSource();
                    result.NextStatusTransition = RequestAPILogic.Instance.GetNextStatusTransition(nextTransitionSearch);

                    // A null transition list is replaced with an empty one so the menu helper can
                    // enumerate it.
                    if (result.NextStatusTransition.NextStatusTransitions == null)
                    {
                        result.NextStatusTransition.NextStatusTransitions = new List<NextStatusTransitionListModel>();
                    }

                    List<SpecificTransitionReportSource> reportSources = MelneDor.Report.Logics.ReportSourceAPILogic.Instance.GetSpecificTransitionReportSource(reportSourceSearch); //for more request//

                    // Keeps only the report sources visible for this row's own request id.
                    result.ReportSources = reportSources
                        .Where(r => r.VisibleForRequestIds.Contains(request.Id))
                        .ToList();

                    return result;
                });

                if (nextTransitionAndReports == null)
                {
                    return;
                }

                // Rows that are not single requests get the batch label as their postfix.
                string postFixString = request.Type == RequestListModelType.Request ? string.Empty : Domain.Resources.BatchRequest;

                var actions = new List<ToolStripItem>();

                // Action items are built only when the row's action cell has a value; report items
                // are always built.
                if (row.Cells[_colAction.Name].Value != null)
                {
                    var arg = new RenderActionToolStripItem
                    {
                        NextStatusTransitions = nextTransitionAndReports.NextStatusTransition,
                        PostFixString = postFixString,
                        Request = request,
                        BatchProcess = false,
                    };
                    actions = requestPageHelper.CreateActionToolStripItems(arg);
                    multiTransitionChoice = actions.Count > 1;
                }

                var arg2 = new RenderPrintToolStripItem
                {
                    ReportSources = nextTransitionAndReports.ReportSources,
                    PostFixString = postFixString,
                    MultiSelectedRequest = false,
                };

                // The report item count uses the number of request ids in the report search, and
                // the menu header shows the request number with its total.
                var reports = requestPageHelper.CreatePrintMenuItems(arg2, reportSourceSearch.RequestIds.Count);
                renderAllActionMenuStrip(actions, reports, false, requestPageHelper.DisplayRequestNoByRequestListModel(request, showTotalRequest: true, true));
                int x;
                if (mouseClick)
                {
                    // On a mouse click, the menu is shifted left of the cursor by 1.5 times its
                    // width. A cursor X of 900 and a menu width of 120 give 720, which then goes
                    // through dgv.PointToScreen with the cell's bottom as the offset.
                    x = Cursor.Position.X - (int)Math.Abs(allActionContextMenuStrip.Width * 1.5);
                }
                else
                {
                    x = dgv.Left;
                }

                // The menu is shown only for the current first selected row (row 0 when nothing is
                // selected).
                if (row.Index != (CurrentFirstSelectedRow?.Index ?? 0))
                {
                    return;
                }

                var rec = dgv.GetCellDisplayRectangle(colRequestGroup_Request.Index, row.Index, true);
                var point = Point.Add(dgv.PointToScreen(new Point(x, 0)), new Size(0, rec.Top + rec.Height));
                allActionContextMenuStrip.Show(point);
            }
        }

        /// <summary>
        /// Ignores header clicks, where an index is -1, and clicks while the grid is busy. Only the
        /// right button opens the action menu.
        /// </summary>
        private async void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            //PreventDoubleClick;
            if (dgv.Executing)
            {
                return;
            }
            //End;
            DataGridViewRow row = dgv.Rows[e.RowIndex];
            if (row != null)
            {
                if (e.Button == MouseButtons.Right)
                    await showActionBaseOnSelectedRow(row, mouseClick: true);
            }

        }
    }
}
