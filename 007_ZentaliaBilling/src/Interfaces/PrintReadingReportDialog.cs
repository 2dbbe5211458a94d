/*
 * Shows a list of billings as a two-level tree and prints a reading report for each billing. Load
 * groups the billings by group into parent rows, with one child row per billing holding its
 * status, printer, page range and last-print details. Start Print (the button, Ctrl+S or Ctrl+P)
 * walks the rows inside dgv.RunAsync, fetches a report model per billing, builds the report from
 * the chosen template, sends it to the row's printer and updates the status cell through
 * InvokeRequireDatagridview. The view link previews one billing in a viewer, and clicking an Error
 * status shows the stored exception. The isDispose flag links closing to the print loop: once the
 * user confirms closing mid-run, the loop stops before its next print and all later grid updates
 * are dropped.
 */
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ListItem = System.Collections.Generic.KeyValuePair<string, object>;
using CB = Zentalia.Domain.ListModels.BillingListModel;
using BLL = Zentalia.Billing.Logics.BillingAPI;
using SL = Zentalia.Base.Logics.ShareAPI;
using T = Zentalia.Base.Logics.TBaseAPILogic<Zentalia.Domain.Models.Billing, int, Zentalia.Billing.Logics.BillingAPI>;

namespace Zentalia.Billing.Interfaces
{
    public partial class PrintReadingReportDialog : ExDialog, IDialog
    {
        public GeneralProcess Flag { get; set; }

        private Dictionary<int, BillingCycle> BillingCycleGroup = new Dictionary<int, BillingCycle>();

        private Func<Task> printWorker;

        /// <summary>
        /// Becomes true only when the user confirms closing while a print run is executing; after
        /// that InvokeRequireDatagridview ignores every action and the print loop breaks before its
        /// next Print call.
        /// </summary>
        private bool isDispose;

        /// <summary>
        /// Replaced by the constructor argument and read once in Load, so changes made after Load
        /// do not reach the grid.
        /// </summary>
        public List<CB> Billings { get; set; } = new List<CB>();

        public PrinterSettings CustomizePrinterSetting { get; set; } = new PrinterSettings();

        /// <summary>
        /// Group row colors, picked by group node index: index 0 gets White, index 1 gets
        /// WhiteSmoke, index 2 White again. Child rows copy their parent's color, so a whole group
        /// shares one shade.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };

        /// <summary>
        /// Set by the print loop as soon as a report model has been requested with RecordInBilling,
        /// so a caller can tell that billing records may have changed.
        /// </summary>
        public bool RefreshAfterPrint { get; set; }

        /// <summary>
        /// InitializeComponent must run first because Bind and InitEvent use the designer controls;
        /// the grid itself is filled later, in Load.
        /// </summary>
        public PrintReadingReportDialog(List<CB> billings, PrinterSettings printerSettings)
        {
            InitializeComponent();
            Text = Domain.Resources.PrintReading.Translate();
            this.CustomizePrinterSetting = printerSettings;
            this.Billings = billings;
            this.Bind();
            this.InitEvent();
        }

        public void Bind()
        {
            // Fills the lookup sources: status images, the text the view link shows in empty
            // cells, the printer names and the template list.
            colStatus.ImageList = Conts.PrintReadingImageList;
            _colView.DefaultCellStyle.NullValue = Domain.Resources.View;
            // A combo cell accepts only values in its item list, so the default printer name that
            // newChildNode puts in each child row needs to appear here.
            colPrinter.Items.AddRange(PrinterSettings.InstalledPrinters.OfType<string>().ToArray());

            cboTemplates.SetReadingReportTemplateDataSource();
        }

        public void InitEvent()
        {
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            // The grid-level ReadOnly has to be off before any column can be edited; the columns
            // keep their own ReadOnly flags, and only colPrinter is opened at the end of this
            // method.
            dgv.ReadOnly = false;

            dgv.EditColumnIcon(colPrinter, _colStartPage, _colEndPage);
            dgv.ChangeCursor(Cursors.Hand, _colView);
            dgv.FormatWith("#", DataGridViewContentAlignment.MiddleCenter, _colStartPage, _colEndPage);

            dgv.CellContentClick += dgv_CellContentClick;
            dgv.CellMouseEnter += Dgv_CellMouseEnter;
            dgv.CellMouseLeave += Dgv_CellMouseLeave;

            dgv.CellPainting += dgv_CellPainting;
            _colStartPage.Minimum = 1;
            _colEndPage.Minimum = 1;

            colTotalInstallation.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Money], DataGridViewContentAlignment.MiddleRight);

            FormClosing += PrintInvoiceDialog_FormClosing;
            FormClosed += PrintEditReportDialog_FormClosed;
            colPrinter.ReadOnly = false;
        }

        /// <summary>
        /// For level-1 rows (the group rows), paints only the background of the start page, end
        /// page, printer and view cells, so those rows show no spinner, combo or link; Handled
        /// stops the default painting.
        /// </summary>
        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && (dgv.Rows[e.RowIndex] as TreeGridNode).Level == 1)
            {
                if (e.ColumnIndex == dgv.Columns[_colStartPage.Name].Index ||
                    e.ColumnIndex == dgv.Columns[_colEndPage.Name].Index ||
                    e.ColumnIndex == dgv.Columns[colPrinter.Name].Index || e.ColumnIndex == dgv.Columns[_colView.Name].Index)
                {
                    e.PaintBackground(e.ClipBounds, true);
                    e.Handled = true;
                }
            }
        }

        ReportDocument GetReport(ReadingReportModel reportModel, string reportName)
         => T.Instance.GetReadingReport(reportModel, reportName);

        /// <summary>
        /// Handles two kinds of click on billing rows. On the status cell it shows the stored
        /// error. On the view link it previews that billing's report without RecordInBilling, so
        /// unlike the print loop it does not record the billing as printed.
        /// </summary>
        async void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            if (dgv.CurrentNode.Level == 1) return;

            if (e.ColumnIndex == colStatus.Index)
            {
                var row = dgv.Rows[e.RowIndex];
                // An empty status cell counts as Waiting.
                var status = (PrintReadingProcess?)row.Cells[colStatus.Name].Value ?? PrintReadingProcess.Waiting;

                if (status == PrintReadingProcess.Error)
                    MsgBox.ShowWarning(((Exception)(row.Cells[colException.Name].Value ?? new Exception())).Message, this.Text);
                return;
            }
            if (!Component.Helpers.Validator.IsSelected(cboTemplates)) return;
            // Only the view link column goes on past this point.
            if (!new List<int>() { dgv.Columns[_colView.Name].Index }.Any(x => x == e.ColumnIndex)) return;

            var row1 = dgv.Rows[e.RowIndex];
            var billingId = (int)row1.Cells[colId.Name].Value;

            // A zero id gets Error status plus a stored exception, so a later click on the status
            // shows the "BillingId = 0" message.
            if (billingId == 0)
            {
                row1.Cells[colStatus.Name].Value = PrintReadingProcess.Error;
                row1.Cells[colException.Name].Value = new Exception("BillingId = 0");
                return;
            }

            var model = new BillingPrintReadingModel();
            model.BillingIds = new List<int> { billingId };
            var data = await this.dgv.RunAsync(() => T.Instance.GetReadingReportModel(model));

            // A null or empty result returns quietly and leaves the status unchanged.
            if (data == null || !data.Any())
                return;

            var reportModel = data.FirstOrDefault(x => x.BillingId == billingId);

            if (reportModel == null)
            {
                row1.Cells[colStatus.Name].Value = PrintReadingProcess.None;

                return;
            }

            var reportName = cboTemplates.SelectedValue?.ToString();
            // The report is built before the installation check below, so it is requested even
            // when that check then marks the row None.
            var reportInstance = await this.dgv.RunAsync(() => GetReport(reportModel, reportName));

            if (reportModel != null)
            {
                // A model with no installation meters or no installations gets status None and
                // opens no viewer; the print loop applies the same rule.
                if (reportModel.InstallationMeters is null || !reportModel.InstallationMeters.Any()
                    || reportModel.Installations is null || !reportModel.Installations.Any())
                {
                    ChangeStatus(row1, PrintReadingProcess.None);
                    return;
                }
            }

            new DialogReportViewer(reportInstance)
            {
                Text = $"{Domain.Resources.ReadingList}: {row1.Cells[colBillingCycle.Name].Value.ToString()}",
            }.ShowDialog();
        }

        /// <summary>
        /// Read, Write, Save and ViewChangeLog do nothing here, and InValid always returns false.
        /// </summary>
        public void Read()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
            => this.Close();

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void Write()
        {
        }

        public bool InValid() => false;

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Stamps the row with the current local time and the formal user name, or with "-" in both
        /// cells when clearValue is true, as the catch block does after a failed print. It goes
        /// through InvokeRequireDatagridview, so the print loop can call it from inside RunAsync.
        /// </summary>
        private void updateLastPrint(DataGridViewRow row, bool clearValue = false)
        {
            InvokeRequireDatagridview(() =>
           {
               row.Cells[colLastPrintDate.Name].Value = clearValue == true ? "-" : DateTime.Now.ToString();
               row.Cells[colPrintBy.Name].Value = clearValue == true ? "-" : SL.Instance.FormalUserName;
           });
        }

        /// <summary>
        /// Requires a selected template and ignores the click while the grid is executing, so two
        /// runs cannot overlap. The RunAsync task is not awaited, so the handler returns at once.
        /// </summary>
        private void btnStartPrint_Click(object sender, EventArgs e)
        {
            if (!Validator.IsSelected(cboTemplates)) return;
            if (this.dgv.Executing) return;

            // The fallback name applies only if SelectedValue is null after the selection check
            // has passed.
            var reportName = cboTemplates.SelectedValue?.ToString() ?? "InvoiceReport_Cycled_Full";
            this.dgv.RunAsync(() =>
            {
                foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
                {
                    TreeGridNode node = new TreeGridNode();
                    PrintReadingProcess status = PrintReadingProcess.Waiting;

                    // Reads the node and status on the grid's thread. Invoke waits for the action
                    // to finish, so the captured locals hold the row's values when it returns.
                    InvokeRequireDatagridview(() =>
                    {
                        node = row as TreeGridNode;
                        status = (PrintReadingProcess?)row.Cells[colStatus.Name].Value ?? PrintReadingProcess.Waiting;
                        // Clears the exception from any earlier run before this row is tried
                        // again.
                        row.Cells[colException.Name].Value = null;
                    });

                    if (node.Level == 1)
                        continue;

                    // Billed rows are skipped, so running again prints only rows that are waiting,
                    // empty (None) or failed (Error).
                    if (status == PrintReadingProcess.Billed)
                        continue;

                    string printerName = string.Empty;
                    int billingId = 0;
                    string printerJobTitle = string.Empty;

                    InvokeRequireDatagridview(() =>
                    {
                        printerName = row.Cells[colPrinter.Name].Value?.ToString();
                        billingId = (int)row.Cells[colId.Name].Value;
                        printerJobTitle = row.Cells[colBillingCycle.Name].Value?.ToString();
                    });

                    try
                    {
                        ChangeStatus(row, PrintReadingProcess.Loading);

                        if (billingId == 0)
                        {
                            row.Cells[colStatus.Name].Value = PrintReadingProcess.Error;
                            row.Cells[colException.Name].Value = new Exception("BillingId = 0");
                            continue;
                        }
                        var model = new BillingPrintReadingModel();
                        model.BillingIds = new List<int> { billingId };
                        model.RecordInBilling = true; //--> NOTE: To keep in Billing

                        // Calls BLL directly and waits on the print task for the model; only the
                        // model whose BillingId matches the row is used.
                        var reportModel = BLL.Instance.GetReadingReportModel(model).FirstOrDefault(x => x.BillingId == billingId);
                        // Set before the null check, because the request with RecordInBilling has
                        // already been made even if no model comes back.
                        RefreshAfterPrint = true;

                        if (reportModel is null)
                        {
                            ChangeStatus(row, PrintReadingProcess.None);
                            continue;
                        }

                        if (reportModel.InstallationMeters is null || !reportModel.InstallationMeters.Any()
                            || reportModel.Installations is null || !reportModel.Installations.Any())
                        {
                            ChangeStatus(row, PrintReadingProcess.None);
                            continue;
                        }

                        // The status moves Loading, then Prepare, then Printing, then Billed, and
                        // the colStatus image changes at each step.
                        ChangeStatus(row, PrintReadingProcess.Prepare);

                        var reportInstance = GetReport(reportModel, reportName);

                        ChangeStatus(row, PrintReadingProcess.Printing);

                        // Keeps the row's cycle name as the job title only if it starts with the
                        // BillingCycle resource text; otherwise the title is the ReadingList text.
                        if (!printerJobTitle.StartsWith(Domain.Resources.BillingCycle))
                            printerJobTitle = Domain.Resources.ReadingList;

                        // Checked just before sending the job, so confirming close mid-run stops
                        // the loop without sending another print.
                        if (isDispose) break;

                        ReportHelper.Instance.Print(reportInstance, printerName, printerJobTitle);

                        ChangeStatus(row, PrintReadingProcess.Billed);

                        // Runs only after Print returns without throwing.
                        updateLastPrint(row);
                    }
                    catch (Exception ex)
                    {
                        InvokeRequireDatagridview(() =>
                        {
                            updateLastPrint(row, true);
                            row.Cells[colStatus.Name].Value = PrintReadingProcess.Error;
                            row.Cells[colException.Name].Value = ex;
                        });
                    }
                }
                // The task returns true whatever happened to the rows; each row's result is in its
                // status cell.
                return true;
            });
        }

        private void ChangeStatus(DataGridViewRow row, PrintReadingProcess status)
        {
            InvokeRequireDatagridview(() => row.Cells[colStatus.Name].Value = status);
        }

        /// <summary>
        /// Does nothing once isDispose is set. Otherwise it runs the action on the grid's thread
        /// through Invoke, which waits for it to finish, or runs it directly when the caller is
        /// already on that thread.
        /// </summary>
        private void InvokeRequireDatagridview(Action action)
        {
            if (isDispose) return;
            if (this.dgv.InvokeRequired)
                this.dgv.Invoke(new MethodInvoker(() => { action.Invoke(); }));
            else
                action.Invoke();
        }

        /// <summary>
        /// Start Print stays disabled until the tree is built; with no billings the grid shows its
        /// not-found row and the button stays off.
        /// </summary>
        private void PrintInvoiceDialog_Load(object sender, EventArgs e)
        {
            this.btnStartPrint.Enabled = false;

            if (!Billings.Any())
            {
                dgv.ShowRowNotFound();
                return;
            }

            // The key is an anonymous type compared on both GroupId and GroupName, so the same id
            // under two different names gives two separate groups.
            var group = Billings.GroupBy(b => new { b.GroupId, b.GroupName }).Select(g => new
            {
                g.Key.GroupId,
                g.Key.GroupName,
                Billings = g.Select(x => x)
            });

            if (Billings.Count() == 0)
            {
                MsgBox.ShowInformation("ពុំមានឯកសារសំរាប់បោះពុម្ពទេ!");
                return;
            }

            foreach (var groupItem in group)
            {
                var _defaultFont = dgv.DefaultCellStyle.Font;
                var g = dgv.Nodes.Add();
                // The first group added has index 0 and gets White, the second WhiteSmoke.
                var backgroundColor = _alternative[g.Index % 2];

                g.Image = Conts.Billing.Images["BillingCycleGroup"];
                g.Height = dgv.RowTemplate.Height;
                g.DefaultCellStyle.BackColor = backgroundColor;

                g.Cells[colGroupId.Name].Value = groupItem.GroupId;
                g.Cells[colBillingCycle.Name].Value = groupItem.GroupName;
                g.Cells[colDeletable.Name].Value = false;
                // Group rows get read-only page, view and printer cells, which matches their
                // background-only painting.
                g.Cells[_colStartPage.Name].ReadOnly = true;
                g.Cells[_colEndPage.Name].ReadOnly = true;
                g.Cells[_colView.Name].ReadOnly = true;
                g.Cells[colPrinter.Name].ReadOnly = true;

                foreach (var item in groupItem.Billings)
                {
                    var child = newChildNode(g, null, item);
                    // Overrides the true that newChildNode sets, so every billing row added in
                    // Load ends up with Deletable false.
                    child.Cells[dgv.Columns[colDeletable.Name].Index].Value = false;
                }
            }

            // Cycle names are counted as distinct across all groups. For example, a name that
            // appears in two groups counts once, while the two groups count as two.
            var totalGroup = Billings.Select(x => x.GroupId).Distinct().Count();
            var totalBillingCycle = Billings.Select(x => x.BillingCycleName).Distinct().Count();
            var totalInstallation = Billings.Sum(x => x.TotalInstallation).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Money]);

            this.lblDescription.Text = string.Format(Properties.Resources.TotalBillingCycleGroup_TotalBillingCycle_TotalInstallation_, totalGroup, totalBillingCycle, totalInstallation);

            this.btnStartPrint.Enabled = true;
        }

        /// <summary>
        /// Adds a billing row under parent, either right after followNode or at the end when
        /// followNode is null. It fills every cell, sets the spinner limits for that billing and
        /// selects the new row.
        /// </summary>
        TreeGridNode newChildNode(TreeGridNode parent, TreeGridNode followNode, CB billing)
        {
            TreeGridNode child = new TreeGridNode();
            if (followNode != null)
            {
                // Inserts one position after followNode. If followNode is not under parent,
                // IndexOf gives -1 and the child goes in at position 0.
                var followIndex = parent.Nodes.IndexOf(followNode);
                parent.Nodes.Insert(followIndex + 1, child);
            }
            else
                child = parent.Nodes.Add();

            var _defaultFont = dgv.DefaultCellStyle.Font;
            child.Height = dgv.RowTemplate.Height;
            child.DefaultCellStyle.BackColor = parent.DefaultCellStyle.BackColor;
            child.Image = Conts.Billing.Images["BillingCycle"];
            child.Cells[dgv.Columns[colId.Name].Index].Value = billing.Id;

            child.Cells[dgv.Columns[colBillingCycle.Name].Index].Value = billing.BillingCycleName ?? "";
            child.Cells[dgv.Columns[colTotalInstallation.Name].Index].Value = (int)billing.TotalInstallation;

            // The initial status is Waiting, the value the status checks read for an empty cell.
            child.Cells[dgv.Columns[colStatus.Name].Index].Value = PrintReadingProcess.Waiting;
            // A new PrinterSettings holds the system default printer, so each row starts on that
            // printer until the user picks another.
            child.Cells[dgv.Columns[colPrinter.Name].Index].Value = new PrinterSettings().PrinterName;
            child.Cells[dgv.Columns[_colStartPage.Name].Index].Value = 1;
            child.Cells[dgv.Columns[_colEndPage.Name].Index].Value = (int)billing.TotalInstallation;
            child.Cells[dgv.Columns[colDeletable.Name].Index].Value = true;

            // Dates at or below Consts.MIN_DATE mean the list has not been printed, and they show
            // as "-".
            child.Cells[dgv.Columns[colLastPrintDate.Name].Index].Value = billing.LastPrintReadingListDate <= Consts.MIN_DATE ? "-" : billing.LastPrintReadingListDate.ToString();
            child.Cells[dgv.Columns[colPrintBy.Name].Index].Value = string.IsNullOrEmpty(billing.LastPrintReadingListBy) ? "-" : billing.LastPrintReadingListBy;

            var iStart = child.Cells[dgv.Columns[_colStartPage.Name].Index] as NumericUpDownCell;
            var iEnd = child.Cells[dgv.Columns[_colEndPage.Name].Index] as NumericUpDownCell;
            iStart.Minimum = iEnd.Minimum = 1;
            // Both page spinners run from 1 up to the billing's installation count.
            iStart.Maximum = iEnd.Maximum = billing.TotalInstallation;

            // Rows with zero installations are shown in red, even when selected.
            if ((int)billing.TotalInstallation == 0)
            {
                child.DefaultCellStyle.ForeColor = Color.Red;
                child.DefaultCellStyle.SelectionForeColor = Color.Red;
            }
            // Collapsing and then expanding the parent makes sure it is open, so the child has a
            // visible row before the scroll and selection below use child.RowIndex.
            parent.Collapse();
            parent.Expand();

            // Moves the view to each new child, so after Load the last billing added is the
            // selected and current row.
            dgv.FirstDisplayedScrollingRowIndex = child.RowIndex;
            dgv.Rows[child.RowIndex].Selected = true;
            dgv.CurrentCell = dgv[dgv.Columns[colBillingCycle.Name].Index, child.RowIndex];
            return child;
        }

        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Both hover handlers return early when no node is current or the current node is a group
        /// row, then look at the status of the hovered row. Leaving an Error status cell puts the
        /// cursor back to default.
        /// </summary>
        private void Dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (dgv.CurrentNode == null || dgv.CurrentNode.Level == 1)
                return;

            var row = dgv.Rows[e.RowIndex];

            if (e.ColumnIndex == colStatus.Index)
            {
                var status = (PrintReadingProcess?)row.Cells[colStatus.Name].Value ?? PrintReadingProcess.Waiting;
                if (status == PrintReadingProcess.Error)
                    dgv.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows a hand cursor only over an Error status cell, because clicking there opens the
        /// error message; entering any other cell resets a hand cursor to default.
        /// </summary>
        private void Dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (dgv.CurrentNode == null || dgv.CurrentNode.Level == 1)
                return;

            var row = dgv.Rows[e.RowIndex];

            if (e.ColumnIndex == colStatus.Index)
            {
                var status = (PrintReadingProcess?)row.Cells[colStatus.Name].Value ?? PrintReadingProcess.Waiting;
                if (status == PrintReadingProcess.Error)
                {
                    dgv.Cursor = Cursors.Hand;
                    return;
                }
            }

            if (dgv.Cursor == Cursors.Hand)
                dgv.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks only while a run is executing and closing has not yet been confirmed. Yes sets
        /// isDispose, hides the form and disposes it, which stops the loop and its grid updates; No
        /// cancels the close and keeps the run going.
        /// </summary>
        private void PrintInvoiceDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.dgv.Executing && !isDispose)
            {
                if (MsgBox.ShowQuestion(string.Format(Properties.Resources.PrintingDoesNotCompleteDoYouWantTo_, Domain.Resources.Close), this.Text) == DialogResult.Yes)
                {
                    isDispose = true;
                    this.Hide();
                    this.Dispose();
                }
                else
                {
                    e.Cancel = true;
                    isDispose = false;
                }
            }
        }

        private void PrintEditReportDialog_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+S and Ctrl+P both go through the Start Print handler with all its checks; returning
        /// true stops the key from going any further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                this.btnStartPrint_Click(btnStartPrint, EventArgs.Empty);
                return true;
            }
            if (keyData == (Keys.P | Keys.Control))
            {
                this.btnStartPrint_Click(btnStartPrint, EventArgs.Empty);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base dialog dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
