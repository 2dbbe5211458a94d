/*
 * Shows a service's status transitions as an expandable tree grid and opens edit dialogs from it.
 * searchStatusTransition fetches the transitions with their settings into
 * statusTransitionListModels, resets the optional columns and renders the rows whose ParentId is
 * 0. A transition row that has parallel actions gets a hidden placeholder child, so it can be
 * expanded before its children exist. NodeExpanded then builds the child rows on demand: parallel
 * actions under a transition, and under an action the transitions whose ParentId equals that
 * action's Id. _selectStatusTransitionId and _selectParallelActionId decide which branches open
 * automatically and which node ends up in _dgvTransitionSelectNode for selection after a search.
 */
using Zentalia.Base.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Resources = MelneDor.Properties.Resources;

namespace MelneDor.Interfaces
{
    public partial class ServiceDialog : ExDialog, IDialogObject<Service>, IDialog
    {
        #region Event

        /// <summary>
        /// Works from CurrentNode, not from e.RowIndex. The node's Tag picks which record to reload
        /// by Id and which edit dialog to open. If the API returns null, no dialog opens.
        /// </summary>
        private async void dgvStatusTransiton_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStatusTransiton.CurrentRow == null) return;
            // Double-clicks on the direct-transition summary column are ignored, even on a
            // transition row.
            if (e.ColumnIndex == colDirectStatusTransition_Short.Index)
            {
                return;
            }
            else if (dgvStatusTransiton.CurrentNode.Tag is ServiceStatusTransitionListModel transition)
            {
                var model = await dgvStatusTransiton.RunAsync(() => StatusTransitionAPI.Instance.Find(transition.Id, true));
                if (model != null)
                {
                    // For a top-level transition the parent is null or is not a parallel action,
                    // so `as` yields null and the dialog receives no parallel action.
                    ParallelTransitionAction parallel = dgvStatusTransiton.CurrentNode.Parent?.Tag as ParallelTransitionAction;
                    var dig = new StatusTransitionDialog(model, Model, GeneralProcess.Update, parallel);
                    dig.ShowDialog();
                }
            }
            else if (dgvStatusTransiton.CurrentNode.Tag is ParallelTransitionAction parallelTransition)
            {
                var model = await dgvStatusTransiton.RunAsync(() => ParallelTransitionActionAPI.Instance.Find(parallelTransition.Id, true));
                if (model != null)
                {
                    // The parent node of a parallel action row holds the transition it belongs to;
                    // with `as`, any other Tag gives null.
                    var parent = dgvStatusTransiton.CurrentNode.Parent?.Tag as ServiceStatusTransitionListModel;
                    var dig = new StatusTransitionParallelActionDialog(model, GeneralProcess.Update, parent, Model);
                    dig.ShowDialog();
                }
            }
        }

        private void dgvStatusTransiton_Sorted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The arrow keys mirror tree navigation; the null-conditional calls make the keys do
        /// nothing when no row is current.
        /// </summary>
        private void dgvStatusTransiton_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dgvStatusTransiton.CurrentNode?.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgvStatusTransiton.CurrentNode?.Collapse();
            }
        }
        /// <summary>
        /// Lazily filters the last search result, so it reflects whatever
        /// statusTransitionListModels holds when it is enumerated. For example, an action with Id 7
        /// yields the transitions whose ParentId is 7.
        /// </summary>
        IEnumerable<ServiceStatusTransitionListModel> getParallelActionTransition(int parallelActionId)
        {
            return statusTransitionListModels.Where(x => x.ParentId == parallelActionId);
        }
        private void dgvStatusTransiton_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            if (e.Node == null) return;

            if (e.Node.Tag is ServiceStatusTransitionListModel transition)
            {
                // Any visible child means this node was already populated by an earlier expansion.
                // Before that, its only child is the hidden placeholder, which stays in place;
                // returning here stops rows from being added twice.
                if (e.Node.Nodes?.Any(x => x.Visible) == true)
                {
                    return;
                }
                // Used below to open the action whose nested transitions contain the selected
                // transition.
                var selected = getSelectTransition();
                foreach (var item in transition.ParallelTransitionActions.OrderBy(x => x.Order))
                {
                    var node = e.Node.Nodes.Add();
                    // Rows alternate between the two _alternative colours by the parity of
                    // node.Index.
                    var color = _alternative[node.Index % 2];
                    node.Tag = item;
                    node.Height = e.Node.Height;
                    node.DefaultCellStyle.BackColor = color;
                    node.DefaultCellStyle.Font = new Font(this.Font, FontStyle.Bold);

                    // Remembers the node so searchStatusTransition can select and scroll to it
                    // once rendering ends.
                    if (item.Id == _selectParallelActionId)
                    {
                        _dgvTransitionSelectNode = node;
                    }

                    // The condition column is only ever switched on here. Only
                    // searchStatusTransition hides it again before a new render.
                    if (!string.IsNullOrEmpty(item.ConditionSetupString) && !colCondition.Visible)
                    {
                        colCondition.Visible = true;
                    }

                    node.Image = dgvImageList.Images[nameof(Resources.split_call)];

                    // Action rows reuse the transition columns: the action name goes in the
                    // from-station column and the order in the order column.
                    node.Cells[dgvStatusTransiton.Columns[colFromStation.Name].Index].Value = item.ActionName;
                    node.Cells[dgvStatusTransiton.Columns[colOrder1.Name].Index].Value = item.Order;

                    var condition = $"{Domain.Resources.ActionTriggerCondition}: {ResourceHelper.Translate(item.ActionTriggerCondition)}";

                    // The trigger-condition text goes in the mobile-app-status column when that
                    // column is shown, otherwise in the to-status column. Its visibility is
                    // settled in searchStatusTransition before any rendering.
                    if (colMobileAppStatus.Visible)
                    {
                        node.Cells[dgvStatusTransiton.Columns[colMobileAppStatus.Name].Index].Value = condition;
                    }
                    else
                    {
                        node.Cells[dgvStatusTransiton.Columns[colToStatus.Name].Index].Value = condition;
                    }

                    // Only actions with a defined trigger condition show their condition text.
                    if (item.ActionTriggerCondition == ActionTriggerCondition.DefinedCondition)
                    {
                        node.Cells[dgvStatusTransiton.Columns[colCondition.Name].Index].Value = item.ConditionSetupString;
                    }
                    // The hidden placeholder makes the action expandable when nested transitions
                    // exist for it.
                    if (getParallelActionTransition(item.Id).Any())
                    {
                        var placeHolder = node.Nodes.Add();
                        placeHolder.Visible = false;
                    }
                    // With no selection, selected is null and the comparison is against 0.
                    // Otherwise the action that is the selected transition's parent is expanded,
                    // which opens the branch holding it.
                    if ((selected?.ParentId ?? 0) == item.Id)
                    {
                        node.Expand();
                    }
                }
            }
            else if (e.Node.Tag is ParallelTransitionAction parallelActionTransition)
            {
                if (e.Node.Nodes?.Any(x => x.Visible) == true)
                {
                    return;
                }
                // Nested transitions are rendered with the parallel-action colour scheme.
                var statusTransitions = getParallelActionTransition(parallelActionTransition.Id).ToList();
                if (statusTransitions.Any())
                {
                    renderStatusTransitions(statusTransitions, e.Node, true);
                }
            }
        }
        private ServiceStatusTransitionListModel getSelectTransition()
        {
            // An Id of 0 means nothing is selected. The method also returns null when the selected
            // Id is not in the current list.
            if (_selectStatusTransitionId == 0) return null;
            return statusTransitionListModels.FirstOrDefault(s => s.Id == _selectStatusTransitionId);
        }

        #endregion
        /// <summary>
        /// Each optional summary column is made visible the first time a transition needs it.
        /// Level-1 rows address cells by column name; deeper rows use the grid's column index,
        /// looked up by name.
        /// </summary>
        void renderSettingForTransition(ServiceStatusTransitionListModel statusTransition, TreeGridNode node)
        {
            // Only direct transitions whose target Id is in the current list count. This filter
            // also guards the block, so selectedTrans is never empty inside it.
            if (statusTransition.Setting?.DirectStatusTranstions?.Any(d => statusTransitionListModels.Any(s => s.Id == d.StatusTranstionId)) == true)
            {
                if (!colDirectStatusTransition_Short.Visible)
                {
                    colDirectStatusTransition_Short.Visible = true;
                }

                var str = string.Empty;
                var selectedTrans = statusTransition.Setting.DirectStatusTranstions.Where(d => statusTransitionListModels.Any(s => s.Id == d.StatusTranstionId));
                // UserOrAutoTransition is counted in both totals. For example, one UserTransition,
                // one AutoTransition and one UserOrAutoTransition give 2 normal and 2 automation.
                var normalTotal = selectedTrans.Where(x => x.TransitionType == DirectTransitionType.UserOrAutoTransition || x.TransitionType == DirectTransitionType.UserTransition).Count();
                var bothTotal = selectedTrans.Where(x => x.TransitionType == DirectTransitionType.UserOrAutoTransition || x.TransitionType == DirectTransitionType.AutoTransition).Count();

                if (normalTotal > 0)
                {
                    str += $"{Resources.Normal}: {normalTotal} ";
                }

                if (bothTotal > 0)
                {
                    str += $"{Resources.Automation}: {bothTotal}";
                }

                if (node.Level == 1)
                {
                    node.Cells[colDirectStatusTransition_Short.Name].Value = str;
                }
                else
                {
                    node.Cells[dgvStatusTransiton.Columns[colDirectStatusTransition_Short.Name].Index].Value = str;
                }
            }

            //Staff mobile app
            if (!string.IsNullOrEmpty(statusTransition.Setting?.MobileAppMappedString) ||
                statusTransition.Setting?.MobileStatusTransitions?.Any() == true)
            {
                // Either a mapped string or at least one mobile status transition gets the View
                // marker.
                if (!colStaffApp_.Visible)
                {
                    colStaffApp_.Visible = true;
                }

                if (node.Level == 1)
                {
                    node.Cells[colStaffApp_.Name].Value = Resources.View;
                }
                else
                {
                    node.Cells[dgvStatusTransiton.Columns[colStaffApp_.Name].Index].Value = Resources.View;
                }
            }
            // The View marker is set only when the list of required parallel actions is non-empty.
            if (statusTransition.RequireParallelTransitionActions?.Any() == true)
            {
                if (!colRequireParallelAction01.Visible)
                {
                    colRequireParallelAction01.Visible = true;
                }

                if (node.Level == 1)
                {
                    node.Cells[colRequireParallelAction01.Name].Value = Resources.View;
                }
                else
                {
                    node.Cells[dgvStatusTransiton.Columns[colRequireParallelAction01.Name].Index].Value = Resources.View;
                }
            }

            // The View marker is set only for a positive branch-operation count.
            if (statusTransition.CountBranchOperationsSetups > 0)
            {
                if (!colTransitionBranchOperation.Visible)
                {
                    colTransitionBranchOperation.Visible = true;
                }

                if (node.Level == 1)
                {
                    node.Cells[colTransitionBranchOperation.Name].Value = Resources.View;
                }
                else
                {
                    node.Cells[dgvStatusTransiton.Columns[colTransitionBranchOperation.Name].Index].Value = Resources.View;
                }
            }
        }

        /// <summary>
        /// Adds one row per transition, under parentNode or at the grid root when it is null.
        /// paralleAction only switches to the colour pair used for transitions nested under a
        /// parallel action.
        /// </summary>
        void renderStatusTransitions(List<ServiceStatusTransitionListModel> transitions, TreeGridNode parentNode, bool paralleAction = false)
        {
            var selectTransition = getSelectTransition();
            foreach (var item in transitions)
            {
                //add row
                var node = parentNode == null ? dgvStatusTransiton.Nodes.Add() : parentNode.Nodes.Add();
                var defaultFont = dgvStatusTransiton.DefaultCellStyle.Font;
                // Colour follows row-index parity within the chosen two-colour array.
                var color = !paralleAction ? _alternative[node.Index % 2] : _parallelActionTransitionAlternateColor[node.Index % 2];
                node.Tag = item;
                node.Height = dgvStatusTransiton.RowTemplate.Height;
                node.DefaultCellStyle.BackColor = color;

                // Marks the row for selection after the search finishes rendering.
                if (item.Id == _selectStatusTransitionId)
                {
                    _dgvTransitionSelectNode = node;
                }

                if (!string.IsNullOrEmpty(item.ConditionSetup) && !colCondition.Visible)
                {
                    colCondition.Visible = true;
                }

                node.Image = dgvImageList.Images[nameof(Resources.process1)];

                // Root rows address cells by column name; child rows need the column index
                // resolved through the grid's Columns.
                if (parentNode == null)
                {
                    node.Cells[colTransitionId.Name].Value = item.Id;
                    node.Cells[colFromStation.Name].Value = item.FromStation;
                    node.Cells[colFromStatus.Name].Value = item.FromServiceStatus;
                    node.Cells[colToStation.Name].Value = item.ToStation;
                    node.Cells[colMobileAppStation.Name].Value = item.DisplayMobileAppStation;
                    node.Cells[colToStatus.Name].Value = item.ToServiceStatus;
                    node.Cells[colMobileAppStatus.Name].Value = item.DisplayMobileAppStatus;
                    node.Cells[colOrder1.Name].Value = item.Order;
                    node.Cells[colAction.Name].Value = item.ActionName;
                    node.Cells[colForm.Name].Value = item.Form;
                    node.Cells[colCondition.Name].Value = item.ConditionSetup;
                }
                else
                {
                    node.Cells[dgvStatusTransiton.Columns[colTransitionId.Name].Index].Value = item.Id;
                    node.Cells[dgvStatusTransiton.Columns[colFromStation.Name].Index].Value = item.FromStation;
                    node.Cells[dgvStatusTransiton.Columns[colFromStatus.Name].Index].Value = item.FromServiceStatus;
                    node.Cells[dgvStatusTransiton.Columns[colToStation.Name].Index].Value = item.ToStation;
                    node.Cells[dgvStatusTransiton.Columns[colMobileAppStation.Name].Index].Value = item.DisplayMobileAppStation;
                    node.Cells[dgvStatusTransiton.Columns[colToStatus.Name].Index].Value = item.ToServiceStatus;
                    node.Cells[dgvStatusTransiton.Columns[colMobileAppStatus.Name].Index].Value = item.DisplayMobileAppStatus;

                    node.Cells[dgvStatusTransiton.Columns[colOrder1.Name].Index].Value = item.Order;
                    node.Cells[dgvStatusTransiton.Columns[colAction.Name].Index].Value = item.ActionName;
                    node.Cells[dgvStatusTransiton.Columns[colForm.Name].Index].Value = item.Form;
                    node.Cells[dgvStatusTransiton.Columns[colCondition.Name].Index].Value = item.ConditionSetup;
                }

                // Fills the summary columns after the base cells are set.
                renderSettingForTransition(item, node);

                //Phải thêm 1 node pending. Vì datagridview: EMPTY DGVCELLS EXCEPTION.
                if (item.ParallelTransitionActions?.Any() == true)
                {
                    var placeHolder = node.Nodes.Add();
                    placeHolder.Visible = false;
                }

                // Opens the transition when one of its actions is the selected action or is the
                // parent of the selected transition. NodeExpanded then builds the path down to the
                // selection.
                if (item.ParallelTransitionActions?.Any(p => p.Id == _selectParallelActionId || p.Id == (selectTransition?.ParentId ?? 0)) == true)
                {
                    node.Expand();
                }
            }
        }

        async Task searchStatusTransition()
        {
            // An empty combo selection is sent as -1. ParentId -1 and IncludeSetting true are
            // fixed for every search.
            StatusTransitionSearch search = new StatusTransitionSearch
            {
                Search = statusTransitionTextSearch.Text,
                ServiceId = Model.Id,
                FromStationId = (int)(cboFromStation.SelectedValue ?? -1),
                FromServiceStatusId = (int)(cboFromStatus.SelectedValue ?? -1),
                IncludeSetting = true,
                ParentId = -1,
            };
            // Replaces the shared list that every later expansion and selection lookup reads from.
            statusTransitionListModels = await dgvStatusTransiton.RunAsync(() => StatusTransitionAPI.Instance.List<ServiceStatusTransitionListModel>(search));
            // Decided from the whole result before rendering, because action rows pick their
            // trigger-condition column from colMobileAppStatus.Visible.
            colMobileAppStation.Visible = statusTransitionListModels.Any(x => !string.IsNullOrEmpty(x.DisplayMobileAppStation));
            colMobileAppStatus.Visible = statusTransitionListModels.Any(x => !string.IsNullOrEmpty(x.DisplayMobileAppStatus));

            // Hides the optional columns; rendering turns each back on only if some row needs it.
            colTransitionBranchOperation.Visible = false;
            colCondition.Visible = false;
            colDirectStatusTransition_Short.Visible = false;
            colStaffApp_.Visible = false;
            colRequireParallelAction01.Visible = false;
            dgvStatusTransiton.Nodes.Clear();
            dgvStatusTransiton.ShowRowNotFound();
            // Clearing the stored node keeps a node from the previous render from being selected
            // when the selected Id no longer appears.
            _dgvTransitionSelectNode = null;
            // Only root transitions (ParentId 0) are rendered now, ordered by Order; nested ones
            // wait for expansion.
            renderStatusTransitions(statusTransitionListModels.Where(x => x.ParentId == 0).OrderBy(x => x.Order).ToList(), null);

            // Selects and scrolls to the remembered row, if rendering found one.
            if (_dgvTransitionSelectNode != null)
            {
                dgvStatusTransiton.RowSelected(_dgvTransitionSelectNode.RowIndex);
                dgvStatusTransiton.FirstDisplayedScrollingRowIndex = _dgvTransitionSelectNode.RowIndex;
            }
            dgvStatusTransiton.ShowRowNotFound();
        }
    }
}
