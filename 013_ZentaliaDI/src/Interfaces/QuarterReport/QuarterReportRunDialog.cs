/*
 * Shows the state of one table inside a report run and offers its next step. The constructor lays
 * out four read-only boxes and four buttons, and wires each step button to Operate. OnLoad then
 * calls Read, which fetches the table's run record from QuarterReportRunAPI and uses its last
 * status to fill the boxes and decide which buttons show. Operate passes the step to
 * QuarterReportRunOperationDialog, and when that returns OK it reads again so the buttons follow
 * the new status.
 */
using System;
using System.Windows.Forms;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Logics.QuarterReport;
using Zentalia.Domain.Enums;

namespace Zentalia.DI.Interfaces.QuarterReport
{
    /// <summary>
    /// The state of one table (T01..T11) inside a report run, and the steps its state allows,
    /// each taken through QuarterReportRunOperationDialog: finalize a created table, ask to
    /// correct a finalized one, confirm the correction. With finalizeOnly (a table page's check
    /// button) only finalizing is offered. ReloadRequired tells the caller a step was taken.
    /// </summary>
    public class QuarterReportRunDialog : ExDialog
    {
        private readonly TextBox txtReportRun = new TextBox { ReadOnly = true, Width = 260 };
        private readonly TextBox txtStatus = new TextBox { ReadOnly = true, Width = 260 };
        private readonly TextBox txtRefNo = new TextBox { ReadOnly = true, Width = 260 };
        private readonly TextBox txtNote = new TextBox { ReadOnly = true, Width = 260, Multiline = true, Height = 50 };
        private readonly ExButtonLoading btnFinalize = new ExButtonLoading { Text = DIResources.Finalize, AutoSize = true };
        /// <summary>
        /// The two correction buttons take their captions from the operation enum's display text,
        /// and Operate passes that same text on to the operation dialog.
        /// </summary>
        private readonly ExButtonLoading btnRequestCorrection = new ExButtonLoading { Text = QuarterReportRunOperation.RequestCorrection.Find(), AutoSize = true };
        private readonly ExButtonLoading btnConfirmCorrection = new ExButtonLoading { Text = QuarterReportRunOperation.ConfirmCorrection.Find(), AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, AutoSize = true };
        private readonly QuarterReports _table;
        private readonly ReportRunListModel _reportRun;
        private readonly bool _finalizeOnly;
        /// <summary>
        /// The record from the last Read; it is null when no report run was given or nothing came
        /// back, and then a step is sent with id 0.
        /// </summary>
        private QuarterReportRunViewDto _current;

        public QuarterReportRunDialog(QuarterReports table, ReportRunListModel reportRun, int companyId, bool finalizeOnly = false)
        {
            _table = table;
            _reportRun = reportRun;
            _finalizeOnly = finalizeOnly;
            CompanyId = companyId;
            // The title puts the table enum's text after the report-run caption.
            Text = $"{DIResources.ReportRun} - {table}";
            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            grid.Controls.Add(new Label { Text = DIResources.ReportRun, AutoSize = true }, 0, 0);
            grid.Controls.Add(txtReportRun, 1, 0);
            grid.Controls.Add(new Label { Text = Zentalia.Domain.Resources.Status, AutoSize = true }, 0, 1);
            grid.Controls.Add(txtStatus, 1, 1);
            grid.Controls.Add(new Label { Text = "Ref No", AutoSize = true }, 0, 2);
            grid.Controls.Add(txtRefNo, 1, 2);
            grid.Controls.Add(new Label { Text = Zentalia.Domain.Resources.Note, AutoSize = true }, 0, 3);
            grid.Controls.Add(txtNote, 1, 3);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            // The panel flows right to left, so the buttons show in the reverse of this order,
            // with Close at the right edge.
            buttons.Controls.AddRange(new Control[] { btnClose, btnConfirmCorrection, btnRequestCorrection, btnFinalize });
            container.Controls.Add(grid);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(440, 240);
            MaximizeBox = MinimizeBox = false;
            btnFinalize.Click += (s, e) => Operate(QuarterReportRunOperation.Finalize, btnFinalize.Text);
            btnRequestCorrection.Click += (s, e) => Operate(QuarterReportRunOperation.RequestCorrection, btnRequestCorrection.Text);
            btnConfirmCorrection.Click += (s, e) => Operate(QuarterReportRunOperation.ConfirmCorrection, btnConfirmCorrection.Text);
            btnClose.Click += (s, e) => Close();
        }

        public int CompanyId { get; }
        /// <summary>
        /// Set once any step returns OK and never reset, so the caller can still reload after the
        /// dialog closes even if later steps were cancelled.
        /// </summary>
        public bool ReloadRequired { get; private set; }

        protected override async void OnLoad(EventArgs e)
        {
            // The base load runs first, then Read is awaited, so fetching the run record does not
            // hold up showing the form.
            base.OnLoad(e);
            await Read();
        }

        private async System.Threading.Tasks.Task Read()
        {
            txtReportRun.Text = _reportRun?.ToString() ?? string.Empty;
            // The API takes the table as its integer enum value; without a report run nothing is
            // fetched and _current stays null.
            _current = _reportRun == null ? null : await this.RunAsync(() => QuarterReportRunAPI.Instance.GetByQuarterReport(_reportRun.Id, (int)_table));
            // Unkown stands for a table with no run record yet; it is shown by its own text and
            // still allows finalizing.
            var status = _current?.LastStatus ?? QuarterReportRunStatus.Unkown;
            txtStatus.Text = status.Find();
            txtRefNo.Text = _current?.RefNo ?? string.Empty;
            txtNote.Text = _current?.Note ?? string.Empty;
            // A locked or missing run takes no step; finalizing a table needs its right.
            var open = _reportRun != null && !_reportRun.IsLocked;
            // Finalize shows for a table not yet run or only created, and it is the only step that
            // checks a right here.
            btnFinalize.Visible = open && ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_ElevenTables_Finalize) && (status == QuarterReportRunStatus.Unkown || status == QuarterReportRunStatus.Created);
            // Each correction step shows only in its own status, and the three statuses that allow
            // steps differ, so at most one step button is visible at a time.
            btnRequestCorrection.Visible = open && !_finalizeOnly && status == QuarterReportRunStatus.Finalized;
            btnConfirmCorrection.Visible = open && !_finalizeOnly && status == QuarterReportRunStatus.CorrectionRequested;
        }

        private async void Operate(QuarterReportRunOperation operation, string text)
        {
            // The step goes with the run record's id, or 0 when Read found none, and the button
            // text becomes the operation dialog's wording.
            var dialog = new QuarterReportRunOperationDialog(_reportRun.Id, _reportRun.ToString(), operation, text, _current?.Id ?? 0);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Read runs again after the flag is set, refreshing the status and so changing
                // which step button shows.
                ReloadRequired = true;
                await Read();
            }
        }
    }
}
