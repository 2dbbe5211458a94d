/*
 * Drives the request grid of the request page: it handles clicks on the action, undo and print
 * columns, keeps the mark checkboxes of the tree rows consistent, registers the search modes and
 * keyboard shortcuts, and builds the selection used for batch printing. Ticking a mark cell raises
 * dgv_CellValueChanged, which updates _selectedRequests through addOrRemoveSelectedListFromList
 * and pushes the value down to expanded children and up to parents and the check-all box. Flags on
 * the class (_checkFromClick, _checkParentFromChild, _isCheckParentNodesFromCheckAll,
 * _isCheckAllFromParentNodes) tell that handler whether a change came from the user or from its
 * own cascade. getSelectedRequest later turns _selectedRequests into a flat request list, fetching
 * members of selected groups and ranges through the API.
 */
#region Using

using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using MelneDor.Report;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RequestSearchKey = MelneDor.Domain.Enums.RequestSearchKey;

#endregion

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage
    {
        #region DataGridView

        private async void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // This runs before the index checks, so even a click elsewhere pushes a pending
            // checkbox edit through to dgv_CellValueChanged before any action starts.
            dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); // commit the value immediately
            // A negative index means the click landed on a header row or header column.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Clicks are ignored while dgv reports Executing, the same flag the double-click and
            // shortcut handlers test.
            if (dgv.Executing)
            {
                return;
            }
            var row = dgv.Rows[e.RowIndex];
            if (row != null)
            {
                // Group and range rows carry a RequestListModel too; they are told apart from
                // plain requests by Type.
                if (row.Tag is RequestListModel request)
                {
                    if (e.ColumnIndex == _colAction.Index || e.ColumnIndex == _colUndo.Index ||
                        e.ColumnIndex == _colPrint.Index)
                    {
                        // The station check applies only to the three button columns and only when
                        // the user has a station; a null result and a false result both stop the
                        // click.
                        if (UserStation != null)
                        {
                            var allow = await checkUserAccessibleStation(true);
                            if (allow == null)
                            {
                                return;
                            }
                            if (!allow.GetValueOrDefault())
                            {
                                return;
                            }
                        }
                    }
                    if (e.ColumnIndex == _colAction.Index)
                    {
                        // The single row is wrapped in a list because the validation is shared
                        // with the batch flow; its last flag is true here but false for the print
                        // column.
                        List<Request> requests = new List<Request> { new Request(request) };
                        var invalid = await checkInvalidProcessRequestSingleAndBatchAsync(requests, true, true, true, false, true);
                        if (invalid)
                        {
                            return;
                        }
                        // The transition lookup runs inside dgv.RunAsync, and the menu opens at
                        // the clicked cell. Plain requests pass the row model and an empty
                        // caption; group rows pass the batch caption and null, so the menu is not
                        // tied to one request.
                        var searchModel = await requestPageHelper.GetNextTransitionSearchByRequestListModel(request);
                        var nextStatusTransition = await dgv.RunAsync(() => RequestAPILogic.Instance.GetNextStatusTransition(searchModel));

                        if (request.Type == RequestListModelType.Request)
                        {
                            renderActionItems(nextStatusTransition, e.ColumnIndex, e.RowIndex, "", request);
                        }
                        else
                        {
                            renderActionItems(nextStatusTransition, e.ColumnIndex, e.RowIndex,
                                Domain.Resources.BatchRequest, null);
                        }
                    }
                    else if (e.ColumnIndex == _colUndo.Index)
                    {
                        // Undo works from the grid's current selection rather than from
                        // e.RowIndex.
                        await undoSelectedRowAsync();
                    }
                    else if (e.ColumnIndex == _colPrint.Index)
                    {
                        // Unlike the action column, print validation receives null instead of a
                        // list built from the clicked row.
                        var invalid = await checkInvalidProcessRequestSingleAndBatchAsync(null, true, true, true, false,
                            false);
                        if (invalid)
                        {
                            return;
                        }
                        // This empty list is replaced by the API result below.
                        List<SpecificTransitionReportSource> reportSouorces = new List<SpecificTransitionReportSource>();
                        var param = await requestPageHelper.GetTransitionReportSearchByRequestListModel(request);

                        reportSouorces =
                            await dgv.RunAsync(() =>
                                MelneDor.Report.Logics.ReportSourceAPILogic.Instance.GetSpecificTransitionReportSource(
                                    param));

                        // A plain request passes a count of 0; a group row passes the number of
                        // request ids in the report search, for use with the batch caption.
                        if (request.Type == RequestListModelType.Request)
                        {
                            renderPrintItems(reportSouorces, e.ColumnIndex, e.RowIndex, 0, "");
                        }
                        else
                        {
                            renderPrintItems(reportSouorces, e.ColumnIndex,
                                e.RowIndex, param.RequestIds.Count, Domain.Resources.BatchRequest);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-click opens View for any cell except the three button columns, whose clicks are
        /// handled in dgv_CellContentClick.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Executing)
            {
                return;
            }
            if (e.ColumnIndex == _colAction.Index || e.ColumnIndex == _colPrint.Index ||
                e.ColumnIndex == _colUndo.Index)
            {
                return;
            }
            View();
        }

        /// <summary>
        /// Keeps _selectedRequests in step with a mark change. Adding ignores an Id already
        /// present. Removal depends on Type: a group drops every entry with its RequestGroupId; a
        /// range drops the group row of its group and everything in the range; a request drops
        /// itself.
        /// </summary>
        private void addOrRemoveSelectedListFromList(bool value, RequestListModel requestList)
        {
            if (value)
            {
                if (!_selectedRequests.Any(x => x.Id == requestList.Id))
                {
                    _selectedRequests.Add(requestList);
                }
            }
            else
            {
                if (requestList.Type == RequestListModelType.RequestGroup)
                {
                    _selectedRequests.RemoveAll(x => x.RequestGroupId == requestList.RequestGroupId);
                }
                else if (requestList.Type == RequestListModelType.RequestGroupRange)
                {
                    // The group row is removed here because checkNodeByChildNodes later unchecks
                    // it with _checkParentFromChild set, which skips list updates. Example:
                    // unchecking range 7 of group 3 removes the group-3 group row and all range-7
                    // entries, while other ranges of group 3 stay.
                    _selectedRequests.RemoveAll(x => x.Type == RequestListModelType.RequestGroup && x.RequestGroupId == requestList.RequestGroupId);
                    _selectedRequests.RemoveAll(x =>  x.RequestGroupRangeId == requestList.RequestGroupRangeId);
                }
                else
                {
                    _selectedRequests.RemoveAll(x => x.Id == requestList.Id);
                }
            }
        }

        /// <summary>
        /// Marks a parent only when every child is marked: with 3 children and 2 marked, the parent
        /// becomes false. A parent with no children counts 0 of 0 and becomes true.
        /// </summary>
        private void checkNodeByChildNodes(TreeGridNode parentNode)
        {
            // False makes the nested CellValueChanged resolve the parent by its own row index
            // instead of the selected node.
            _checkFromClick = false;
            var checkedCount = parentNode.Nodes.Where(x => (bool)(x.Cells[colMark_.Index].Value ?? false))?.Count() ?? 0;
            var value = parentNode.Nodes.Count == checkedCount;
            if (parentNode.Level == 1)
            {
                // Set before the assignment so the handler it raises neither changes
                // _selectedRequests nor cascades the value back down to the children.
                _checkParentFromChild = true;
                parentNode.Cells[colMark_.Name].Value = value;
            }
            else
            {
                _checkParentFromChild = true;
                // Deeper levels look up the mark column's index by name; it names the same column
                // as the level-1 branch.
                parentNode.Cells[dgv.Columns[colMark_.Name].Index].Value = value;
            }
            _checkParentFromChild = false;
        }

        /// <summary>
        /// Handles a mark change, whether the user ticked it or the code assigned it. Every
        /// assignment below raises this handler again synchronously, so the flags decide which
        /// steps run on each nested call.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colMark_.Index && colMark_.Visible)
            {
                try
                {
                    // A user click resolves to the selected node; a programmatic change resolves
                    // to the row that raised the event.
                    var node = _checkFromClick ? CurrentFirstSelectedNode : dgv.Nodes[e.RowIndex];
                    if (node.Tag is RequestListModel request)
                    {
                        var value = node.Level == 1
                            ? (bool)(node.Cells[colMark_.Name].Value ?? false)
                            : (bool)(node.Cells[dgv.Columns[colMark_.Name].Index].Value ?? false);

                        var parent = node.Parent;
                        var parentOfParent = parent?.Parent;

                        // Changes made by checkNodeByChildNodes are reflected in the grid only,
                        // not in the selection list.
                        if (!_checkParentFromChild)
                        {
                            addOrRemoveSelectedListFromList(value, request);
                        }

                        // A group or range ticked by the user pushes its value down two levels,
                        // but only into expanded nodes. Children of collapsed nodes stay
                        // untouched, and getSelectedRequest fetches them later by group and range
                        // id.
                        if (
                            (
                            request.Type == RequestListModelType.RequestGroup ||
                            request.Type == RequestListModelType.RequestGroupRange
                            )
                            && !_checkParentFromChild)
                        {
                            if (node.IsExpanded)
                            {
                                foreach (TreeGridNode item in node.Nodes)
                                {
                                    // Reset before each assignment because the nested handler ends
                                    // by setting _checkFromClick back to true.
                                    _checkFromClick = false;
                                    item.Cells[colMark_.Name].Value = value;
                                    if (item.IsExpanded && item.Nodes?.Any() == true)
                                    {
                                        foreach (TreeGridNode item2 in item.Nodes)
                                        {
                                            _checkFromClick = false;
                                            item2.Cells[colMark_.Name].Value = value;
                                        }
                                    }
                                }
                            }
                        }
                        // A child node re-evaluates its parent. A root node instead recomputes the
                        // check-all box, unless the change came from the check-all box itself.
                        if (parent != null && node.Level > 1)
                        {
                            checkNodeByChildNodes(parent);
                        }
                        else if (node.Level == 1 && !_isCheckParentNodesFromCheckAll)
                        {
                            _checkFromClick = false;
                            // Example: 4 level-1 rows with all 4 marked sets chkMarkAll_ to true;
                            // 3 of 4 sets it to false.
                            var rootNodeCheckedCount = dgv.Nodes.Where(x => x.Level == 1 && (bool)(x.Cells[colMark_.Index].Value ?? false)).Count();
                            var rootAll = rootNodeCheckedCount == dgv.Rows.OfType<TreeGridNode>().Where(x => x.Level == 1).Count();
                            // _isCheckAllFromParentNodes is false only while chkMarkAll_.Checked
                            // is assigned here.
                            _isCheckAllFromParentNodes = false;
                            this.chkMarkAll_.Checked = rootAll;
                            _isCheckAllFromParentNodes = true;
                        }
                        // The grandparent is re-evaluated after the parent, so it counts the
                        // parent's updated mark.
                        if (parentOfParent != null)
                        {
                            checkNodeByChildNodes(parentOfParent);
                        }
                    }
                    // Restored so the next user change resolves to the selected node again.
                    _checkFromClick = true;
                }
                catch
                {
                }
            }
        }
        #endregion

        #region Search

        /// <summary>
        /// Registers four search modes with their shortcut keys. Request and group numbers switch
        /// input to UI.English, general information switches to UI.Primary, and advance search
        /// makes the box read-only and opens the advance search dialog. The request number mode and
        /// UI.English are left active.
        /// </summary>
        private void registerSearchMenu()
        {
            this.txtSearch.AddMenuPattern(RequestSearchKey.RequestNo.ToString(), RequestSearchKey.RequestNo,
                Properties.Resources.imgRequestNo,
                Properties.Resources.RequestNo, Constants.KeyShortcut[RequestSearchKey.RequestNo], (s, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                    txtSearch.ReadOnly = false;
                });
            this.txtSearch.AddMenuPattern(RequestSearchKey.RequestInfo.ToString(), RequestSearchKey.RequestInfo,
                Properties.Resources.customer,
                Properties.Resources.GeneralInformation, Constants.KeyShortcut[RequestSearchKey.RequestInfo], (s, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.Primary;
                    txtSearch.ReadOnly = false;
                });
            this.txtSearch.AddMenuPattern(RequestSearchKey.RequestGroupNo.ToString(), RequestSearchKey.RequestGroupNo,
                Properties.Resources.imgRequestGroupNo,
                Properties.Resources.RequestGroupNo, Constants.KeyShortcut[RequestSearchKey.RequestGroupNo], (s, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                    txtSearch.ReadOnly = false;
                });

            this.txtSearch.AddSeperator();
            this.txtSearch.AddMenuPattern(RequestSearchKey.AdvanceSearch.ToString(), RequestSearchKey.AdvanceSearch,
                Properties.Resources.filter,
                Zentalia.Domain.Resources.AdvanceSearch,
                Constants.KeyShortcut[RequestSearchKey.AdvanceSearch], (s, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                    txtSearch.ReadOnly = true;
                    btnAdvanceSearch_Click(btnAdvanceSearch, EventArgs.Empty);
                });

            InputLanguage.CurrentInputLanguage = UI.English;

            this.txtSearch.ShowMenuPattern(RequestSearchKey.RequestNo);
            changeDataVisible();
        }

        #endregion Search

        #region txtSearchShortcutKey

        /// <summary>
        /// Branches are tested in order, so a KeyShortcut entry equal to a later Ctrl combination
        /// would hide that later branch. The request number and request info shortcuts return false
        /// without calling the base, so the key is not consumed. The group number shortcut and an
        /// enabled previous-paging close key return true. Every other branch runs its action and
        /// then falls through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Constants.KeyShortcut[RequestSearchKey.RequestNo])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearch.ReadOnly = false;
                txtSearch.ShowMenuPattern(RequestSearchKey.RequestNo);
                return false;
            }
            else if (keyData == Constants.KeyShortcut[RequestSearchKey.RequestInfo])
            {
                InputLanguage.CurrentInputLanguage = UI.Primary;
                txtSearch.ReadOnly = false;
                txtSearch.ShowMenuPattern(RequestSearchKey.RequestInfo);
                return false;
            }
            else if (keyData == (Keys.B | Keys.Control))
            {
                if (btnAction.Enabled && btnAction.Visible)
                {
                    btnAction_Click(btnAction, EventArgs.Empty);
                }
            }
            else if (keyData == (Keys.M | Keys.Control))
            {
                if (btnExpandCollapse_.Enabled && btnExpandCollapse_.Visible)
                {
                    btnExpandCollapse__Click(btnExpandCollapse_, EventArgs.Empty);
                }
            }
            else if (keyData == (Keys.P | Keys.Control))
            {
                if (btnPrintReport_.Enabled && btnPrintReport_.Visible)
                {
                    BtnPrintReport__Click(btnPrintReport_, EventArgs.Empty);
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                // Copy and column hiding are blocked while goBackPanel is visible.
                if (btnCopy.Enabled && btnCopy.Visible && !goBackPanel.Visible)
                {
                    btnCopy_Click(btnCopy, EventArgs.Empty);
                }
            }
            else if (keyData == (Keys.H | Keys.Control))
            {
                if (_btnHideShowColumn.Enabled && _btnHideShowColumn.Visible && !goBackPanel.Visible)
                {
                    _btnHideShowColumn_Click(_btnHideShowColumn, EventArgs.Empty);
                }
            }
            else if (keyData == Constants.KeyShortcut[RequestSearchKey.RequestGroupNo])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearch.ReadOnly = false;
                txtSearch.ShowMenuPattern(RequestSearchKey.RequestGroupNo);
                return true;
            }
            else if (keyData == Constants.KeyShortcut[RequestSearchKey.AdvanceSearch])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearch.ReadOnly = true;
                txtSearch.ShowMenuPattern(RequestSearchKey.AdvanceSearch);
                btnAdvanceSearch_Click(btnAdvanceSearch, EventArgs.Empty);
            }
            else if (keyData == Conts.DialogKey[DialogProcess.Close])
            {
                // The close key consumes the keystroke only when the previous-paging link is both
                // visible and enabled; otherwise it reaches the base handler.
                if (lblPreviousPaging.Visible)
                {
                    if (lblPreviousPaging.Enabled)
                    {
                        lblPreviousPaging_LinkClicked(lblPreviousPaging, null);
                        return true;
                    }
                }
            }
            else if (keyData == (Keys.T | Keys.Control))
            {
                // Ctrl+T, Ctrl+X and Ctrl+O act only while the grid has focus.
                if (btnMoveBranch.Enabled && btnMoveBranch.Visible && dgv.Focused)
                {
                    btnMoveBranch_Click(btnMoveBranch, EventArgs.Empty);
                }
            }
            else if (keyData == (Keys.X | Keys.Control))
            {
                if (btnExportAsExcel_.Enabled && btnExportAsExcel_.Visible && dgv.Focused)
                {
                    btnExportAsExcel__Click(btnExportAsExcel_, EventArgs.Empty);
                }
            }
            else if (keyData == (Keys.O | Keys.Control))
            {
                if (dgv.Focused && this.CurrentFirstSelectedRow != null && !dgv.Executing)
                {
                    this.showActionBaseOnSelectedRow(CurrentFirstSelectedRow, false);
                }
            }
            else if (keyData == (Keys.S | Keys.Control))
            {
                if (!dgv.Executing)
                {
                    if (this._btnOrder.Visible && this._btnOrder.Enabled)
                    {
                        this._btnOrder_Click(_btnOrder, EventArgs.Empty);
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        /// <summary>
        /// Flattens _selectedRequests into plain requests. Selected groups and ranges are replaced
        /// by their members, loaded through LongList. Individually selected requests already
        /// covered by those groups or ranges are removed, so a request is not listed twice. An
        /// empty or null selection returns an empty list without any call.
        /// </summary>
        private async Task<List<RequestListModel>> getSelectedRequest(bool ignoreRequestFilter = false, bool getAllRequestInGroup = false)
        {
            if (_selectedRequests?.Any() != true)
            {
                return new List<RequestListModel>();
            }
            List<RequestListModel> requests = _selectedRequests.Where(x => x.Type == RequestListModelType.Request).ToList();
            var param = GetRequestParam();

            // Current page filters apply unless ignoreRequestFilter is set. That flag blanks text,
            // station, service, status, tags and assignees but keeps company, branch and the
            // parallel-action filter. Search text applies only when txtSearch reports Searched.
            var search = new RequestSearch
            {
                Search = ignoreRequestFilter ? string.Empty : (txtSearch.Searched ? param.TextSearch : string.Empty),
                StationId = ignoreRequestFilter ? 0 : param.StationId,
                ServiceId = ignoreRequestFilter ? 0 : param.ServiceId,
                ServiceStatusId = ignoreRequestFilter ? 0 : param.ServiceStatusId,
                CompanyId = param.CompanyId,
                BranchId = param.BranchId,
                MainStatusId = ignoreRequestFilter ? 0 : param.MainStatusId,
                TagIds = ignoreRequestFilter ? new List<int>() : param.TagIds,
                GroupRequest = false,
                InGroupOrGroupRange = true,
                SearchParams = ignoreRequestFilter ? string.Empty : JsonHelper.SerializeObject(getTxtSearchParam()),
                FinalizeModel = false,
                AssignUserIds = ignoreRequestFilter ? new List<int>() : correctAssigneeIds(param),
                FilterParallelAction = (FilterParallelActionRequest)cboFilterParallelActionRequest.SelectedValue,
                IncludeAllParallelActionRequest = UserStation is null,
                SearchFromGeneralRequest = UserStation is null
            };
            var moreRequests = await dgv.RunAsync(() =>
             {
                 var requestGroupIds = new List<long>();
                 var requestGroupRangeIds = new List<int>();

                 // With getAllRequestInGroup, any selected entry with a positive id contributes
                 // its group or range, so ticking one request inside a group fetches the whole
                 // group. Otherwise only group and range rows contribute.
                 if (getAllRequestInGroup)
                 {
                     requestGroupIds = _selectedRequests.Where(x => x.RequestGroupId > 0).Select(x => x.RequestGroupId)
                                     .Distinct().ToList();

                     requestGroupRangeIds = _selectedRequests.Where(x => x.RequestGroupRangeId > 0)
                         .Select(x => x.RequestGroupRangeId)
                         .Distinct().ToList();
                 }
                 else
                 {
                     requestGroupIds = _selectedRequests.Where(x => x.Type == RequestListModelType.RequestGroup).Select(x => x.RequestGroupId)
                                    .Distinct().ToList();
                     requestGroupRangeIds = _selectedRequests.Where(x => x.Type == RequestListModelType.RequestGroupRange)
                         .Select(x => x.RequestGroupRangeId)
                         .Distinct().ToList();
                 }

                 // Example: a selected group row 5, its child R1 in group 5 and a standalone R2 in
                 // group 0 give ids [5]. R1 is dropped and R2 kept, and R1 returns once from the
                 // API with group 5.
                 requests.RemoveAll(x => x.Type == RequestListModelType.Request
                 && (requestGroupIds.Contains(x.RequestGroupId) || requestGroupRangeIds.Contains(x.RequestGroupRangeId)));


                 search.RequestGroupIds = requestGroupIds;
                 search.RequestGroupRangeIds = requestGroupRangeIds;
                 return RequestAPILogic.Instance.LongList<RequestListModel>(search);
             });
            // A null or empty API result leaves only the individually selected requests.
            if (moreRequests?.Any() == true)
            {
                requests.AddRange(moreRequests);
            }
            return requests;
        }

        /// <summary>
        /// Batch print for the report source stored in the clicked menu item's Tag.
        /// multipleRequestsSelection is true only during validation and is reset on both outcomes.
        /// Same-status and same-station checks apply only when the user has a station. Selected
        /// requests, with page filters applied, are narrowed to the report's VisibleForRequestIds
        /// before the dialog opens.
        /// </summary>
        private async void batchProcessPrint_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem item)
            {
                if (item.Tag is SpecificTransitionReportSource reportTransition)
                {
                    this.multipleRequestsSelection = true;
                    bool checkSameStatus = UserStation != null;
                    bool checkSameStation = UserStation != null;

                    var invalid = await checkInvalidProcessRequestSingleAndBatchAsync(null, true, checkSameStatus, checkSameStation, false, false);
                    if (invalid)
                    {
                        this.multipleRequestsSelection = false;
                        return;
                    }
                    this.multipleRequestsSelection = false;
                    var requests = await getSelectedRequest();
                    if (requests?.Any() == true)
                    {
                        var dig = new RequestBatchPrintDialog(requests.Where(x => reportTransition.VisibleForRequestIds.Contains(x.Id)).ToList(),
                            reportTransition.ReportSource);
                        if (dig.ShowDialog() == DialogResult.OK)
                        {

                        }
                    }

                }
            }
        }
    }
}
