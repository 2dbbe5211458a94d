/*
 * Handles the request list page's batch save from a preview form, the expand/collapse, export and
 * move-branch toolbar buttons, the action and print menus, and undo. Batch save first checks
 * required fields inside RunAsync, can load parallel-action data, then shows a confirmation dialog
 * whose Proccess flag decides whether the list reloads or the form only refreshes. Handlers share
 * page state: _selectedRequests holds the multi-selection and is cleared after a submit or branch
 * move; multipleRequestsSelection is set by the menu builder and read by undo; isExpandAll is
 * raised only during a full expansion. Move-branch and single-row undo use a plain request row
 * directly, but expand a grouped or non-request row into its requests through an API search built
 * from that row's ids.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CResources = MelneDor.Domain.Resources;
using Resources = MelneDor.Properties.Resources;

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage
    {
        #region private methode

        /// <summary>
        /// Returns true when any request in the preview form is missing a required field. If the
        /// form has no required fields, no search runs and the result is false.
        /// </summary>
        async Task<bool> batchAnyInvalidRequestsAsync(ExDynamicForm previewForm)
        {
            bool anyInvalidRequestDatas = false;
            anyInvalidRequestDatas = await previewForm.RunAsync(() =>
            {
                // Only whether the list is empty matters below; Distinct just keeps one entry per
                // property name when several required fields share it.
                var requireDefaultProperties = previewForm.Model.Form.Fields.Where(x => x.Required).Select(x => x.DefaultPropertyName).Distinct().ToList();
                if (requireDefaultProperties.Any())
                {
                    // The search object sets only NotEnoughData, so any request it returns counts
                    // as invalid.
                    var batchLocalSearch = new BatchRequestLocalSearch() { NotEnoughData = true };
                    var anyInvalidRequests = RequestInputListHelper.BatchRequestsLocalSearch(
                        previewForm.RequestsPreviewForms,
                        batchLocalSearch,
                        previewForm.Model.Form.Fields, previewForm.Model.ControlTypes, previewForm.StatusTransition);
                    return anyInvalidRequests.Any();
                }
                return false;
            });
            // This runs after RunAsync has finished, so the message box and the input list dialog
            // open outside the background work. Returning true tells the caller to stop the save.
            if (anyInvalidRequestDatas)
            {
                MsgBox.ShowInformation(Resources.RequestLackInformation ?? "", previewForm.Text);
                await previewForm.ShowInputListDialog(true);
            }
            return anyInvalidRequestDatas;
        }

        /// <summary>
        /// Acts only when the sender is a menu item, whose Text becomes the dialog title. It
        /// returns at once while the form is executing, so a second click cannot start an
        /// overlapping save.
        /// </summary>
        private async void SaveUpdateBatchRequest(object sender, ExDynamicForm previewForm, bool submitToNextStatus)
        {
            if (sender is ToolStripMenuItem btn && btn != null)
            {
                if ( previewForm.Executing)
                    return;
                //check validate
                var invalidRequests = await batchAnyInvalidRequestsAsync(previewForm);
                if (invalidRequests)
                {
                    return;
                }

                // Stays null for a plain save, so the dialog receives parallel-action data only
                // when submitting to the next status.
                ParallelActionRequestsOutface nextTransitionParallelActionRequests = null;
                if (submitToNextStatus)
                {
                    nextTransitionParallelActionRequests = await previewForm.RunAsync(() =>
                    {
                        return CheckRequestInquiryInParallelAction(previewForm);
                    });
                }

                var dig = new BatchRequestsViewBeforeSaveInputListDialog
                {
                    Text = btn.Text,
                    Fields = previewForm.Model.Form.Fields,
                    ControlTypes = previewForm.Model.ControlTypes,
                    RequestPreviewForms = previewForm.RequestsPreviewForms,
                    SubmitToNextTransition = submitToNextStatus,
                    StatusTransition = previewForm.StatusTransition,
                    ParallelActionRequests = nextTransitionParallelActionRequests
                };                    
                // Modal; nothing further happens unless the dialog sets Proccess.
                dig.ShowDialog();
                if (dig.Proccess)
                {
                    if (submitToNextStatus)
                    {
                        // After a submit, a popup form is closed and the page steps back through
                        // previous paging. An embedded form is given DialogResult.OK instead and
                        // the list is searched again.
                        if (previewForm.Model.Form.FormStyle == FormStyle.Popup)
                        {
                            previewForm.Close();
                            lblPreviousPaging_LinkClicked(lblPreviousPaging, null);
                        }
                        else
                        {
                            previewForm.DialogResult = DialogResult.OK;
                            await Search();
                        }
                        // The submitted requests have changed status, so the page's
                        // multi-selection is emptied.
                        _selectedRequests.Clear();
                    }
                    else
                    {
                        await previewForm.RunAsync(() =>
                        {
                            return true;
                        });
                        // A plain save leaves the form open: its request data list is emptied and
                        // its controls refreshed for further editing.
                        previewForm.RequestsRequestDatas.Clear();
                        await previewForm.RefreshControlAfterSave();
                    }
                }
            }
        }

        /// <summary>
        /// Collects the nodes to expand into expands and returns that same list, creating it when
        /// null. Station nodes get level-two children loaded, then each ServiceStatus child gets
        /// level-three children loaded, and both are added. A Request node with children is added
        /// together with each child that has children, and the grandchildren are walked
        /// recursively. Any other node with children is added and walked. It only builds nodes; the
        /// caller calls Expand later.
        /// </summary>
        List<TreeGridNode> expandAllNodes(List<TreeGridNode> treeNodes, bool searched, FilterParallelActionRequest filterPrallelAction, List<TreeGridNode> expands)
        {
            expands = expands ?? new List<TreeGridNode>();
            foreach (var node in treeNodes)
            {
                if (node != null && node.Tag is RequestListModel && ((RequestListModel)node.Tag).Type == RequestListModelType.Station)
                {
                    var requests = getExpandRequestListModels(node.Tag as RequestListModel, searched, filterPrallelAction);

                    addNodeLevelTwo(node, requests);
                    expands.Add(node);
                    foreach (var nodeChild in node.Nodes)
                    {
                        if (nodeChild != null && nodeChild.Tag is RequestListModel && ((RequestListModel)nodeChild.Tag).Type == RequestListModelType.ServiceStatus)
                        {
                            var requestChilds = getExpandRequestListModels(nodeChild.Tag as RequestListModel, searched, filterPrallelAction);
                            addNodeLevelThree(nodeChild, requestChilds);
                            expands.Add(nodeChild);
                        }
                    }

                }
                else
                {
                    if (node != null && node.Tag is RequestListModel && ((RequestListModel)node.Tag).Type == RequestListModelType.Request)
                    {
                        if (node.Nodes != null && node.Nodes.Any())
                        {
                            expands.Add(node);
                            foreach (var nodeChild in node.Nodes)
                            {

                                // A child is added only when it has nodes of its own, and the
                                // recursion then continues into those nodes.
                                if (nodeChild.Nodes.Any())
                                {
                                    expands.Add(nodeChild);
                                    expandAllNodes(nodeChild.Nodes.OfType<TreeGridNode>().ToList(), searched, filterPrallelAction, expands);
                                }
                            }
                        }

                    }
                    else
                    {
                        if (node.Nodes != null && node.Nodes.Any())
                        {
                            expands.Add(node);
                            expandAllNodes(node.Nodes.OfType<TreeGridNode>().ToList(), searched, filterPrallelAction, expands);
                        }
                    }
                }
            }
            return expands;
        }

        /// <summary>
        /// Acts as a toggle: if any top-level node is expanded, every top-level node is collapsed;
        /// only when all are collapsed does it expand the whole tree. For example, with three root
        /// nodes and one open, all three collapse.
        /// </summary>
        async void btnExpandCollapse__Click(object sender, EventArgs e)
        {
            if (dgv.Executing)
                return;

            if (dgv.Nodes?.Any() == false)
            {
                return;
            }

            var treeNodes = dgv.Nodes.OfType<TreeGridNode>().ToList();

            if (treeNodes.Any(x => x.IsExpanded))
            {
                treeNodes.ForEach(request =>
                {
                    if (request == null)
                        return;
                    request.Collapse();
                });
            }
            else
            {
                // isExpandAll stays true only while the expansion runs and is set back to false
                // after either branch.
                isExpandAll = true;
                var expands = new List<TreeGridNode>();
                // The search state and filter are read from the controls before RunAsync, and the
                // lambda uses these local copies.
                var searched = txtSearch.Searched;
                var filterPrallelAction = (FilterParallelActionRequest)cboFilterParallelActionRequest.SelectedValue;
                bool isDone = await dgv.RunAsync(() =>
                {
                    expandAllNodes(treeNodes, searched, filterPrallelAction, expands);
                    return true;
                });
                if (isDone)
                {
                    // Expand runs only after node building has succeeded, in collection order, so
                    // a parent is always expanded before the children added after it.
                    foreach (var node in expands)
                    {
                        node.Expand();
                    }
                }
            }
            isExpandAll = false;
            // Column visibility is recomputed after both collapse and expand, because the visible
            // rows have changed.
            HideShowEmptyNotImportantColumn();
        }

        /// <summary>
        /// Sets the legend labels' text from resources and the legend panels' colors from
        /// Constants.RequestListColor and the parallel-action color.
        /// </summary>
        void changeResourceAndColor()
        {
            lblPreviousPaging.Text = Zentalia.Domain.Resources.PreviousPaging + " (Q)";
            lblProcessing_.Text = CResources.MainStatusType_Processing;
            lblReject_.Text = CResources.MainStatusType_Rejected;
            lblUndo_.Text = CResources.Undo;
            _lblFinish.Text = CResources.MainStatusType_Finish;
            lblWatingForParallelAction.Text = Resources.WatingForParallelAction;

            this.panelProcessing.BackColor = Constants.RequestListColor[RequestStatusTransitionLogType.Finish];
            this.panelReject.BackColor = Constants.RequestListColor[RequestStatusTransitionLogType.Rejected];
            this.panelUndo.BackColor = Constants.RequestListColor[RequestStatusTransitionLogType.Undo];
            this.panelFinish.BackColor = Constants.RequestListColor[RequestStatusTransitionLogType.Process];
            this.panelFail.BackColor = Constants.RequestListColor[RequestStatusTransitionLogType.Rejected];
            panelWatingForParallelAction.BackColor = Constants.WatingForParallelActionColor;
        }       

        /// <summary>
        /// Does nothing unless the button is enabled and visible, the grid is idle and the button
        /// itself is not executing.
        /// </summary>
        async void btnMoveBranch_Click(object sender, EventArgs e)
        {
            if (!(btnMoveBranch.Enabled && btnMoveBranch.Visible && !dgv.Executing) || btnMoveBranch.Executing)
                return;            

            List<RequestListModel> selectedRequests = new List<RequestListModel>();
            // With a multi-selection, the selection is validated first and the requests are
            // fetched only if it passes.
            if (_selectedRequests != null && _selectedRequests.Any())
            {
                //check valid
                var invalid = await checkInvalidProcessRequestSingleAndBatchAsync(null, true, true, true, true, true);
                if (invalid)
                {
                    return;
                }
                selectedRequests = await getSelectedRequest(true, true);
            }
            else
            {
                if (CurrentFirstSelectedRow != null)
                {
                    var requestListModel = CurrentFirstSelectedRow.Tag as RequestListModel;
                    if (requestListModel != null)
                    {
                        // A non-request row such as a station, service or status row, or a request
                        // that belongs to a group, is expanded into its requests by an API search.
                        // An ungrouped request row is moved alone.
                        if (requestListModel.Type != RequestListModelType.Request || requestListModel.RequestGroupId > 0)
                        {
                            RequestParam param = GetRequestParam();

                            // On a page without branches the branch filter is -1. The text is
                            // searched only when the search box is in a searched state.
                            RequestSearch search = new RequestSearch
                            {
                                CompanyId = requestListModel.CompanyId,
                                BranchId = NoBranchPage ? -1 : requestListModel.BranchId,
                                Search = txtSearch.Searched ? param.TextSearch : string.Empty,
                                SearchParams = JsonHelper.SerializeObject(getTxtSearchParam()),
                                StationId = requestListModel.StationId,
                                ServiceId = requestListModel.ServiceId,
                                ServiceStatusId = requestListModel.ServiceStatusId,
                                RequestGroupIds = new List<long>() { requestListModel.RequestGroupId },
                                GroupRequest = false,
                                SourceFilter = param.RequestSource,
                                FilterParallelAction = (FilterParallelActionRequest)cboFilterParallelActionRequest.SelectedValue,
                                IncludeAllParallelActionRequest = UserStation == null,
                                SearchFromGeneralRequest = UserStation == null
                            };

                            selectedRequests = await dgv.RunAsync(() => TBaseAPILogic<Request, long, RequestAPILogic>.Instance.LongList<RequestListModel>(search));
                        }
                        else
                        {
                            selectedRequests.Add(requestListModel);
                        }
                    }
                }
            }
            if (selectedRequests != null && selectedRequests.Any())
            {

                // Every request must share one BranchId. For example, branch ids 3, 3 and 5 give
                // two distinct values, so a message is shown and nothing moves.
                if (selectedRequests.Select(x => x.BranchId).Distinct().Count() != 1)
                {
                    MsgBox.ShowInformation(Resources.RequestMustStayInTheSameBranchOrNotInAnyBranch);
                    return;
                }

                // Loaded by the main page (CCMainForm) when it opens; the page may be opened from its menu entry before it.
                CCShareValue.Branches = CCShareValue.Branches ?? Zentalia.Base.Logics.ShareAPI.Instance.Search<Branch>(new Zentalia.Domain.Models.BranchSearch { IsCompanyLevel = false, IgnoreUserGrantBranch = true });
                // branch is null when the id is not among the loaded branches; the check below
                // then fails unless the page has no branches.
                var branch = CCShareValue.Branches.FirstOrDefault(b => b.Id == selectedRequests[0].BranchId);
                var branches = CCShareValue.Instance.AuthorizedBranches;
                // Skipped on a page without branches. Otherwise the source branch must be one of
                // the authorized branches.
                if (branches?.Any(x => x.Id == branch?.Id) != true && !NoBranchPage)
                {
                    MsgBox.ShowInformation(string.Format(Resources.CannotChangeRequestBranchFromUnAuthorizeBranch, branch));
                    return;
                }

                // On a page without branches the dialog gets a Branch with Id 0 and a code
                // formatted from resources in place of a real source branch.
                var fromBranch = !NoBranchPage ? branch : new Branch { Code = string.Format(CResources.None_, CResources.Branch), Id = 0 };

                var dig = new RequestChangeBranchDialog(fromBranch, selectedRequests);
                // The selection is cleared and the list reloaded only when the dialog returns OK.
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    _selectedRequests.Clear();
                    await Search();
                }
            }
        }

        /// <summary>
        /// Does nothing when the grid has no root nodes. The action, print, undo and mark columns
        /// are excluded from the export by name.
        /// </summary>
        async void btnExportAsExcel__Click(object sender, EventArgs e)
        {
            if (dgv.Nodes.Count == 0)
                return;
            await TreeGridHelper.ExportToExcel(dgv, Resources.RequestList, "", _colAction.Name, _colPrint.Name, _colUndo.Name, colMark_.Name);
        }

        /// <summary>
        /// Fixed name used to find the title label on later calls, so at most one title label is
        /// ever inserted.
        /// </summary>
        string allActionTitleItemName => "allActionTitle_168";

        /// <summary>
        /// Rebuilds the context menu and toolbar for the current selection. The title label sits at
        /// index 0, is created once and reused, and is hidden when title is empty. reports must be
        /// non-null, since ToArray is called on it.
        /// </summary>
        void renderAllActionMenuStrip(List<ToolStripItem> actions, List<ToolStripItem> reports, bool multiRequests, string title = "")
        {
            var menuItem = allActionContextMenuStrip.Items.OfType<ToolStripItem>().FirstOrDefault(x => x.Name == allActionTitleItemName);

            if (!string.IsNullOrEmpty(title))
            {
                if (menuItem == null)
                {
                    menuItem = new ToolStripLabel
                    {
                        Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold),
                        ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary),
                        Name = allActionTitleItemName,
                        TextAlign = ContentAlignment.MiddleLeft
                    };
                    allActionContextMenuStrip.Items.Insert(0, menuItem);
                }
                // Width comes from the character count plus 10; a 20-character title gives a width
                // of 30.
                menuItem.Width = title.Length + 10;
                menuItem.Text = title;
                menuItem.Visible = true;
            }
            else
            {
                if (menuItem != null)
                {
                    menuItem.Visible = false;
                }
            }

            // Cleared on every call; it takes the actions list only when a station is set and
            // actions is non-empty, and otherwise stays empty.
            currentActionItems.Clear();
            if (UserStation == null)
            {
                btnStatusTransition.Visible = false;
            }
            else
            {
                // Without a station the status-transition button stays hidden even when actions
                // are supplied.
                if (actions != null && actions.Any())
                {
                    currentActionItems = actions;
                    btnStatusTransition.Visible = true;
                    btnStatusTransition.DropDownItems.Clear();
                    btnStatusTransition.DropDownItems.AddRange(actions.ToArray());
                    btnStatusTransition.DropDown.PerformLayout();
                }
                // Covers null and empty actions, leaving the button hidden and its old drop-down
                // items in place.
                btnStatusTransition.Visible = actions != null && actions.Any();
            }

            btnPrint.DropDownItems.Clear();
            btnPrint.DropDownItems.AddRange(reports.ToArray());

            // btnUndo_Click reads this flag to choose between multi-selection undo and single-row
            // undo.
            multipleRequestsSelection = multiRequests;

            // Undo is offered only when the user has a station, the same condition that governs
            // the status-transition button.
            if (UserStation == null)
            {
                btnUndo.Visible = false;
            }
            else
            {
                btnUndo.Visible = true;
            }

            allActionContextMenuStrip.PerformLayout();
        }

        /// <summary>
        /// Routes on the flag set by the last menu build, not on the current contents of
        /// _selectedRequests.
        /// </summary>
        async void btnUndo_Click(object sender, EventArgs e)
        {
            if (multipleRequestsSelection)
            {
                await undoMultiSelectedRequests();
            }
            else
            {
                await undoSelectedRowAsync();
            }
        }

        /// <summary>
        /// Undoes the requests behind the first selected row. A request row is undone alone; a
        /// grouping row is expanded by a search that uses the row's station, service, status, group
        /// and group-range ids with MainStatusId 0. Rows whose Tag is not a RequestListModel are
        /// ignored.
        /// </summary>
        private async Task undoSelectedRowAsync()
        {
            var row = CurrentFirstSelectedRow;
            if (row != null)
            {
                if (row.Tag is RequestListModel)
                {
                    var request = row.Tag as RequestListModel;

                    //check valid
                    var invalid = await checkInvalidProcessRequestSingleAndBatchAsync(null, true, true, true, false, true);
                    if (invalid)
                    {
                        return;
                    }

                    List<RequestListModel> requestListModels = new List<RequestListModel>();

                    if (request.Type == RequestListModelType.Request)
                        requestListModels = new List<RequestListModel>() { request };
                    else
                    {
                        RequestParam param = GetRequestParam();

                        // Unlike the move-branch search, this one takes CompanyId and TagIds from
                        // the page parameters and filters by the corrected assignee ids.
                        RequestSearch search = new RequestSearch
                        {
                            Search = txtSearch.Searched ? param.TextSearch : string.Empty,
                            StationId = request.StationId,
                            ServiceId = request.ServiceId,
                            ServiceStatusId = request.ServiceStatusId,
                            CompanyId = param.CompanyId,
                            MainStatusId = 0,
                            TagIds = param.TagIds,
                            GroupRequest = false,
                            RequestGroupIds = new List<long>() { request.RequestGroupId },
                            RequestGroupRangeIds = new List<int>() { request.RequestGroupRangeId },
                            SearchParams = JsonHelper.SerializeObject(getTxtSearchParam()),
                            AssignUserIds = correctAssigneeIds(param),
                            SourceFilter = param.RequestSource,
                            FilterParallelAction = (FilterParallelActionRequest)cboFilterParallelActionRequest.SelectedValue,
                            IncludeAllParallelActionRequest = UserStation == null,
                            SearchFromGeneralRequest = UserStation == null
                        };

                        requestListModels = await dgv.RunAsync(() => TBaseAPILogic<Request, long, RequestAPILogic>.Instance.LongList<RequestListModel>(search));
                    }
                    await requestPageHelper.UndoRequests(requestListModels);
                }
            }
        }

        /// <summary>
        /// Returns at once when nothing is selected. Otherwise it validates the selection, then
        /// fetches the selected requests and undoes them.
        /// </summary>
        private async Task undoMultiSelectedRequests()
        {
            if (_selectedRequests == null || !_selectedRequests.Any())
            {
                return;
            }

            // multipleRequestsSelection is true only while validation runs, and it is reset to
            // false on both outcomes before the requests are fetched.
            multipleRequestsSelection = true;

            var invalid = await checkInvalidProcessRequestSingleAndBatchAsync(null, true, true, true, false, true);
            if (invalid)
            {
                multipleRequestsSelection = false;
                return;
            }

            multipleRequestsSelection = false;

            // Fetched with a single false argument, unlike move-branch's call. The undo is skipped
            // when the fetch returns no requests.
            List<RequestListModel> requestListModels = await getSelectedRequest(false);
            if (requestListModels.Any())
            {
                await requestPageHelper.UndoRequests(requestListModels);
            }
        }
        #endregion
    }
}
