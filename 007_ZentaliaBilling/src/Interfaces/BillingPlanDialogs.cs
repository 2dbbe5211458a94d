/*
 * Dialogs and grid helpers for billing plans. BillingPlanDialog adds, edits or removes one plan
 * through BillingPlanAPI, and BillingPlanSearchDialog picks a plan into SelectedObject. Two
 * read-only grids list the billings of a plan detail and the cycles of a group; each loads on Load
 * through RunAsync and falls back to an empty list. BillingPlanGridExt works on a BillingPlanPage
 * grid: it finds a group's column by name and moves a detail between the page's per-day lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Adds, edits or removes one billing plan (its name, period and note); after OK, Model is the
    /// saved plan.
    /// </summary>
    public class BillingPlanDialog : ExDialog
    {
        private readonly TextBox txtName = new TextBox { Width = 300 };
        private readonly DateTimePicker dtpFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 150 };
        private readonly DateTimePicker dtpTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 150 };
        private readonly TextBox txtNote = new TextBox { Width = 300 };

        public BillingPlan Model { get; private set; }
        public GeneralProcess Flag { get; }

        public BillingPlanDialog(BillingPlan model, GeneralProcess flag)
        {
            Model = model;
            Flag = flag;
            Width = 440;
            Height = 300;
            Text = flag.GetTextDialog(Resources.BillingPlan);
            txtName.Text = model.Name;
            txtNote.Text = model.Note;
            // A date before the day after MIN_DATE counts as unset. From then starts today, and To
            // ends one month later less a day, so a From on the 1st gives a To on that month's
            // last day.
            dtpFrom.Value = model.FromDate < Consts.MIN_DATE.AddDays(1) ? DateTime.Today : model.FromDate;
            dtpTo.Value = model.ToDate < Consts.MIN_DATE.AddDays(1) ? dtpFrom.Value.AddMonths(1).AddDays(-1) : model.ToDate;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[]
            {
                new ExLabel { Text = Resources.Name, AutoSize = true, Required = true }, txtName,
                new Label { Text = Resources.FromDate + " / " + Resources.ToDate, AutoSize = true }, dtpFrom, dtpTo,
                new Label { Text = Resources.Note, AutoSize = true }, txtNote
            });
            // Remove and View show the fields disabled; the button reads Remove or Save and is
            // hidden in View.
            panel.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            var ok = new Button { Text = flag == GeneralProcess.Remove ? Resources.Remove : Resources.Save, Dock = DockStyle.Bottom, Visible = flag != GeneralProcess.View };
            ok.Click += (s, e) => Save();
            container.Controls.Add(panel);
            container.Controls.Add(ok);
        }

        public bool InValid()
        {
            // To may equal From, since only a To earlier than From fails; HideValidation clears a
            // message left by an earlier failed attempt.
            if (!txtName.IsValidRequired(Resources.Name)) return true;
            if (dtpTo.Value.Date < dtpFrom.Value.Date)
            {
                dtpTo.ShowValidation(string.Format(Resources.MsgPleaseInputGreater_, dtpFrom.Value.ToShortDateString()));
                return true;
            }
            dtpTo.HideValidation();
            return false;
        }

        public async void Save()
        {
            // Remove skips validation and copying, so the plan is removed as it was passed in.
            if (Flag != GeneralProcess.Remove)
            {
                if (InValid()) return;
                Model.Name = txtName.Text;
                Model.Note = txtNote.Text;
                Model.FromDate = dtpFrom.Value.Date;
                Model.ToDate = dtpTo.Value.Date;
                // A plan with no branch yet takes the current branch; a plan that has one keeps
                // it.
                Model.BranchId = Model.BranchId == 0 ? ShareAPI.Instance.Branch.Id : Model.BranchId;
            }
            // Add and Remove go to their own API calls; every other flag is sent as an update.
            var plan = await this.RunAsync(() => Flag == GeneralProcess.Add ? BillingPlanAPI.Instance.Add(Model)
                : Flag == GeneralProcess.Remove ? BillingPlanAPI.Instance.Remove(Model)
                : BillingPlanAPI.Instance.Update(Model));
            // On a null result the dialog stays open; otherwise Model becomes the plan the API
            // returned.
            if (plan == null) return;
            Model = plan;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Finds billing plans of the branch by name; OK hands back the chosen plan.
    /// </summary>
    public class BillingPlanSearchDialog : ExDialog, ISearchForm
    {
        public object SelectedObject { get; set; }

        public BillingPlanSearchDialog(BillingPlanSearch search, BillingPlan current, string text)
        {
            Width = 600;
            Height = 450;
            Text = $"{Resources.Search} {Resources.BillingPlan}";
            var txtSearch = new TextBox { Dock = DockStyle.Top, Text = text };
            var dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(BillingPlan.Name), HeaderText = Resources.Name, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(BillingPlan.FromDate), HeaderText = Resources.FromDate });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(BillingPlan.ToDate), HeaderText = Resources.ToDate });
            // Copies the box's text into the search and loads the matches, using an empty list on
            // a null result. After every load it reselects the current plan, if one was given.
            async System.Threading.Tasks.Task find()
            {
                search.Search = txtSearch.Text;
                dgv.DataSource = await dgv.RunAsync(() => BillingPlanAPI.Instance.Search(search)) ?? new List<BillingPlan>();
                if (current != null) dgv.RowSelected(current);
            }
            // Closes with OK only when a plan row is current; otherwise nothing changes.
            void choose()
            {
                SelectedObject = dgv.CurrentRow?.DataBoundItem as BillingPlan;
                if (SelectedObject != null) DialogResult = DialogResult.OK;
            }
            txtSearch.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Enter) await find(); };
            // RowIndex is -1 on the header, so a double-click there is ignored.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) choose(); };
            var ok = new Button { Text = Resources.OK, Dock = DockStyle.Bottom };
            ok.Click += (s, e) => choose();
            Load += async (s, e) => await find();
            // The grid is added before the top text box and the bottom button. Docking lays out
            // the later-added controls first, so the grid gets only the space between them.
            container.Controls.Add(dgv);
            container.Controls.Add(txtSearch);
            container.Controls.Add(ok);
        }
    }

    /// <summary>
    /// The billings that ran for one plan detail (a billing cycle group on its plan date).
    /// </summary>
    public class BillingInPlanDetailDialog : ExDialog
    {
        public BillingInPlanDetailDialog(BillingPlanDetail detail, BillingCycleGroup cycleGroup)
        {
            Width = 800;
            Height = 450;
            // A null group shows an empty name, but detail must not be null.
            Text = $"{Resources.BillingCycleGroup}: {cycleGroup?.Name} ({detail.PlanDate.ToShortDateString()})";
            var dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
            container.Controls.Add(dgv);
            // The search is fixed when the dialog is built; the query runs only once the form
            // loads, and the columns are generated from the list model.
            var search = new BillingCycleInPlanDetailSearch { BillingPlanDetailId = detail.Id, BranchId = ShareAPI.Instance.Branch.Id };
            Load += async (s, e) => dgv.DataSource = await dgv.RunAsync(() => BillingPlanAPI.Instance.GetBillingInPlanDetail(search)) ?? new List<BillingListModel>();
        }
    }

    /// <summary>
    /// The billing cycles of one billing cycle group.
    /// </summary>
    public class BillingCycleInGroupDialog : ExDialog
    {
        public BillingCycleInGroupDialog(BillingCycleGroup cycleGroup)
        {
            Width = 800;
            Height = 450;
            Text = $"{Resources.BillingCycleGroup}: {cycleGroup?.Name}";
            var dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
            container.Controls.Add(dgv);
            // A null group searches with group id 0.
            var search = new BillingCycleSearch { BranchId = ShareAPI.Instance.Branch.Id, BillingCycleGroupId = cycleGroup?.Id ?? 0, BillingPeriodId = -1, DueDateRuleId = -1 };
            Load += async (s, e) => dgv.DataSource = await dgv.RunAsync(() => BillingCycleAPI.Instance.List<BillingCycleListModel>(search)) ?? new List<BillingCycleListModel>();
        }
    }

    /// <summary>
    /// Grid helpers of the billing plan page, whose columns are plan days and whose cells hold
    /// billing cycle groups (the cell's Tag is the plan detail).
    /// </summary>
    public static class BillingPlanGridExt
    {
        /// <summary>
        /// The index of the first column holding a group whose name is the text (any case), or
        /// null when no column holds it.
        /// </summary>
        public static int? ColumnIndex(this DataGridView dgv, string text)
        {
            // Scans the cells row by row, left to right, looking only at cells tagged with a plan
            // detail. The text is trimmed but the cell value is not, and a null text matches a
            // detail cell whose value is null.
            return dgv.Rows.Cast<DataGridViewRow>()
                .SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                .FirstOrDefault(c => c.Tag is BillingPlanDetail && string.Equals(c.Value?.ToString(), text?.Trim(), StringComparison.OrdinalIgnoreCase))
                ?.ColumnIndex;
        }

        /// <summary>
        /// Moves the detail dragged from the source cell to the drop cell's day: the page's list of
        /// details by day takes it out of the source column and into the drop column, which the
        /// page then redraws.
        /// </summary>
        public static bool MoveEmailStatus(this DataGridViewCell dropCell, DataGridViewCell sourceCell, BillingPlanDetail detail)
        {
            // Returns false, moving nothing, when the grid is not on a BillingPlanPage.
            if (!(dropCell.DataGridView?.FindForm() is BillingPlanPage page)) return false;
            var from = sourceCell.OwningColumn.Name;
            var to = dropCell.OwningColumn.Name;
            // Column names are the day keys. Every detail with the same group leaves the source
            // list, so any duplicates of that group leave too.
            if (page.BillingPlanDetailsByDate.TryGetValue(from, out var fromDetails))
                fromDetails.RemoveAll(x => x.BillingCycleGroupId == detail.BillingCycleGroupId);
            if (!page.BillingPlanDetailsByDate.ContainsKey(to))
                page.BillingPlanDetailsByDate.Add(to, new List<BillingPlanDetail>());
            // The detail is appended without checking whether the target day already holds its
            // group. Dropping on the source column removes the detail and adds it back at the end
            // of that list.
            page.BillingPlanDetailsByDate[to].Add(detail);
            return true;
        }
    }
}
