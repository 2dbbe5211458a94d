/*
 * Small dialogs and report viewers for billing. Each one either builds its controls in code inside
 * the ExDialog container or hands report data to DialogReportViewer through the base constructor
 * call. Read-only grids load their rows in the Load handler through RunAsync and bind an empty
 * list when the call yields null. Edit dialogs write their inputs to a model or to properties in
 * the OK handler. They set DialogResult to OK only when the input passes its check or the server
 * returns a result, so callers should read Model or the properties only after OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Interfaces;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// The status steps one billing went through (BillingAPI.BillingHistory), newest as the server
    /// orders them; opened from the billing run list.
    /// </summary>
    public class BillingStatusLogDialog : ExDialog
    {
        public BillingStatusLogDialog(int billingId)
        {
            Width = 800;
            Height = 450;
            // Columns are built from the BillingStatusLog properties because AutoGenerateColumns
            // is on.
            var dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
            container.Controls.Add(dgv);
            // The history is fetched when the dialog loads, not in the constructor, and a null
            // result binds an empty list so the grid always has a list as its source.
            Load += async (s, e) => dgv.DataSource = await dgv.RunAsync(() => BillingAPI.Instance.BillingHistory(billingId)) ?? new List<BillingStatusLog>();
        }
    }

    /// <summary>
    /// The billing run report (BillingAPI.GetBillingRunReport) of a run's report model, opened for
    /// the selected billing cycle group and cycle (0 = all).
    /// </summary>
    public class BillingRunReportDialog : DialogReportViewer
    {
        public BillingRunReportModel Model { get; }
        public int BillingCycleGroupId { get; }
        public int BillingCycleId { get; }

        /// <summary>
        /// The report is fetched synchronously in the base constructor call, before the properties
        /// are set; the group and cycle ids are only stored for the caller and are not passed to
        /// the report call.
        /// </summary>
        public BillingRunReportDialog(BillingRunReportModel model, int billingCycleGroupId, int billingCycleId)
            : base(BillingAPI.Instance.GetBillingRunReport(null, model))
        {
            Model = model;
            BillingCycleGroupId = billingCycleGroupId;
            BillingCycleId = billingCycleId;
        }
    }

    /// <summary>
    /// Shows one meter metric reading's values (read-only).
    /// </summary>
    public class MeterMetricDialog : RecordDialog
    {
        public MeterMetricDialog(MeterMetric model) : base(model, true, Domain.Resources.MeterMetricReading, null)
        {
        }
    }

    /// <summary>
    /// Retries (flag Update) or cancels (flag Remove) the given meter metric readings with a note;
    /// OK when the server took the request.
    /// </summary>
    public class MeterMetricActionDialog : ExDialog
    {
        public MeterMetricActionDialog(List<long> ids, GeneralProcess flag)
        {
            Width = 420;
            Height = 220;
            // The title names the action and the number of readings; a null id list counts as 0.
            Text = $"{(flag == GeneralProcess.Remove ? Zentalia.Domain.Helpers.DomainResourceHelper.Translate(Domain.Enums.BillingStatus.Canceled) : Domain.Resources.Retry)} ({ids?.Count ?? 0})";
            var note = new TextBox { Dock = DockStyle.Fill, Multiline = true };
            var ok = new Button { Text = Domain.Resources.Save, Dock = DockStyle.Bottom };
            ok.Click += async (s, e) =>
            {
                // A null id list is sent as an empty list, so the server always receives a list.
                var param = new MeterMetricActionParam { MeterMetricIds = ids ?? new List<long>(), Note = note.Text };
                // Remove maps to Cancel and every other flag maps to Retry; the dialog closes with
                // OK only when the call returns a count above zero, otherwise it stays open for
                // another try.
                if (await this.RunAsync(() => flag == GeneralProcess.Remove ? MeterMetricAPI.Instance.Cancel(param) : MeterMetricAPI.Instance.Retry(param)) > 0)
                    DialogResult = DialogResult.OK;
            };
            // WinForms docks the control added last first, so the bottom button claims its edge
            // and the note fills what remains.
            container.Controls.Add(note);
            container.Controls.Add(ok);
        }
    }

    /// <summary>
    /// Adds (flag Add) or changes (flag Update) one schedule date of a billing cycle with its note;
    /// after OK, Model is the saved schedule.
    /// </summary>
    public class BillingScheduleDialog : ExDialog
    {
        public BillingSchedule Model { get; private set; }

        public BillingScheduleDialog(BillingSchedule model, BillingCycle cycle, GeneralProcess flag)
        {
            Model = model;
            Width = 420;
            Height = 240;
            Text = flag.GetTextDialog($"{Domain.Resources.BillingSchedule}: {cycle}");
            // A schedule date before MIN_DATE counts as unset and shows today instead.
            var date = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Short, Value = model.ScheduleDate < Domain.Models.Consts.MIN_DATE ? System.DateTime.Today : model.ScheduleDate };
            var note = new TextBox { Dock = DockStyle.Fill, Multiline = true, Text = model.Note };
            var ok = new Button { Text = Domain.Resources.Save, Dock = DockStyle.Bottom };
            ok.Click += async (s, e) =>
            {
                // The cycle id, the date with its time cut off and the note are written to Model
                // before the call, so Model carries them even when the save does not succeed.
                Model.BillingCycleId = cycle.Id;
                Model.ScheduleDate = date.Value.Date;
                Model.Note = note.Text;
                var saved = await this.RunAsync(() => flag == GeneralProcess.Add
                    ? BillingCycleAPI.Instance.AddSchedule(cycle.Id, Model)
                    : BillingCycleAPI.Instance.UpdateSchedule(cycle.Id, Model));
                // A null result leaves the dialog open and Model is not replaced.
                if (saved == null) return;
                // Model becomes the object the server returned, so callers get what was stored
                // rather than the edited input.
                Model = saved;
                DialogResult = DialogResult.OK;
            };
            // In this order the button docks first at the bottom, then the date at the top, and
            // the note fills the rest.
            container.Controls.Add(note);
            container.Controls.Add(date);
            container.Controls.Add(ok);
        }
    }

    /// <summary>
    /// The reading history of one installation meter (ReadingAPI.Histories), opened from the
    /// manual reading list.
    /// </summary>
    public class ReadingHistoryDialog : ExDialog
    {
        public ReadingHistoryDialog(ReadingReport.ReadingReportItem item)
        {
            Width = 800;
            Height = 450;
            Text = $"{Domain.Resources.Reading}: {item.InstallationNo} {item.MeterCode}";
            var dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
            container.Controls.Add(dgv);
            // The search spans from MIN_DATE up to tomorrow, so readings dated today fall inside
            // the range.
            var search = new ReadingHistorySearch { InstallationMeterId = item.InstallationMeterId, InstallationId = item.InstallationId, FromDate = Domain.Models.Consts.MIN_DATE, ToDate = System.DateTime.Today.AddDays(1) };
            Load += async (s, e) => dgv.DataSource = await dgv.RunAsync(() => ReadingAPI.Instance.Histories(search)) ?? new List<Domain.ListModels.ReadingListModel>();
        }
    }

    /// <summary>
    /// The manual reading settings: the delay (seconds) between saves, and whether and where the
    /// readings are kept in a temporary file.
    /// </summary>
    public class ManualReadingSettingDialog : ExDialog
    {
        public int Delay { get; private set; }
        public string TempPath { get; private set; }
        public bool IsSaveToTemp { get; private set; }

        public ManualReadingSettingDialog(int delay, string tempPath, bool isSaveToTemp)
        {
            Width = 420;
            Height = 200;
            Text = Domain.Resources.OtherSetting;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            // The incoming delay is clamped to 0..3600 before it is shown, because NumericUpDown
            // throws when Value is outside its range; for example, a stored 5000 shows as 3600.
            var txtDelay = new NumericUpDown { Maximum = 3600, Value = System.Math.Max(0, System.Math.Min(3600, delay)), Width = 200 };
            var txtPath = new TextBox { Text = tempPath, Width = 380 };
            var chkTemp = new CheckBox { Text = "Temp", Checked = isSaveToTemp, AutoSize = true };
            panel.Controls.AddRange(new Control[] { txtDelay, chkTemp, txtPath });
            var ok = new Button { Text = Domain.Resources.Save, Dock = DockStyle.Bottom };
            // The properties are set only when OK is pressed; after a cancel they hold their
            // defaults (0, null, false), not the values passed in.
            ok.Click += (s, e) =>
            {
                Delay = (int)txtDelay.Value;
                TempPath = txtPath.Text;
                IsSaveToTemp = chkTemp.Checked;
                DialogResult = DialogResult.OK;
            };
            container.Controls.Add(panel);
            container.Controls.Add(ok);
        }
    }

    /// <summary>
    /// Sets the reader, input date and reading date stamped on every ready reading.
    /// </summary>
    public class ManualReadingUpdateDialog : ExDialog
    {
        public ManualReadingUpdateModel Model { get; }

        public ManualReadingUpdateDialog(ManualReadingUpdateModel model)
        {
            Model = model;
            Width = 420;
            Height = 200;
            Text = GeneralProcess.Update.GetTextDialog(Domain.Resources.Reading);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var txtReadBy = new TextBox { Text = model.ReadingBy, Width = 380 };
            // Dates before MIN_DATE count as unset and show today.
            var dtpInput = new DateTimePicker { Value = model.InputDate < Domain.Models.Consts.MIN_DATE ? System.DateTime.Today : model.InputDate, Width = 200 };
            var dtpReading = new DateTimePicker { Value = model.ReadingDate < Domain.Models.Consts.MIN_DATE ? System.DateTime.Today : model.ReadingDate, Width = 200 };
            panel.Controls.AddRange(new Control[] { txtReadBy, dtpInput, dtpReading });
            var ok = new Button { Text = Domain.Resources.Save, Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                // A reader name is required; the model stays untouched until one is given.
                if (!txtReadBy.IsValidRequired()) return;
                Model.ReadingBy = txtReadBy.Text;
                // The pickers' full values are stored with their time part; the schedule dialog,
                // by contrast, keeps only the date.
                Model.InputDate = dtpInput.Value;
                Model.ReadingDate = dtpReading.Value;
                DialogResult = DialogResult.OK;
            };
            container.Controls.Add(panel);
            container.Controls.Add(ok);
        }
    }

    /// <summary>
    /// The installations of a billing cycle that the billing did not bill (they start after its
    /// end date), in reading position order.
    /// </summary>
    public class NotBillInstallationsReportDialog : DialogReportViewer
    {
        /// <summary>
        /// The installations are fetched inside the base constructor call with paging off, so every
        /// match comes back. A null result becomes an empty list, and the rows are sorted by
        /// ReadingPosition before the report receives them.
        /// </summary>
        public NotBillInstallationsReportDialog(BillingCycle billingCycle, Domain.Models.Billing billing)
            : base(Report.Helpers.ReportHelper.Instance.Load("__NotBillInstallations_ReadPosition",
                (InstallationAPI.Instance.BillingInstallation(new BillingInstallationSearchModel
                {
                    BillingCycleId = billingCycle.Id,
                    BillingId = billing.Id,
                    BranchId = billing.BranchId,
                    Option = Domain.Enums.BillingInstallationSearchOption.NotStartDate,
                    Paging = new Paging { IsPaging = false }
                }) ?? new List<Domain.ListModels.BillingInstallationListModel>()).OrderBy(x => x.ReadingPosition).ToList(),
                reportParameters: new Dictionary<string, object> { { "BillingCycle", billingCycle.ToString() } }))
        {
        }
    }

    /// <summary>
    /// The reading report of one billing: the billing's totals and its meters' readings.
    /// </summary>
    public class BillingReadingDialog : DialogReportViewer
    {
        /// <summary>
        /// The report gets two data sources in this order: a one-item list holding the model, and
        /// the model's meter list.
        /// </summary>
        public BillingReadingDialog(BillingReadingReportModel model)
            : base(Report.Helpers.ReportHelper.Instance.Load("BillingReadingReport",
                new List<System.Collections.IEnumerable> { new List<BillingReadingReportModel> { model }, model.BillingReadingMeters }))
        {
            Text = $"{Domain.Resources.Reading}: {model.BillingCycleName}";
        }
    }

    /// <summary>
    /// Lists what the search function finds for the typed text; OK hands back the selected rows.
    /// </summary>
    public class SelectItemsDialog : ExDialog
    {
        public List<DropDownItemModel> SelectedItems { get; private set; }

        /// <summary>
        /// The dialog writes the typed text into the caller's searchParam.Search before each
        /// search, so the caller's object keeps the last text searched.
        /// </summary>
        public SelectItemsDialog(System.Func<ISearchModel, List<DropDownItemModel>> searchFunc, ISearchModel searchParam)
        {
            Width = 600;
            Height = 450;
            var txtSearch = new TextBox { Dock = DockStyle.Top, Text = searchParam.Search };
            var dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(DropDownItemModel.Code), HeaderText = Domain.Resources.Code });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(DropDownItemModel.Name), HeaderText = Domain.Resources.Name, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            var ok = new Button { Text = Domain.Resources.OK, Dock = DockStyle.Bottom };
            async System.Threading.Tasks.Task search()
            {
                searchParam.Search = txtSearch.Text;
                // Each search replaces the grid's rows; a null result shows none.
                dgv.DataSource = await dgv.RunAsync(() => searchFunc(searchParam)) ?? new List<DropDownItemModel>();
            }
            void choose()
            {
                // Only rows whose bound item is a DropDownItemModel are taken; with no row
                // selected, SelectedItems is an empty list and the dialog stays open.
                SelectedItems = dgv.SelectedRows.Cast<DataGridViewRow>().Select(x => x.DataBoundItem).OfType<DropDownItemModel>().ToList();
                if (SelectedItems.Any()) DialogResult = DialogResult.OK;
            }
            txtSearch.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Enter) await search(); };
            // A double click on the header row, which has row index -1, is ignored.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) choose(); };
            ok.Click += (s, e) => choose();
            // The first search runs on load with the text passed in, so the list is filled before
            // the user types anything.
            Load += async (s, e) => await search();
            container.Controls.Add(dgv);
            container.Controls.Add(txtSearch);
            container.Controls.Add(ok);
        }
    }
}

