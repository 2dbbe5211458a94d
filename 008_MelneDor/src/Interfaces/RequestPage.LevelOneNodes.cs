/*
 * Fills a tree grid with request rows and styles each row. addNodeLevelOne clears the grid, walks
 * the models in order, and puts models that share a root request id or a request group id under
 * one labelled parent node; every other model becomes its own top-level row. Each row goes through
 * nodeLevelOne, which copies the model's values into the row's cells and stores the model in the
 * node's Tag, then through finalizeTreeGridNode, which sets icons and tooltips and can add child
 * nodes for parallel action requests. All three share the grid dgv, its image list, the
 * alternating colours in _alternative and the current selection in _selectedRequests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using MelneDor.Domain.Enums;
using MelneDor.Helpers;
using ZentaliaResources = MelneDor.Properties.Resources;

namespace MelneDor.Interfaces
{
    #region Declaration

    public partial class RequestPage
    {
        #endregion

        #region Handle Tree Grid View

        /// <summary>
        /// same as finalize grid view for normal grid view.
        /// </summary>
        /// <param name="node"></param>
        private void finalizeTreeGridNode(TreeGridNode node)
        {
            // Only nodes tagged with a RequestListModel are styled. Grouping parents from
            // addNodeLevelOne carry a raw id and parallel-action header nodes carry an enum value,
            // so neither matches this test.
            if (node.Tag is RequestListModel res)
            {
                // A root node (Parent null) is indexed by column name, while a child node is
                // indexed by the column's position looked up in dgv.Columns; nodeLevelOne uses the
                // same pattern.
                var colPrint = node.Parent == null ? node.Cells[_colPrint.Name] : node.Cells[dgv.Columns[_colPrint.Name].Index];
                var colAction = node.Parent == null ? node.Cells[_colAction.Name] : node.Cells[dgv.Columns[_colAction.Name].Index];
                var colUndo = node.Parent == null ? node.Cells[_colUndo.Name] : node.Cells[dgv.Columns[_colUndo.Name].Index];
                var colSubject = node.Parent == null ? node.Cells[colRequestGroup_Request.Name] : node.Cells[dgv.Columns[colRequestGroup_Request.Name].Index];

                colUndo.ToolTipText = Properties.Resources.UndoRequest;
                colPrint.ToolTipText = Zentalia.Domain.Resources.Print + " " + Zentalia.Domain.Resources.Report;
                colAction.ToolTipText = Properties.Resources.RequestAction;

                // Requests and request groups always get all three icons. For any other type the
                // action icon depends on the waiting and log-type checks further down.
                if (res.Type == RequestListModelType.RequestGroup || res.Type == RequestListModelType.Request)
                {
                    colAction.Value = Properties.Resources.img_more;
                    colPrint.Value = Properties.Resources.img_printer;
                    colUndo.Value = Properties.Resources.undo;
                }
                else
                {
                    colPrint.Value = Properties.Resources.img_printer;
                    colUndo.Value = Properties.Resources.undo;

                    // This file icon is replaced below by the split_call image when the row is in
                    // a require-parallel-action transition.
                    node.Image = dgvImageList.Images["empty_file"];

                    // The null-conditional test treats a null list the same as an empty one, so no
                    // header nodes are added in either case.
                    if (res.ParallelActionRequests?.Any() == true)
                    {
                        // Adds a header child labelled with the count of required items; for
                        // example, 3 required out of 5 parallel requests gives the label text
                        // followed by "(3)". The header's Tag is the enum value, and the filtered
                        // list is handed to addParallelActionRequestNodes under that header.
                        if (res.ParallelActionRequests.Any(x => x.ActionType == ParallelActionRequestListModelType.Required))
                        {
                            var requiredParallelNode = node.Nodes.Add(new object[] { });
                            requiredParallelNode.Tag = ParallelActionRequestListModelType.Required;
                            requiredParallelNode.Height = dgv.RowTemplate.Height;
                            requiredParallelNode.Image = dgvImageList.Images["turn_down_right"];
                            requiredParallelNode.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value =
                                ZentaliaResources.RequireParallelAction + " " + string.Format("({0})", res.ParallelActionRequests.Where(x => x.ActionType == ParallelActionRequestListModelType.Required).Count());
                            addParallelActionRequestNodes(res.ParallelActionRequests.Where(x => x.ActionType == ParallelActionRequestListModelType.Required).ToList(), requiredParallelNode);
                        }
                        // The Normal header is added after the Required one, so when both exist
                        // the required group is listed first.
                        if (res.ParallelActionRequests.Any(x => x.ActionType == ParallelActionRequestListModelType.Normal))
                        {
                            var pendingParallelNode = node.Nodes.Add(new object[] { });
                            pendingParallelNode.Tag = ParallelActionRequestListModelType.Normal;
                            pendingParallelNode.Height = dgv.RowTemplate.Height;
                            pendingParallelNode.Image = dgvImageList.Images["turn_down_right"];
                            pendingParallelNode.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value =
                                ZentaliaResources.PendingParallelAction + " " + string.Format("({0})", res.ParallelActionRequests.Where(x => x.ActionType == ParallelActionRequestListModelType.Normal).Count());
                            addParallelActionRequestNodes(res.ParallelActionRequests.Where(x => x.ActionType == ParallelActionRequestListModelType.Normal).ToList(), pendingParallelNode);
                        }
                    }

                    if (res.IsInRequireParallelActionTransition)
                    {
                        node.Image = dgvImageList.Images["split_call"];
                    }

                    #region Allow Update then change icon for Action

                    if (res.WaitingForRequireParallelActions) //right click node : because this node is trigger require parallel action
                    {
                        // The subject text gets the waiting colour here, after nodeLevelOne has
                        // already set it from the log type, so this colour wins.
                        colSubject.Style.ForeColor = colSubject.Style.SelectionForeColor = Constants.WatingForParallelActionColor;
                        // A null list is replaced with an empty one before the model is passed to
                        // allowTransitionWhileWaitingForParallelAction. If that check returns
                        // false, the action cell is not given the icon here.
                        res.ParallelActionRequests = res.ParallelActionRequests ?? new List<ParallelActionRequestListModel>();
                        if (allowTransitionWhileWaitingForParallelAction(res))
                        {
                            colAction.Value = Properties.Resources.img_more;
                        }
                    }
                    else if (res.LogType == RequestStatusTransitionLogType.Process /*right click node*/)
                    {
                        // Rows with the Process log type show no action icon.
                        colAction.Value = null;
                    }
                    else
                    {
                        colAction.Value = Properties.Resources.img_more;
                    }

                    #endregion
                }
            }
        }
        #endregion

        #region Assistant fill row and columns
        /// <summary> A method to fill assignee column </summary>
        /// <param name="taskAssigneeCell"></param>
        /// <param name="res"></param>
        private void finalizeTaskAssigneeColumn(DataGridViewCell taskAssigneeCell, RequestListModel res)
        {
            // The display text is built from the assignee collection through the
            // GetDisplayUserFromAssignee extension.
            taskAssigneeCell.Value = res.Assignees.GetDisplayUserFromAssignee();
            // When the assignee is strict, the text is red in both normal and selected state.
            if (res.StrictAssignee) taskAssigneeCell.Style.ForeColor = taskAssigneeCell.Style.SelectionForeColor = Color.Red;
        }

        /// <summary>
        /// assistant function to declare data for NodeLevelOne
        /// </summary>
        private void nodeLevelOne(TreeGridNode node, RequestListModel res)
        {
            Font dgvFont = dgv.DefaultCellStyle.Font;
            // The background alternates with the node's index: index 0 uses _alternative[0], index
            // 1 uses _alternative[1], and index 2 goes back to _alternative[0].
            Color bgColor = _alternative[node.Index % 2];
            // finalizeTreeGridNode reads this Tag at the end of the method, so it must be set
            // before that call.
            node.Tag = res; // pipeLine for row click and right click.
            node.Height = dgv.RowTemplate.Height;
            node.DefaultCellStyle.BackColor = bgColor;

            #region Column Initialize

            var colId = node.Parent == null ? node.Cells[this.colId.Name] : node.Cells[dgv.Columns[this.colId.Name].Index];
            var colRootRequestId = node.Parent == null ? node.Cells[this.colRootRequestId.Name] : node.Cells[dgv.Columns[this.colRootRequestId.Name].Index];
            var colSubject = node.Parent == null ? node.Cells[colRequestGroup_Request.Name] : node.Cells[dgv.Columns[colRequestGroup_Request.Name].Index];
            var colPriority = node.Parent == null ? node.Cells[this.colPriority.Name] : node.Cells[dgv.Columns[this.colPriority.Name].Index];
            var colNote = node.Parent == null ? node.Cells[this.colNote.Name] : node.Cells[dgv.Columns[this.colNote.Name].Index];
            var colService = node.Parent == null ? node.Cells[this.colService.Name] : node.Cells[dgv.Columns[this.colService.Name].Index];
            var colStatus = node.Parent == null ? node.Cells[this.colStatus.Name] : node.Cells[dgv.Columns[this.colStatus.Name].Index];
            var colLastStatusTransitionDate = node.Parent == null ? node.Cells[this.colLastStatusTransitionDate.Name] : node.Cells[dgv.Columns[this.colLastStatusTransitionDate.Name].Index];
            var colAddRequestBy = node.Parent == null ? node.Cells[this.colAddRequestBy.Name] : node.Cells[dgv.Columns[this.colAddRequestBy.Name].Index];
            var colStation = node.Parent == null ? node.Cells[this.colStation.Name] : node.Cells[dgv.Columns[this.colStation.Name].Index];
            var colBranch = node.Parent == null ? node.Cells[this.colBranch.Name] : node.Cells[dgv.Columns[this.colBranch.Name].Index];
            var colBranchId = node.Parent == null ? node.Cells[this.colBranchId.Name] : node.Cells[dgv.Columns[this.colBranchId.Name].Index];
            var colRequestSource = node.Parent == null ? node.Cells[this.colRequestSource.Name] : node.Cells[dgv.Columns[this.colRequestSource.Name].Index];
            var colSubAction = node.Parent == null ? node.Cells[this.colSubAction.Name] : node.Cells[dgv.Columns[this.colSubAction.Name].Index];
            var colMark = node.Parent == null ? node.Cells[colMark_.Name] : node.Cells[dgv.Columns[colMark_.Name].Index];
            var colRequestBy = node.Parent == null ? node.Cells[this.colRequestBy.Name] : node.Cells[dgv.Columns[this.colRequestBy.Name].Index];
            var colRequestDate = node.Parent == null ? node.Cells[this.colRequestDate.Name] : node.Cells[dgv.Columns[this.colRequestDate.Name].Index];
            var colAddress = node.Parent == null ? node.Cells[this.colAddress.Name] : node.Cells[dgv.Columns[this.colAddress.Name].Index];
            var colRequestTaskAssignee = node.Parent == null ? node.Cells[this.colRequestTaskAssignee.Name] : node.Cells[dgv.Columns[this.colRequestTaskAssignee.Name].Index];
            var colMeetingDate = node.Parent == null ? node.Cells[this.colMeetingDate.Name] : node.Cells[dgv.Columns[this.colMeetingDate.Name].Index];
            var colLastExpireMeetingDate = node.Parent == null ? node.Cells[this.colLastExpireMeetingDate.Name] : node.Cells[dgv.Columns[this.colLastExpireMeetingDate.Name].Index];
            var colTransformer = node.Parent == null ? node.Cells[this.colTransformer.Name] : node.Cells[dgv.Columns[this.colTransformer.Name].Index];
            var colFeeder = node.Parent == null ? node.Cells[this.colFeeder.Name] : node.Cells[dgv.Columns[this.colFeeder.Name].Index];
            var colBoxCode = node.Parent == null ? node.Cells[this.colBoxCode.Name] : node.Cells[dgv.Columns[this.colBoxCode.Name].Index];
            var colConnectionDate = node.Parent == null ? node.Cells[this.colConnectionDate.Name] : node.Cells[dgv.Columns[this.colConnectionDate.Name].Index];
            var colCuttingDate = node.Parent == null ? node.Cells[this.colCuttingDate.Name] : node.Cells[dgv.Columns[this.colCuttingDate.Name].Index];
            var colCuttingCount = node.Parent == null ? node.Cells[this.colCuttingCount.Name] : node.Cells[dgv.Columns[this.colCuttingCount.Name].Index];

            colPriority.Value = res.Priority;
            // The hex string goes through ColorTranslator.FromHtml; for example, "#FF0000" gives
            // red for both the normal and the selected text colour.
            colPriority.Style.SelectionForeColor = colPriority.Style.ForeColor = ColorTranslator.FromHtml(res.PriorityColorHex);
            colNote.Value = res.Note;
            colService.Value = res.Service;
            colStatus.Value = res.ServiceStatus;
            colLastStatusTransitionDate.Value = res.LastStatusTranitionDate;
            colAddRequestBy.Value = res.CreatedBy;
            // The station is shown only when UserStation is null; otherwise the cell is empty.
            colStation.Value = (UserStation == null) ? res.Station : "";
            colBranch.Value = $"{res.BranchCode} {res.BranchName}";
            colBranchId.Value = res.BranchId;
            colRequestSource.Value = res.RequestSource;
            // A null or empty parallel action becomes an empty string.
            colSubAction.Value = (string.IsNullOrEmpty(res.ParallelAction)) ? string.Empty : res.ParallelAction;
            finalizeTaskAssigneeColumn(colRequestTaskAssignee, res);

            // The mark checkbox is made editable only when the mark column is visible.
            if (colMark_.Visible) colMark.ReadOnly = false;

            #endregion

            if (res.Type == RequestListModelType.RequestGroup)
            {
                // Group rows get a bold subject font built from the grid's default font.
                colSubject.Style.Font = new Font(dgvFont, FontStyle.Bold);
                colId.Value = res.RequestGroupId;
                colSubject.Value = requestPageHelper.DisplayRequestNoByRequestListModel(res); // not compare with left part, because tree view has no relations;
                // The mark shows as checked when _selectedRequests already holds a group with the
                // same RequestGroupId, so ticks persist across refills.
                colMark.Value = _selectedRequests.Any(x => x.Type == RequestListModelType.RequestGroup && x.RequestGroupId == res.RequestGroupId);

                node.Image = dgvImageList.Images["folder"];
                // This hidden, empty child exists only so the group row shows an expand sign
                // before any real children are added.
                var childNode = node.Nodes.Add(new object[] { }); // just add a sub node for plus sign expand
                childNode.Visible = false;
            }
            else if (res.Type == RequestListModelType.Request)
            {
                colId.Value = res.Id;
                colRootRequestId.Value = res.GetRootRequestId();
                colSubject.Value = requestPageHelper.DisplayRequestNoByRequestListModel(res); // not compare with left part;
                colRequestBy.Value = RequestPageAndActionHelper.DisplayRequestBy(res.RequestBy, res.NewRequestBy);
                // Dates not later than Consts.MIN_DATE are shown as "-"; later dates are formatted
                // with the date-only format from FormatHelper.
                colRequestDate.Value = res.RequestDate > Consts.MIN_DATE ? res.RequestDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]) : "-";
                // Requests are matched against the selection by Id and type, unlike groups, which
                // are matched by RequestGroupId.
                colMark.Value = _selectedRequests.Any(x => x.Type == RequestListModelType.Request && x.Id == res.Id);
                colAddress.Value = res.Address?.LongText ?? "-";

                node.Image = dgvImageList.Images["empty_file"];
                // The subject colour is looked up by LogType in Constants.RequestListColor.
                colSubject.Style.SelectionForeColor = colSubject.Style.ForeColor = Constants.RequestListColor[res.LogType];
                colTransformer.Value = res.Transformer;
                colFeeder.Value = res.Feeder;
                colBoxCode.Value = res.BoxCode;
                displayColDate(colConnectionDate, res.ConnectionDate);
                displayColDate(colCuttingDate, res.CuttingDate);
                colCuttingCount.Value = res.CuttingCount;

                // The late flag is passed with each meeting date string, so finalizeColDate
                // receives both the text and the lateness for the cell.
                finalizeColDate(colMeetingDate, res.MeetingDateString, res.LateMeetingDate);
                finalizeColDate(colLastExpireMeetingDate, res.LastExpireMeetingDateString, res.LateLastExpireMeetingDate);
            }

            // This runs after all cells are filled, so the icons and the waiting colour it sets
            // override values written above.
            finalizeTreeGridNode(node);
        }
        #endregion

        /// <summary>
        /// Handle add nodeLevelOne.
        /// Row that show in current mode.
        /// </summary>
        private void addNodeLevelOne(List<RequestListModel> requestListModels)
        {
            // Clearing first means a repeated call rebuilds the rows instead of appending
            // duplicates.
            dgv.Nodes.Clear(); // to prevent clone element when invoked
            dgv.ShowRowNotFound();
            Font dgvFont = dgv.DefaultCellStyle.Font;

            #region Group same RequestGroupId or RootRequestId
            // These parent nodes are collected and expanded only after every row has been added.
            List<TreeGridNode> expand = new List<TreeGridNode>();
            // Holds the Id of every model already placed under a parent, so later members of the
            // same group are skipped rather than added again.
            List<long> excludeIds = new List<long>();

            for (var i = 0; i < requestListModels.Count; i++)
            {
                var res = requestListModels[i];
                if (excludeIds.Contains(res.Id)) continue;
                // A Request is grouped when more than one Request shares its root request id; any
                // other type is grouped when more than one RequestGroup shares its RequestGroupId.
                // For example, with A and B under root 10 and C under root 11, A starts a group of
                // two, B is skipped as excluded, and C becomes a plain row.
                var canExpand = res.Type == RequestListModelType.Request 
                                ? requestListModels.Where(x => x.Type == RequestListModelType.Request && x.GetRootRequestId() == res.GetRootRequestId()).Count() > 1
                                : requestListModels.Where(x => x.Type == RequestListModelType.RequestGroup && x.RequestGroupId == res.RequestGroupId).Count() > 1;
                #region [Expand]
                if (canExpand)
                {
                    // The parent node's Tag is set below to a raw id rather than a model, so it is
                    // not treated as a request row.
                    var parentNode = dgv.Nodes.Add(new object[] { });
                    var bgColor = _alternative[parentNode.Index % 2];
                    parentNode.Height = dgv.RowTemplate.Height;
                    parentNode.DefaultCellStyle.BackColor = bgColor;

                    List<RequestListModel> expanderRequest = new List<RequestListModel>();

                    if (res.Type == RequestListModelType.Request)
                    {
                        parentNode.Tag = res.Id;
                        parentNode.Image = dgvImageList.Images["empty_file"];
                        expanderRequest = requestListModels.Where(x => x.Type == RequestListModelType.Request && x.GetRootRequestId() == res.GetRootRequestId()).ToList();
                    }
                    else if(res.Type == RequestListModelType.RequestGroup)
                    {
                        parentNode.Tag = res.RequestGroupId;
                        parentNode.Image = dgvImageList.Images["folder"];
                        parentNode.Cells[colRequestGroup_Request.Name].Style.Font = new Font(dgvFont, FontStyle.Bold);
                        expanderRequest = requestListModels.Where(x => x.Type == RequestListModelType.RequestGroup && x.RequestGroupId == res.RequestGroupId).ToList();
                    }

                    // The label is the first member's display number followed by the member count;
                    // for example, three members give a label ending in "(3)".
                    parentNode.Cells[colRequestGroup_Request.Name].Value = $"{requestPageHelper.DisplayRequestNoByRequestListModel(res, false)} ({expanderRequest.Count})";

                    // Every member, including the model that started the group, becomes a child
                    // row. Because these rows have a parent, their cells are indexed by column
                    // position.
                    foreach (var req in expanderRequest)
                    {
                        var childNode = parentNode.Nodes.Add(new object[] { });
                        nodeLevelOne(childNode, req);
                    }

                    // Adding all member ids here is what stops later members from starting another
                    // group or appearing as separate rows.
                    excludeIds.AddRange(expanderRequest.Select(x => x.Id).ToList());
                    expand.Add(parentNode);
                }
                #endregion
                #region [not expand]
                else
                {
                    var node = dgv.Nodes.Add(new object[] { });
                    nodeLevelOne(node, res);
                }
                #endregion
            }


            /* expand again */
            if (expand.Any())
            {
                foreach (var parentNode in expand)
                {
                    // Expanding after the loop means every child row already exists when its
                    // parent opens.
                    parentNode.Expand();
                }
            }

            #endregion
        }
    }
}
