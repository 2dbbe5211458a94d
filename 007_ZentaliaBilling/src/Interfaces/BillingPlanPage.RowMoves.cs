/*
 * Handles keyboard search and drag-and-drop moves of billing plan details in a grid whose columns
 * are keyed by date. BillingPlanDetailsByDate maps each column name to the list of details shown
 * in that column, and both handlers treat a list position as the grid row index. Enter locates the
 * first column holding the typed cycle group and focuses its cell. A drop recomputes the moved
 * detail's Ordering, saves it through BillingPlanAPI, moves it between the column lists and shifts
 * the Ordering of later details in the target column.
 */
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingPlanPage : ExPage, IPage
    {
        #region SEARCH METHODS
        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {

        }

        private void btnRemove_Click(object sender, EventArgs e)
        {

        }

        #endregion SEARCH METHODS

        private async void Dgv_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter reacts, and only once the model has at least one detail.
            if (e.KeyData == (Keys.Return) && Model?.Details != null && Model.Details.Any())
            {
                // Matching ignores case by lowercasing both the group name and the search text;
                // only the first match is used.
                var group = BillingCycleGroups.FirstOrDefault(x => x.Name.ToLower() == txtSearchBillingCycleGroup.Text.ToLower());
                if (group != null)
                {
                    var colKey = "";
                    var rowIndex = 0;

                    // The search runs inside dgv.RunAsync and fills colKey and rowIndex, which are
                    // read after the await completes.
                    await dgv.RunAsync(() =>
                    {
                        foreach (var item in BillingPlanDetailsByDate.ToList())
                        {
                            if (item.Value.Any(y => y.BillingCycleGroupId == group.Id))
                            {
                                colKey = item.Key;
                                var detail = item.Value.FirstOrDefault(d => d.BillingCycleGroupId == group.Id);
                                // The position inside the column's list becomes the grid row
                                // index, so grid rows must follow list order.
                                rowIndex = item.Value.IndexOf(detail);
                                break;
                            }
                        }

                        return true;
                    });

                    // An empty colKey means no column holds the group, so focus stays where it
                    // was.
                    if (!string.IsNullOrEmpty(colKey))
                    {
                        var col = dgv.Columns.OfType<DataGridViewColumn>().FirstOrDefault(x => x.Name == colKey);
                        // This relies on every dictionary key also being a grid column name.
                        var cellToFocus = dgv.Rows[rowIndex].Cells[col.Name];
                        dgv.CurrentCell = cellToFocus;
                        dgv.FirstDisplayedCell = cellToFocus;
                    }
                }
            }
        }

        #region MOVE LINES IN DATAGRIDVIEW
        private async void Dgv_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(List<DataGridViewRow>)))
            {
                // The moved detail is the Tag of the first dragged row's cell in the column where
                // the drag began.
                var movedCycleGroup = (from f in ((List<DataGridViewRow>)e.Data.GetData(typeof(List<DataGridViewRow>))).First().Cells.OfType<DataGridViewCell>().ToList() where f.ColumnIndex == columnIndexFromMouseDown select (f.Tag as BillingPlanDetail)).FirstOrDefault();

                var currentMouseOverRow = rowIndexFromMouseToDrop;
                var dgv = (sender as DataGridView);
                var dropCol = dgv.Rows[rowIndexFromMouseToDrop].Cells[columnIndexFromMouseToDrop];
                var dropColumnName = dgv.Columns[dropCol.ColumnIndex].Name;
                var rows = dgv.Rows;
                if (dropCol.Tag is BillingPlanDetail replaceDetail)
                {
                    // Dropping a detail onto itself changes nothing.
                    if (replaceDetail.Id == movedCycleGroup.Id)
                    {
                        return;
                    }

                    // Same date: moving down from Ordering 2 onto 5 gives 6, moving up from 7 onto
                    // 5 gives 5. Other date: the Ordering comes from the source column's details
                    // with the target's date, sorted by Ordering, at index rowIndexFromMouseToDrop
                    // - 1.
                    movedCycleGroup.Ordering = movedCycleGroup.PlanDate.Date == replaceDetail.PlanDate.Date ?
                            movedCycleGroup.Ordering <= replaceDetail.Ordering ? replaceDetail.Ordering + 1 : replaceDetail.Ordering :
                            BillingPlanDetailsByDate[dgv.Columns[columnIndexFromMouseDown].Name].Where(x => x.PlanDate.Date == replaceDetail.PlanDate.Date).OrderBy(x => x.Ordering).ToList()[rowIndexFromMouseToDrop - 1].Ordering;
                }
                else
                {
                    var listToCount = Model.Details.Where(x => x.PlanDate.Date == movedCycleGroup.PlanDate.Date).ToList();
                    // An empty cell appends after the highest Ordering on the detail's date, so a
                    // maximum of 4 gives 5, and a date with no details gives 1.
                    movedCycleGroup.Ordering = (listToCount.Any() ? listToCount.Max(x => x.Ordering) : 0) + 1;
                }

                // Suppression de la date de l'élement dans les collections initiales
                var savedDetail = BillingPlanAPI.Instance.AddOrUpdateSingleDetail(movedCycleGroup);
                var movedCycleGroupIndex = (from t in BillingPlanDetailsByDate[dgv.Columns[columnIndexFromMouseDown].Name] where t.BillingCycleGroupId == movedCycleGroup.BillingCycleGroupId select t).FirstOrDefault();
                // The detail is found in the source list by BillingCycleGroupId, not by Id.
                var movedCycleGroupIndexInt = BillingPlanDetailsByDate[dgv.Columns[columnIndexFromMouseDown].Name].FindIndex(x => x.BillingCycleGroupId == movedCycleGroup.BillingCycleGroupId);

                BillingPlanDetailsByDate[dgv.Columns[columnIndexFromMouseDown].Name].RemoveAt(movedCycleGroupIndexInt);

                // Appending here means that when source and target columns match, the detail moves
                // to the end of the list.
                BillingPlanDetailsByDate[dropColumnName].Add(movedCycleGroup);

                if (BillingPlanDetailsByDate[dropColumnName].Any())
                {
                    if (BillingPlanDetailsByDate[dropColumnName].Count > 1)
                    {
                        // Active details of the same plan at or above the new Ordering are
                        // collected so they can be pushed down.
                        var updatedColumn = BillingPlanDetailsByDate[dropColumnName].Where(x => x.Active && x.Id != movedCycleGroup.Id && x.BillingCycleGroupId != movedCycleGroup.BillingCycleGroupId && x.BillingPlanId == movedCycleGroup.BillingPlanId && x.Ordering >= movedCycleGroup.Ordering).ToList();

                        if (updatedColumn.Any())
                        {
                            foreach (var updateDetail in updatedColumn)
                            {
                                // Each one moves up by one, so with the moved detail at 3, others
                                // at 3 and 4 become 4 and 5.
                                BillingPlanDetailsByDate[dropColumnName].FirstOrDefault(x => x.Id == updateDetail.Id).Ordering = updateDetail.Ordering + 1;
                            }
                        }
                    }
                    else
                    {
                        dropCol = dgv.Rows[0].Cells[columnIndexFromMouseToDrop];
                    }
                }
            }
        }
        #endregion MOVE LINES IN DATAGRIDVIEW
    }
}
