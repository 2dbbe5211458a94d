/*
 * Lists billing records as a two-level tree, one group row over its billing-cycle rows, and prints
 * each cycle's invoices to a printer chosen on its row. The constructor stores the billings, then
 * Bind loads column images, printer names and templates, and InitEvent sets grid formatting and
 * handlers. The Load handler builds the rows and the summary line. Start print walks the rows on a
 * background task through dgv.RunAsync, fetches invoice report models per billing and hands them
 * to ReportHelper. Every grid read or write from that task goes through InvokeRequireDatagridview,
 * and closing mid-run cancels _source, which the loop checks before each row.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Helpers;
using Zentalia.Billing.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Resources = Zentalia.Domain.Resources;
using Action = System.Action;
using DecimalType = Zentalia.Component.Helpers.FormatHelper.DecimalType;
using DateTimeType = Zentalia.Component.Helpers.FormatHelper.DateTimeType;

namespace Zentalia.Billing.Interfaces
{
    public partial class PrintInvoiceDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Source list for the tree; Load groups it by GroupId and GroupName, and an empty list
        /// shows a not-found row and leaves the print button disabled.
        /// </summary>
        public List<BillingListModel> Billings { get; set; } = new List<BillingListModel>();
        /// <summary>
        /// The constructor overwrites this default with its printerSettings argument.
        /// </summary>
        public PrinterSettings CustomizePrinterSetting { get; set; } = new PrinterSettings();
        public GeneralProcess Flag { get; set; }
        private Dictionary<int, BillingCycle> BillingCycleGroup = new Dictionary<int, BillingCycle>();
        /// <summary>
        /// Group rows alternate background by row index modulo 2 (index 0 white, 1 WhiteSmoke, 2
        /// white); child rows copy their parent's color.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };
        /// <summary>
        /// Cancelled only from FormClosing after the user confirms closing mid-run; the print loop
        /// tests it before each row, so the row already being printed still completes.
        /// </summary>
        CancellationTokenSource _source = new CancellationTokenSource();
        /// <summary>
        /// Set true after any row prints without an exception, and never reset here.
        /// </summary>
        public bool RefreshAfterPrint { get; set; } = false;

        /// <summary>
        /// Load runs later, when the form is shown, so rows are built only after Bind and InitEvent
        /// have prepared the columns and handlers.
        /// </summary>
        public PrintInvoiceDialog(List<BillingListModel> billings, PrinterSettings printerSettings)
        {
            InitializeComponent();
            Text = Component.ResourceHelper.Translate(Resources.PrintInvoice);
            CustomizePrinterSetting = printerSettings;
            Billings = billings;
            Bind();
            InitEvent();
        }

        public void Bind()
        {
            // Status cells hold a PrintInvoiceProcess value whose image comes from this shared
            // list.
            colStatus.ImageList = Conts.PrintInvoiceProcessImageList;
            // With this NullValue, a View link cell with no value still shows the View text.
            _colView.DefaultCellStyle.NullValue = Resources.View;
            // Each row's printer combo offers the installed printer names; newChildNode presets
            // rows to the default printer's name.
            colPrinter.Items.AddRange(PrinterSettings.InstalledPrinters.OfType<string>().ToArray());
            // The selected template's value becomes the report name used for printing.
            cboTemplates.SetInvoiceTemplateDataSource(InvoiceType.Single);
        }

        public void InitEvent()
        {
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            // Fixed 28-pixel headers replace the AutoSize header height set in the designer.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            // The grid must be editable so printer and page cells can change; the other columns
            // keep their own ReadOnly flag, and colPrinter is opened at the end of this method.
            dgv.ReadOnly = false;
            dgv.EditColumnIcon(new DataGridViewColumn[] { colPrinter, _colStartPage, _colEndPage });
            dgv.ChangeCursor(Cursors.Hand, new DataGridViewColumn[] { _colView });
            dgv.FormatWith("#", DataGridViewContentAlignment.MiddleCenter, new DataGridViewColumn[] { _colStartPage, _colEndPage });
            dgv.CellContentClick += dgv_CellContentClick;
            dgv.CellMouseEnter += Dgv_CellMouseEnter;
            dgv.CellMouseLeave += Dgv_CellMouseLeave;
            dgv.CellPainting += dgv_CellPainting;
            // Column-level minimum; newChildNode also sets per-cell limits of 1 to the billing's
            // installation count.
            _colStartPage.Minimum = 1;
            _colEndPage.Minimum = 1;
            // The number format is applied to the installation column and the three invoice-count
            // columns.
            colTotalInstallation.FormatWith(FormatHelper.Decimal[DecimalType.Number6], DataGridViewContentAlignment.MiddleRight, new DataGridViewColumn[] { colTotalInvoice, colTotalNotPrintInvoice, colTotalPrintInvoice });
            colLastPrintDate.Format(FormatHelper.DateTime[DateTimeType.yyyy_MM_dd_hh_mm_ss], DataGridViewContentAlignment.MiddleCenter);

            // The amount box accepts typing only while the amount filter is checked.
            chkInvoiceAmount.CheckedChanged += (s, e) => { txtAmount.ReadOnly = !chkInvoiceAmount.Checked; };
            FormClosing += PrintInvoiceDialog_FormClosing;

            colPrinter.ReadOnly = false;
        }

        /// <summary>
        /// Header cells have RowIndex -1 and are skipped. On group rows (Level 1) the page, printer
        /// and View cells get only their background painted and are marked handled, so no spinner,
        /// combo or link is drawn there.
        /// </summary>
        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if ((dgv.Rows[e.RowIndex] as TreeGridNode).Level == 1)
                {
                    if (e.ColumnIndex == dgv.Columns[_colStartPage.Name].Index ||
                        e.ColumnIndex == dgv.Columns[_colEndPage.Name].Index ||
                        e.ColumnIndex == dgv.Columns[colPrinter.Name].Index ||
                        e.ColumnIndex == dgv.Columns[_colView.Name].Index)
                    {
                        e.PaintBackground(e.ClipBounds, true);
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Group rows are ignored. A status click shows the stored exception for a failed row;
        /// other clicks need a selected template and open a preview.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            if (e.ColumnIndex == colBillingCycle.Index) return;
            if (dgv.CurrentNode.Level == 1) return;
            if (e.ColumnIndex == colStatus.Index)
            {
                DataGridViewRow currentRow = dgv.Rows[e.RowIndex];
                // A null status counts as Pending, so only rows explicitly set to Exception show a
                // message.
                if (((PrintInvoiceProcess)(currentRow.Cells[colStatus.Name].Value ?? PrintInvoiceProcess.Pending)) == PrintInvoiceProcess.Exception)
                {
                    // If the exception cell is empty, a new Exception's default message is shown
                    // instead.
                    MsgBox.ShowWarning(((Exception)(currentRow.Cells[colException.Name].Value ?? new Exception())).Message, Text);
                }
            }
            else
            {
                if (!cboTemplates.IsSelected()) return;
                // Of the two columns listed, only the View link reaches this point, since clicks
                // on the billing-cycle column return earlier.
                if (new List<int>() { dgv.Columns[colBillingCycle.Name].Index, dgv.Columns[_colView.Name].Index }.Any(x => x == e.ColumnIndex))
                {
                    DataGridViewRow currentRow = dgv.Rows[e.RowIndex];
                    int billingId = (int)currentRow.Cells[colId.Name].Value;
                    // The preview covers just this row's billing and receives the current amount
                    // filter; after it closes the filter is read back, so changes made in the
                    // preview carry to the next one.
                    PreviewInvoiceDialog dialog = new PreviewInvoiceDialog(new int[] { billingId })
                    {
                        IsFilterAmount = chkInvoiceAmount.Checked,
                        AmountFilter = txtAmount.Text.ToDecimal()
                    };
                    dialog.Text += " " + currentRow.Cells[colBillingCycle.Name].Value?.ToString();
                    dialog.ShowDialog();
                    chkInvoiceAmount.Checked = dialog.IsFilterAmount;
                    txtAmount.Text = dialog.AmountFilter.ToString();
                }
            }
        }

        #region Interface Members
        /// <summary>
        /// The IDialog members here have empty bodies, and InValid returns false.
        /// </summary>
        public void Read()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void Write()
        {
        }

        public bool InValid()
        {
            return false;
        }

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }
        #endregion

        /// <summary>
        /// Stamps the row with the current local time and the user's formal name, or "-" in both
        /// cells when clearValue is set after a failed print; runs on the UI thread.
        /// </summary>
        void updateLastPrint(DataGridViewRow row, bool clearValue = false)
        {
            InvokeRequireDatagridview(() =>
            {
                row.Cells[colLastPrintDate.Name].Value = clearValue ? "-" : DateTime.Now.ToString();
                row.Cells[colPrintBy.Name].Value = clearValue ? "-" : ShareAPI.Instance.FormalUserName;
            });
        }

        /// <summary>
        /// Also called from ProcessCmdKey. It needs a selected template and returns while the grid
        /// reports Executing, the same flag FormClosing checks.
        /// </summary>
        async void btnStartPrint_Click(object sender, EventArgs e)
        {
            if (!cboTemplates.IsSelected()) return;
            if (dgv.Executing) return;
            // Falls back to a fixed report name when the selected value is null.
            string reportName = cboTemplates.SelectedValue?.ToString() ?? "InvoiceReport_Cycled_Full";

            // The function returns false when stopped by cancellation and true after every row has
            // been visited.
            await dgv.RunAsync(() =>
            {
                foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
                {
                    if (_source.IsCancellationRequested) return false;
                    TreeGridNode node = new TreeGridNode();
                    PrintInvoiceProcess status = PrintInvoiceProcess.Pending;
                    // Invoke is synchronous, so node and status hold the row's real values before
                    // the level test below. Clearing the exception cell here drops a stale error
                    // from an earlier run.
                    InvokeRequireDatagridview(() =>
                    {
                        node = row as TreeGridNode;
                        status = ((PrintInvoiceProcess)(row.Cells[colStatus.Name].Value ?? PrintInvoiceProcess.Pending));
                        row.Cells[colException.Name].Value = null;
                    });

                    // Group rows are skipped, and so are cycle rows already Ready, so a second run
                    // prints only rows that are pending or failed.
                    if (node.Level != 1) //Ignore the first level
                    {
                        if (status == PrintInvoiceProcess.Ready) continue;
                        string printerName = string.Empty;
                        int billingId = 0;
                        string printerJobTitle = string.Empty;
                        // Cell values are read on the UI thread and copied to locals for use on
                        // this background task.
                        InvokeRequireDatagridview(() =>
                        {
                            printerName = row.Cells[colPrinter.Name].Value?.ToString();
                            billingId = (int)row.Cells[colId.Name].Value;
                            printerJobTitle = row.Cells[colBillingCycle.Name].Value?.ToString();
                        });
                        try
                        {
                            ChangeStatus(row, PrintInvoiceProcess.DownloadingInvoice);
                            // Each request covers only this row's billing id.
                            PrintInvoiceModel model = new PrintInvoiceModel()
                            {
                                BillingIds = new List<int>() { billingId },
                                InvoiceId = 0,
                                RecordInBilling = true
                            };

                            var Bills = InvoiceReportAPI.Instance.GetInvoiceReportModels(model);
                            ChangeStatus(row, PrintInvoiceProcess.PreparingInvoice);
                            //get invoice qr code link from company
                            var qrUrl = ShareAPI.Instance.Company?.CompanySetting?.InvoiceQRCodeLinks ?? string.Empty;
                            bool Suppress = true;
                            // The QR code is printed only when the company setting enables it and
                            // a link is configured; each bill gets a QR file built from the
                            // trimmed link with "{key}" replaced by that bill's encrypted id.
                            // Otherwise SuppressQRCode stays true.
                            if ((ShareAPI.Instance.Company?.CompanySetting?.PrintQRCodeOnInvoice ?? false) && !string.IsNullOrEmpty(qrUrl))
                            {
                                Suppress = false;
                                Bills.ForEach(x => x.QRCodeUrl = qrUrl.Trim().Replace("{key}", x.GetEncryptedId()).GenerateQRCodeFile());
                            }

                            // Details and histories are flattened across all bills for the two
                            // sub-reports; histories with GroupNo 0 or less are dropped.
                            List<InvoiceReportDetailModel> Details = Bills.SelectMany(x => x.Details).ToList();
                            List<InvoiceReportHistoryModel> history = Bills.SelectMany(x => x.Histories.Where(h => h.GroupNo > 0)).ToList();
                            var currencies = ShareAPI.Instance.Currencies;

                            ChangeStatus(row, PrintInvoiceProcess.SendingToPrinter);
                            // The job title gets the BillingCycle prefix unless it already has it,
                            // so a cycle named X becomes the prefix, a space, then X.
                            if (!printerJobTitle.StartsWith(Resources.BillingCycle))
                            {
                                printerJobTitle = Resources.BillingCycle + " " + printerJobTitle;
                            }
                            Dictionary<string, object> optionalParams = new Dictionary<string, object>
                            {
                                {"SuppressQRCode", Suppress},
                                {"IsTrialBill", false}
                            };
                            // Only templates in the allowed list get a background image parameter.
                            if (PrintInvoiceHelper.AllowedReportBackground.Contains(reportName))
                            {
                                optionalParams.Add("BackgroundInvoice", PrintInvoiceHelper.GetBackgroundInvoiceImage(reportName));
                            }
                            // With no bills nothing is sent, but the steps below still mark the
                            // row Ready and stamp it.
                            if (Bills != null && Bills.Count() != 0)
                            {
                                ReportHelper.Instance.Print(reportName,
                                                            new List<System.Collections.IEnumerable> { Bills, currencies },
                                                            printerName, printerJobTitle,
                                                            new Dictionary<string, List<System.Collections.IEnumerable>>()
                                                                {
                                                                  { "DetailSubReport", new List<System.Collections.IEnumerable>(){Details} },
                                                                  { "HistorySubReport",new List<System.Collections.IEnumerable>(){history} }
                                                                },
                                                            optionalParams);
                            }
                            // Finished is set only after Print returns. If Print throws, the catch
                            // below marks the row with Exception instead.
                            ChangeStatus(row, PrintInvoiceProcess.Ready);
                            updateLastPrint(row);
                            RefreshAfterPrint = true;
                        }
                        catch (Exception ex)
                        {
                            // The failure stays on its row: the last-print cells are reset to "-",
                            // the status becomes Exception and the exception is kept for the
                            // status-click message. The loop then moves on to the next row.
                            InvokeRequireDatagridview(() =>
                            {
                                updateLastPrint(row, true);
                                row.Cells[colStatus.Name].Value = PrintInvoiceProcess.Exception;
                                row.Cells[colException.Name].Value = ex;
                            });
                        }
                    }
                }
                return true;
            });
        }

        private void ChangeStatus(DataGridViewRow row, PrintInvoiceProcess status)
        {
            InvokeRequireDatagridview(() =>
            {
                row.Cells[colStatus.Name].Value = status;
            });
        }

        /// <summary>
        /// On the UI thread the action runs directly; from another thread it goes through
        /// synchronous Invoke, so the caller waits until the cells are updated.
        /// </summary>
        private void InvokeRequireDatagridview(Action action)
        {
            if (dgv.InvokeRequired)
            {
                dgv.Invoke(new MethodInvoker(() =>
                {
                    action.Invoke();
                }));
            }
            else
            {
                action.Invoke();
            }
        }


        private void PrintInvoiceDialog_Load(object sender, EventArgs e)
        {
            // The button stays disabled until the tree and summary are built.
            btnStartPrint.Enabled = false;
            if (!Billings.Any())
            {
                dgv.ShowRowNotFound();
                return;
            }
            // The key is the pair, so billings sharing a GroupId but with different GroupName
            // values form separate group rows.
            var groupOf = Billings.GroupBy(b => new { b.GroupId, b.GroupName })
                                  .Select(g => new { g.Key.GroupId, g.Key.GroupName, Billings = g.Select(x => x) });
            if(Billings.Count() == 0)
            {
                MsgBox.ShowInformation("ពុំមានវិក្កយបត្រសំរាប់បោះពុម្ពទេ!");
                return;
            }
            foreach (var billing in groupOf)
            {
                TreeGridNode itemState = dgv.Nodes.Add();
                Color backColor = _alternative[itemState.Index % 2];
                itemState.Image = Conts.Billing.Images["BillingCycleGroup"];
                itemState.Height = dgv.RowTemplate.Height;
                itemState.DefaultCellStyle.BackColor = backColor;

                itemState.Cells[colGroupId.Name].Value = billing.GroupId;
                itemState.Cells[colBillingCycle.Name].Value = billing.GroupName;
                // Deletable false makes remove refuse group rows; the page, View and printer cells
                // are locked because group rows print nothing.
                itemState.Cells[colDeletable.Name].Value = false;
                itemState.Cells[_colStartPage.Name].ReadOnly = true;
                itemState.Cells[_colEndPage.Name].ReadOnly = true;
                itemState.Cells[_colView.Name].ReadOnly = true;
                itemState.Cells[colPrinter.Name].ReadOnly = true;
                foreach (var item in billing.Billings)
                {
                    // Children are appended in list order under their group.
                    TreeGridNode childItem = newChildNode(itemState, null, item);
                    childItem.Cells[dgv.Columns[colDeletable.Name].Index].Value = false;
                }
            }

            string format = FormatHelper.Decimal[DecimalType.Number6];
            // Counts distinct groups and distinct cycle names across all billings. The printed
            // total is TotalInvoice minus TotalNotPrintInvoice, so 120 invoices with 20 unprinted
            // gives 100.
            int groupCount = Billings.Select(x => x.GroupId).Distinct().Count();
            int billingcyleCount = Billings.Select(x => x.BillingCycleName).Distinct().Count();
            string totalInstallation = Billings.Sum(x => x.TotalInstallation).ToString(format);
            string totalInvoice = Billings.Sum(x => x.TotalInvoice).ToString(format);
            string totalNotPrintInvoice = Billings.Sum(x => x.TotalNotPrintInvoice).ToString(format);
            string totalPrintInvoice = Billings.Sum(x => x.TotalInvoice - x.TotalNotPrintInvoice).ToString(format);
            lblDescription.Text = string.Format(Properties.Resources.TotalBillingCycleGroup_TotalBillingCycle_TotalInstallation_TotalInvoice_TotalNotPrintInvoice_TotalPrintInvoice, groupCount, billingcyleCount, totalInstallation, totalInvoice, totalNotPrintInvoice, totalPrintInvoice);
            btnStartPrint.Enabled = true;
            colTotalInstallation.HeaderText = Properties.Resources.TotalInstallation_Short;
        }

        /// <summary>
        /// Creates a cycle row under parent, placed right after followNode when one is given, or
        /// appended at the end. Counts are cast to int, and the page range defaults to 1 through
        /// the installation count.
        /// </summary>
        TreeGridNode newChildNode(TreeGridNode parent, TreeGridNode followNode, BillingListModel billing)
        {
            TreeGridNode child = new TreeGridNode();
            if (followNode != null)
            {
                int followIndex = parent.Nodes.IndexOf(followNode);
                parent.Nodes.Insert(followIndex + 1, child);
            }
            else child = parent.Nodes.Add();
            child.Height = dgv.RowTemplate.Height;
            child.DefaultCellStyle.BackColor = parent.DefaultCellStyle.BackColor;
            child.Image = Conts.Billing.Images["BillingCycle"];

            child.Cells[dgv.Columns[colId.Name].Index].Value = billing.Id;
            child.Cells[dgv.Columns[colBillingCycle.Name].Index].Value = billing.BillingCycleName ?? "";
            child.Cells[dgv.Columns[colTotalInstallation.Name].Index].Value = (int)billing.TotalInstallation;
            child.Cells[dgv.Columns[colTotalInvoice.Name].Index].Value = (int)billing.TotalInvoice;
            child.Cells[dgv.Columns[colTotalNotPrintInvoice.Name].Index].Value = (int)billing.TotalNotPrintInvoice;
            child.Cells[dgv.Columns[colTotalPrintInvoice.Name].Index].Value = (int)(billing.TotalInvoice - billing.TotalNotPrintInvoice);
            child.Cells[dgv.Columns[colStatus.Name].Index].Value = PrintInvoiceProcess.Pending;
            child.Cells[dgv.Columns[colPrinter.Name].Index].Value = new PrinterSettings().PrinterName;
            child.Cells[dgv.Columns[_colStartPage.Name].Index].Value = 1;
            child.Cells[dgv.Columns[_colEndPage.Name].Index].Value = (int)billing.TotalInstallation;
            child.Cells[dgv.Columns[colDeletable.Name].Index].Value = true;
            child.Cells[dgv.Columns[colLastPrintDate.Name].Index].Value = billing.LastPrintInvoiceDate > Consts.MIN_DATE ? billing.LastPrintInvoiceDate.ToString() : "-";
            child.Cells[dgv.Columns[colPrintBy.Name].Index].Value = string.IsNullOrEmpty(billing.LastPrintInvoiceBy) ? "-" : billing.LastPrintInvoiceBy;
            child.Cells[dgv.Columns[_colView.Name].Index].Value = Resources.View;

            NumericUpDownCell startPage = child.Cells[dgv.Columns[_colStartPage.Name].Index] as NumericUpDownCell;
            NumericUpDownCell endPage = child.Cells[dgv.Columns[_colEndPage.Name].Index] as NumericUpDownCell;
            startPage.Minimum = endPage.Minimum = 1;
            // Each cell's page spinner is bounded by this billing's installation count, for
            // example 1 to 120.
            startPage.Maximum = endPage.Maximum = billing.TotalInstallation;

            // A cycle with zero installations is shown in red text, selected or not.
            if ((int)billing.TotalInstallation == 0)
            {
                child.DefaultCellStyle.ForeColor = Color.Red;
                child.DefaultCellStyle.SelectionForeColor = Color.Red;
            }
            // Collapsing and re-expanding the parent brings the new child into view, then the
            // child is scrolled to, selected and made current.
            parent.Collapse();
            parent.Expand();
            dgv.FirstDisplayedScrollingRowIndex = child.RowIndex;
            dgv.Rows[child.RowIndex].Selected = true;
            dgv.CurrentCell = dgv[dgv.Columns[colBillingCycle.Name].Index, child.RowIndex];
            return child;
        }

        /// <summary>
        /// For a selected cycle row, inserts another row for the same billing right after it,
        /// copying only id, name and installation count; group rows are refused with a message.
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.SelectedRows.Count == 0) return;
            TreeGridNode parent = new TreeGridNode();
            TreeGridNode itemState = dgv.SelectedRows[0] as TreeGridNode;
            DataGridViewRow currentRow = new DataGridViewRow();
            BillingListModel billing = new BillingListModel();
            if (itemState.Level == 1)
            {
                MsgBox.ShowInformation("សូមជ្រើសយកដុំស្រង់ដើម្បីបង្កើតបោះពុម្ពគំរូថ្មី");
                return;
            }
            else
            {
                parent = itemState.Parent;
                currentRow = itemState;
                BillingListModel his = new BillingListModel()
                {
                    Id = (int)currentRow.Cells[dgv.Columns[colId.Name].Index].Value,
                    BillingCycleName = currentRow.Cells[dgv.Columns[colBillingCycle.Name].Index].Value.ToString(),
                    TotalInstallation = (int)currentRow.Cells[dgv.Columns[colTotalInstallation.Name].Index].Value,
                };
                billing = his;
            }

            TreeGridNode newNode = newChildNode(parent, itemState, billing);
            // The new start page is the previous row's end page plus one, capped at the
            // installation count: an end page of 50 of 120 gives 51, and 120 of 120 gives 120.
            decimal newStartPaage = Math.Min(billing.TotalInstallation, (decimal)(currentRow.Cells[dgv.Columns[_colEndPage.Name].Index].Value.ToString().ToInt() + 1));
            newNode.Cells[dgv.Columns[_colStartPage.Name].Index].Value = Math.Min(billing.TotalInstallation, newStartPaage);
        }

        /// <summary>
        /// Removes the selected row only when its Deletable cell is true, which holds for cycle
        /// rows and rows added by btnAdd; group rows get a warning.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.SelectedRows.Count == 0) return;
            if ((bool)dgv.SelectedRows[0].Cells[colDeletable.Name].Value)
            {
                TreeGridNode itemState = dgv.SelectedRows[0] as TreeGridNode;
                itemState.Parent.Nodes.Remove(itemState);
            }
            else MsgBox.ShowWarning("មិនអាចលុបប្រភពដុំស្រង់បានទេ!", Text);
        }

        /// <summary>
        /// Restores the default cursor when leaving a failed row's status cell. The level check
        /// uses the current node, not the hovered row.
        /// </summary>
        private void Dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || dgv.CurrentNode == null) return;
            if (dgv.CurrentNode.Level == 1) return;
            DataGridViewRow currentRow = dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == colStatus.Index)
            {
                if (((PrintInvoiceProcess)(currentRow.Cells[colStatus.Name].Value ?? PrintInvoiceProcess.Pending)) == PrintInvoiceProcess.Exception)
                {
                    dgv.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Shows a hand over a failed row's status cell, since clicking it opens the error;
        /// anywhere else a leftover hand cursor is reset.
        /// </summary>
        private void Dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || dgv.CurrentNode == null) return;
            if (dgv.CurrentNode.Level == 1) return;
            DataGridViewRow currentRow = dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == colStatus.Index)
            {
                if (((PrintInvoiceProcess)(currentRow.Cells[colStatus.Name].Value ?? PrintInvoiceProcess.Pending)) == PrintInvoiceProcess.Exception)
                {
                    dgv.Cursor = Cursors.Hand;
                    return;
                }
            }
            if (dgv.Cursor == Cursors.Hand)
                dgv.Cursor = Cursors.Default;
        }

        /// <summary>
        /// During a run, answering anything but Yes keeps the form open; Yes cancels _source, and
        /// the loop stops before its next row.
        /// </summary>
        private void PrintInvoiceDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgv.Executing)
            {
                if (MsgBox.ShowQuestion(string.Format(Properties.Resources.PrintingDoesNotCompleteDoYouWantTo_, Resources.Close), Text) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
                else
                {
                    _source.Cancel();
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S and Ctrl+P both start printing, and returning true stops further handling of
            // the key.
            if (keyData == (Keys.Control | Keys.S))
            {
                btnStartPrint_Click(btnStartPrint, EventArgs.Empty);
                return true;
            }
            if (keyData == (Keys.Control | Keys.P))
            {
                btnStartPrint_Click(btnStartPrint, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
