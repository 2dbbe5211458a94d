/*
 * Handles actions on the tabs of a billing cycle dialog: cancelling a billing, editing a scheduled
 * billing, and listing, printing and opening billing cycle change history for installations. Each
 * handler reads the current grid row, finds the matching item in a cached list or passes its id to
 * an API call run through a grid's RunAsync, then opens a child dialog or a report viewer. When a
 * child dialog returns OK, the billing history or the schedules are reloaded so the grids show the
 * change. The history search is built from the date range picker, the type combo and the paging
 * control, and printing rebuilds the same search with paging turned off.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Domain.Models;
using Zentalia.Component.Helpers;
using System.Data;
using Zentalia.Component;
using System.Linq;
using Zentalia.Domain.Enums;
using Zentalia.Report.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Base.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Report.Interfaces;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base;
using Zentalia.Billing.Logics;
using Zentalia.Report.Logics;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingCycleDialog : ExDialog, IDialog<BillingCycle>
    {

        #region Override

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then lets the
        /// base dialog finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Method
        #region Fututre Bill
        private async void btnCancelBill_Click(object sender, EventArgs e)
        {
            // With no current row the index becomes -1, so an empty or unselected grid ends the
            // handler here.
            if ((dgv.CurrentRow?.Index ?? -1) < 0)
                return;

            // A null id cell becomes 0, and the billing is taken from the cached _billings list
            // instead of being fetched again.
            int id = (int)(dgv.CurrentRow.Cells[colBillingId.Index].Value ?? 0);
            Zentalia.Domain.Models.Billing billing = _billings.FirstOrDefault(x => x.Id == id);
            // The Enabled check stops the action whenever the cancel button is disabled, even if
            // this handler is still invoked.
            if (billing != null && btnCancelBill.Enabled)
            {
                // The server decides whether the billing can be cancelled, and a false answer ends
                // the handler without a message.
                bool isAvailable = await dgv.RunAsync(() => {
                    return BillingAPI.Instance.CanCancelBilling(billing.Id);
                });

                if (!isAvailable)
                    return;

                // The reverse dialog gets a list model built from the billing, with the cycle's
                // display text as its name and the billing's usage start and end as the date
                // range.
                ReverseBillingDialog d = new ReverseBillingDialog(new BillingListModel(billing) { BillingCycleName = Model.ToString(), FromDate = billing.StartUseDate, ToDate = billing.EndUseDate }, null);
                if (d.ShowDialog() == DialogResult.OK)
                {
                    await InitBillingHistory();
                }
            }
        }

        #endregion

        #region Schedule Bill

        private async void UpdateSchedule_Click(object sender, EventArgs e)
        {
            // The handler only continues when a row is selected; the schedule id is then read from
            // the current row.
            if (dgvBillingSchedule.SelectedRows.Count == 0)
                return;

            int id = (int)dgvBillingSchedule.CurrentRow.Cells[colScheduleId.Name].Value;
            BillingCycleScheduleList model = _billingCycleScheduleLists.FirstOrDefault(x => x.Id == id);

            if (model == null)
                return;

            // Copying the fields into a new BillingSchedule means the dialog edits a separate
            // object, not the cached list row.
            BillingSchedule schedule = new BillingSchedule
            {
                Id = id,
                ScheduleDate = model.ScheduleDate,
                BillingPlanDetailId = model.BillingPlanDetailId,
                BillingId = model.BillingId,
                RowDate = model.RowDate
            };

            BillingScheduleDialog dig = new BillingScheduleDialog(schedule, Model, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                // After a save, the model and schedules are reloaded, and the edited schedule is
                // selected again by its id so the user keeps their place.
                await RefreshModelAndSchedules();
                dgvBillingSchedule.RowSelected(colScheduleId.Name, dig.Model.Id);
            }
        }
        #endregion

        #region Change Installation BillingCycle History

        private async void RdtpBillingCycleChangeInstallationHistory_ValueChanged(object sender, EventArgs e)
        {
            await InitBillingCycleChangeInstallationHistory();
        }

        async Task InitBillingCycleChangeInstallationHistory()
        {
            // A load already running on this grid makes the call return, so quick date changes do
            // not start overlapping queries.
            if (dgvBillingCycleChangedInstallation.Executing)
                return;

            BillingCycleChangedInstallationSearch search = new BillingCycleChangedInstallationSearch
            {
                BillingCycleId = Model.Id,
                FromDate = rdtpBillingCycleChangeInstallationHistory.FromDate.Date,
                ToDate = rdtpBillingCycleChangeInstallationHistory.ToDate.Date,
                FilterType = (InstallationChangeBillingCycleType?)cboInstallationChangeBillingCycleHistoryType.SelectedValue,
                Paging = changeInstallationHistoryPaging.Paging
            };

            // The rows are flattened into a DataTable held by the paging control and bound to the
            // grid; a TotalInstallation of 0 shows as "-", while 12 shows as "12".
            changeInstallationHistoryPaging.ListModel = await dgvBillingCycleChangedInstallation.RunAsync(() =>
            {

                return BillingCycleAPI.Instance
                    .ChangedInstallationHistories(search)
                    .Select(x => new
                    {
                        x.Id,
                        x.RefNo,
                        x.ToBranch,
                        x.FromBillingCycle,
                        x.ToBillingCycle,
                        x.ToTransformer,
                        x.ToFeeder,
                        TotalInstallation = x.TotalInstallation == 0 ? "-" : x.TotalInstallation.ToString(),
                        x.Note,
                        x.ChangedBy,
                        x.ChangedDate,
                        x.Type
                    })
                    .ToList()
                    ._ToDataTable(true);
            });
            dgvBillingCycleChangedInstallation.DataSource = changeInstallationHistoryPaging.ListModel;
        }

        async void btnPrint_1_Click(object sender, EventArgs e)
        {
            if (dgvBillingCycleChangedInstallation.Executing || !btnPrint_1.Enabled)
                return;

            // The filters are the same as in the grid search, but paging is off, so the report
            // covers every row in the date range rather than only the current page.
            BillingCycleChangedInstallationSearch search = new BillingCycleChangedInstallationSearch
            {
                BillingCycleId = Model.Id,
                FromDate = rdtpBillingCycleChangeInstallationHistory.FromDate.Date,
                ToDate = rdtpBillingCycleChangeInstallationHistory.ToDate.Date,
                FilterType = (InstallationChangeBillingCycleType?)cboInstallationChangeBillingCycleHistoryType.SelectedValue,
                Paging = new Paging { IsPaging = false }
            };

            var listModels = await dgv.RunAsync(
                 () => BillingCycleAPI.Instance.ChangedInstallationHistories(search)
             );

            // A null or empty result produces no report and no message.
            if (listModels?.Any() ?? false)
            {
                string filterBillingCycle = Model.ToString();
                var doc = await dgvBillingCycleChangedInstallation.RunAsync(() =>
                {
                    return BillingCycleAPI.Instance.BillingCycleChangedInstallationReport(filterBillingCycle, listModels, search.FromDate, search.ToDate, true);
                });

                if (doc != null)
                    ReportHelper.Instance.View(doc);
            }
        }

        async void dgvBillingCycleChangedInstallation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the detail column open a report; clicks in other cells are ignored.
            if (dgvBillingCycleChangedInstallation.CurrentRow != null && e.ColumnIndex == _colDetail.Index)
            {
                var row = dgvBillingCycleChangedInstallation.CurrentRow;
                // A null id cell becomes 0, and the change report is then fetched by that id and
                // shown if one is returned.
                int id = (int)(row.Cells[colId_1.Name].Value ?? 0);
                var doc = await dgvBillingCycleChangedInstallation.RunAsync(() =>
                {
                    return BillingCycleAPI.Instance.GetBillingCycleChangedInstallationReport(id);
                });


                if (doc != null)
                    ReportHelper.Instance.View(doc);
            }
        }

        #endregion

        #endregion
    }
}
