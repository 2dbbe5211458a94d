/*
 * Rebuilds the billing plan grid, with one column per key of BillingPlanDetailsByDate and each
 * billing cycle group's name placed in the column for its plan date, then handles the page's
 * buttons and shortcuts. Search clears the grid and that dictionary, sorts the plan's details into
 * column lists through StoreBillingCycleGroupByDay (partly inside dgv.RunAsync), sizes the rows to
 * the longest list and fills cells in Ordering order. Refresh reloads the groups and the plan
 * before it calls Search again. Adding a billing cycle group works out its plan date from its
 * DayOfMonth, saves it only when a date is found, and redraws through RefreshAfterDrop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Base;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Report;
using CrystalDecisions.CrystalReports.Engine;
using System.Threading.Tasks;
using Zentalia.Component.Interfaces;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingPlanPage : Zentalia.Component.ExPage, IPage
    {
        #region Functions

        public async Task Search()
        {
            // Both guards return before anything is cleared, so with no plan loaded, or while the
            // grid is busy, the current grid stays as it is.
            if (Model == null) return;
            if (dgv.Executing) return;

            dgv.Rows.Clear();

            // The column lists are rebuilt on each call. Without this, details from an earlier
            // search would be added again.
            BillingPlanDetailsByDate.Clear();

            txtSearchBillingCycleGroup.Text = string.Empty;

            // With no groups loaded, no detail can be matched to a name, so the grid is left empty
            // and only the not-found state is shown.
            if (BillingCycleGroups == null)
            {
                dgv.ShowRowNotFound();
                return;
            }

            if (!BillingCycleGroups.Any())
            {
                dgv.ShowRowNotFound();
                return;
            }

            // Add “N/A” column at first to store all BillingCycleGroup that don’t have date.
            if (!BillingPlanDetailsByDate.ContainsKey(NAColumnName))
            {
                BillingPlanDetailsByDate.Add(NAColumnName, new List<BillingPlanDetail>());
            }

            // Store record that bind to Date column
            await dgv.RunAsync(() =>
            {
                foreach (var holiday in HolidayViews)
                {
                    // Picks the details whose date matches this day in HolidayViews.
                    // StoreBillingCycleGroupByDay decides which column list they are added to.
                    var store = Model.Details.Where(x => x.PlanDate.Date == holiday.Day.Date).ToList();
                    StoreBillingCycleGroupByDay(store);
                }

                // Store record that not have date
                // Also store record that outside the specify range
                var removedstore = Model.Details.Where(x => x.PlanDate.Date > Model.ToDate.Date || x.PlanDate == DateTime.MinValue).ToList();
                // Details dated after ToDate, or never dated (DateTime.MinValue), go through the
                // same sorting so they still show in some column.
                StoreBillingCycleGroupByDay(removedstore);

                // The 0 that is returned is never used. It is only there to give the lambda a
                // result for RunAsync.
                return 0;
            });

            // Add removed cycle column for keep remove billing cycle group which is not sub total anyomore
            if (!BillingPlanDetailsByDate.ContainsKey(RemovedCycleColumnName))
            {
                BillingPlanDetailsByDate.Add(RemovedCycleColumnName, new List<BillingPlanDetail>());
            }

            // Store removed cycle column to here
            await dgv.RunAsync(() =>
            {
                // Details dated Consts.MIN_DATE are a separate case from DateTime.MinValue and are
                // sorted in their own pass.
                var store = Model.Details.Where(x => x.PlanDate.Date == Consts.MIN_DATE.Date).ToList();
                StoreBillingCycleGroupByDay(store);

                return 0;
            });


            // If plan is not closed yet
            // add billing cycle groups not yet in the plan into n/a by default
            if (Model.IsClosed == false)
            {
                // In an open plan, groups that have no detail yet get a temporary undated detail.
                // These go only into the column lists, not into Model.Details, so nothing is saved
                // here.
                var filters = BillingCycleGroups.Where(x => !Model.Details.Any(y => y.BillingCycleGroupId == x.Id)).ToList();
                if (filters.Any())
                {
                    var store = new List<BillingPlanDetail>();
                    foreach (var item in filters)
                    {
                        var detail = new BillingPlanDetail
                        {
                            BillingCycleGroupId = item.Id,
                            PlanDate = DateTime.MinValue
                        };
                        store.Add(detail);
                    }
                    StoreBillingCycleGroupByDay(store);
                }
            }

            // Init and store row count need to created base on max record in each day
            int maxrowcount = 0;
            // Rows are added only for the amount by which a list is longer than the longest one so
            // far, so the row count ends equal to the longest list. For example, counts 3, 1, 5
            // add 3 rows, then none, then 2, giving 5.
            foreach (var item in BillingPlanDetailsByDate)
            {
                int count = item.Value.Count;
                if (count > maxrowcount)
                {
                    int indexUlt = 0;
                    int runUlt = count - maxrowcount;

                    for (indexUlt = 0; indexUlt < runUlt; indexUlt++)
                    {
                        dgv.Rows.Add();
                    }
                    maxrowcount = count;
                }
            }

            // create a blank row for row holder
            dgv.Rows.Add();

            // Load data
            var rowIndex = 0;
            foreach (var item in BillingPlanDetailsByDate)
            {
                var value = item.Value;
                // Each column starts again at the top row, so every column's list is drawn from
                // row 0 down.
                rowIndex = 0;
                // sort by order
                foreach (var detail in value.OrderBy(x => x.Ordering))
                {
                    var bc = BillingCycleGroups.FirstOrDefault(x => x.Id == detail.BillingCycleGroupId);
                    // A detail whose group is not in BillingCycleGroups is skipped without moving
                    // rowIndex, so the column has no gap.
                    if (bc == null) continue;
                    // Cells are looked up by the dictionary key, so each key must match the name
                    // of a grid column.
                    var cell = dgv.Rows[rowIndex].Cells[item.Key];

                    // Green = billing started
                    if (item.Key != NAColumnName && item.Key != RemovedCycleColumnName)
                    {
                        // Only dated columns are colored. The N/A and removed-cycle columns keep
                        // their default color.
                        cell.Style.ForeColor = cell.Style.SelectionForeColor = detail.AnyStartedBilling ? Color.FromArgb(0, 102, 0) : Color.Black;
                    }
                    cell.Value = bc?.Name ?? "UNDEFINED";
                    // The detail is kept on the cell so later handlers can get it back from the
                    // grid.
                    cell.Tag = detail;
                    ++rowIndex;
                }
            }

            UndefinedGroupText();
            NotRunBillCycleGroupText();
            dgv.ShowRowNotFound();
        }

        private async void _btnRefresh_Click(object sender, EventArgs e)
        {
            // The button is also disabled further down, so a second click or Ctrl+F5 during the
            // awaits below returns here.
            if (dgv.Executing | !_btnRefresh.Enabled) return;

            _btnRefresh.Enabled = false;

            if (Model != null)
            {
                // Groups are reloaded before the plan, so that Search matches names against the
                // current list.
                await InitAllBillingCycleGroups();
                Model = await dgv.RunAsync(() =>
                {
                    return BillingPlanAPI.Instance.Find(Model.Id);
                });

                await Search();
            }

            // The button is enabled again even when no plan is loaded.
            _btnRefresh.Enabled = true;
        }

        private void _lblTitle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Model == null) return;
            // The dialog's result is not checked, and the grid is not refreshed after it closes.
            var frm = new BillingPlanDialog(Model, GeneralProcess.Update);
            frm.ShowDialog();
        }

        private void _lblUpdateProgressText()
        {
            if (Model == null)
            {
                _lblUpdateStatisticProgressText.Text = string.Empty;
                return;
            }

            // A plan listed in _forceUpdatePlan shows the fixed blue text instead of the date and
            // user of its last statistic calculation.
            if (_forceUpdatePlan.Any(x => x.Id == Model.Id))
            {
                _lblUpdateStatisticProgressText.ForeColor = Color.Blue;
                _lblUpdateStatisticProgressText.Text = "កំពុងគណនាស្ថិតិឡើងវិញ";
                return;
            }

            // Without a usable statistic date, the plan's row date and creator are shown instead.
            // The text color is not reset in this branch.
            if (Model.StatisticDate < Consts.MIN_DATE)
            {
                _lblUpdateStatisticProgressText.Text = string.Format(Resources.LastCalculatePlanStatistic_By_, Model.RowDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime]), Model.CreatedBy);
            }
            else
            {
                _lblUpdateStatisticProgressText.ForeColor = Color.Black;
                _lblUpdateStatisticProgressText.Text = string.Format(Resources.LastCalculatePlanStatistic_By_, Model.StatisticDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime]), Model.StatisticBy);
            }
        }

        #endregion

        #region Event

        private void BtnRemove_Click_1(object sender, EventArgs e)
        {
            Remove();
        }

        private void BtnUpdate_Click_1(object sender, EventArgs e)
        {
            Edit();
        }

        private void BtnAdd_Click_1(object sender, EventArgs e)
        {
            AddNew();
        }

        private async void AddNewPlan_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled) return;
            var model = await dgv.RunAsync(() =>
            {
                // The blank plan comes from the API for the current branch. Its Details list and
                // StatisticBy are set right after it is returned, before the dialog uses it.
                return TBaseAPILogic<BillingPlan, int, BillingPlanAPI>.Instance.GetBlankModel(ShareAPI.Instance.Branch.Id);
            }); model.Details = new List<BillingPlanDetail>();
            model.StatisticBy = string.Empty;

            var frm = new BillingPlanDialog(model, GeneralProcess.Add);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Model = frm.Model;
                await InitAllBillingCycleGroups();
                // The plan from the dialog becomes Model, and the group list is reloaded before
                // the combo box selects it.
                cboBillingPlan.SetValue(Model);
            }
        }

        private async void AddNewBillingCycleGroup_Click_1(object sender, EventArgs e)
        {
            // Without the P0103 permission, the click does nothing.
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.P0103)) return;
            // Add “N/A” column at first to store all BillingCycleGroup that don’t have date.
            if (!BillingPlanDetailsByDate.ContainsKey(NAColumnName))
            {
                BillingPlanDetailsByDate.Add(NAColumnName, new List<BillingPlanDetail>());
            }
            var model = new BillingCycleGroup
            {
                BranchId = ShareAPI.Instance.Branch.Id,
                Name = string.Empty,
                DayOfMonth = 0,
                Note = string.Empty
            };
            var frm = new BillingCycleGroupDialog(model, GeneralProcess.Add, null);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The dialog has already returned OK at this point. Without a loaded plan, though,
                // nothing is added to the local group list or the grid.
                if (Model == null) return;
                var fmodel = frm.Model;
                BillingCycleGroups.Add(fmodel);

                if (fmodel.BranchId == ShareAPI.Instance.Branch.Id)
                {
                    // Get plan date
                    var newPlanDate = DateTime.MinValue;
                    // Finds the first day from FromDate up to, but not including, ToDate whose day
                    // of the month equals DayOfMonth. For a range of 1 to 31 March, DayOfMonth 15
                    // gives 15 March. DayOfMonth 0, or 31 (the excluded end), leaves the date at
                    // MinValue, which means the N/A column.
                    for (var d = Model.FromDate; d.Date < Model.ToDate.Date; d = d.AddDays(1))
                    {
                        if (d.Day == fmodel.DayOfMonth)
                        {
                            newPlanDate = d;
                            break;
                        }
                    }

                    // Make new model
                    var allDetails = Model.Details.Where(x => x.PlanDate.Date == newPlanDate).ToList();
                    var maxOrder = allDetails.Any() ? allDetails.Max(x => x.Ordering) : 0;
                    // A dated detail goes after the highest Ordering already on that date. An
                    // undated one goes after the N/A column's current entries; for example, 3
                    // entries there give Ordering 4.
                    var detail = new BillingPlanDetail()
                    {
                        BillingCycleGroupId = fmodel.Id,
                        BillingPlanId = Model.Id,
                        PlanDate = newPlanDate,
                        Ordering = newPlanDate != DateTime.MinValue ? maxOrder + 1 : BillingPlanDetailsByDate[NAColumnName].Count + 1,
                    };
                    // Only when plan date is set add to api (because by default not have date). The rest is add manualy
                    if (detail.PlanDate != DateTime.MinValue)
                    {
                        // The detail returned by the API replaces the local one before it is added
                        // to Model.Details.
                        detail = await dgv.RunAsync(() =>
                        {
                            return BillingPlanAPI.Instance.AddOrUpdateSingleDetail(detail);
                        });
                        Model.Details.Add(detail);
                    }

                    // StoreBillingCycleGroupByDay returns the name of the column it put the detail
                    // in. That name is used below to redraw and to select the cell.
                    var colname = StoreBillingCycleGroupByDay(new List<BillingPlanDetail>() { detail });

                    // RefreshAfterDrop is called with the N/A column as the source and the
                    // detail's column as the target.
                    await RefreshAfterDrop(NAColumnName, colname);
                    // Selects the last filled cell of that column, which is the new group's cell.
                    dgv.Rows[BillingPlanDetailsByDate[colname].Count - 1].Cells[colname].Selected = true;
                    dgv.ShowRowNotFound();
                }   
            }
        }

        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While the grid is busy, every key press is marked as handled and goes no further.
            if(dgv.Executing)
            {
                return true;
            }

            if(keyData == (Keys.F5 | Keys.Control))
            {
                // Ctrl+F5 and Ctrl+F run their handlers and then still pass to the base class.
                // Only Ctrl+E returns early as handled.
                _btnRefresh_Click(_btnRefresh, EventArgs.Empty);
            }
            else if(keyData == (Keys.E | Keys.Control))
            {
                _btnExportExcel_Click(_btnExportExcel, EventArgs.Empty);
                return true;
            }
            else if( keyData == (Keys.F | Keys.Control) )
            {
                _bntForceUpdate_Click(_bntForceUpdate, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
