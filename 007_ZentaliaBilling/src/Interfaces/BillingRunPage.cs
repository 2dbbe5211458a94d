/*
 * Lists the current branch's billing runs as a two-level tree: one bold parent row per run with
 * totals, and child rows with that run's figures per billing cycle. Search builds a
 * BillingRunSearch from the date picker, the two combos and pagination.Paging, then groups the
 * returned rows by run id into BillingRunGroups. It writes one parent node per run with a hidden
 * placeholder child, and dgv_NodeExpanding later reads the same dictionary to build the children,
 * so the grid and dictionary must be rebuilt together. Handlers tell parent rows (Tag is an int
 * run id) from cycle rows (Tag is a BillingRunListModel) to choose dialogs, reports and context
 * menus. The Excel export expands every node first and then copies visible rows and columns into a
 * workbook.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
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
using Zentalia.Report.Interfaces;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingRunPage : ExPage, IPage
    {
        private const string V = "CustomerPage";

        /// <summary>
        /// InitializeComponent has to run first, because Bind and InitEvent configure and subscribe
        /// to the controls it creates.
        /// </summary>
        public BillingRunPage()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Background colours alternated for child rows in dgv_NodeExpanding, picked by (child
        /// index + parent index) % 2.
        /// </summary>
        private Color[] _alternative { get; set; } = { Color.White, Color.WhiteSmoke };

        /// <summary>
        /// Sets localized captions, icons and permission-driven Enabled states, and gives both
        /// search combos the functions they load their items with.
        /// </summary>
        private void Bind()
        {
            _colRunDateAndCycle.HeaderText = Properties.Resources.BillingRunTime + " / " + Domain.Resources.BillingCycle;

            colTotalBillingCycle.ImageList = Conts.BillingStatusImageList;
            // Replaces the designer's text NullValue with null, so image cells that have no value
            // carry no text.
            _colPrint.DefaultCellStyle.NullValue = null;
            // These overwrite the designer's 8-bit, 16x16 settings and are set before any image is
            // added to the list.
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(14, 14);
            imageList1.TransparentColor = Color.Transparent;
            // The "folder" and "empty_file" keys are looked up by name for parent and child rows.
            imageList1.Images.Add("folder", Properties.Resources.folder);
            imageList1.Images.Add("empty_file", Properties.Resources.empty_file);
            btnBillingRunReport_1.Text = btnBillingRunReport.Text = Properties.Resources.BillingRunReport;
            btnBillInstallation.Text = btnBillInstallation_1.Text = Properties.Resources.BilledInstallations;
            btnInvoice.Text = Domain.Resources.Invoice;

            // Enabled state reflects permissions at construction only; the print, invoice and
            // run-report handlers check the same keys again when they run.
            btnBillingRunReport.Enabled = btnBillingRunReport_1.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_RUN_REPORT);
            btnInvoice.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.INVOICE);
            _btnExportExcel.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_HISTORY_EXPORT);
            btnSummaryInvoice.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_INVOICE_SUMMARY_DETAIL);

            // Cycle items are filtered by the selected group; a missing or non-int group value is
            // sent as -1.
            cboBillingCycle.DataSourceFn = p => BillingCycleAPI.Instance.Search(p).ToDropDownItemModelList();
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch
            {
                BranchId = ShareAPI.Instance.Branch.Id,
                BillingCycleGroupId = cboBillingCycleGroup.SelectedValue as int? ?? -1
            };
            cboBillingCycle.TextAll = Domain.Resources.BillingCycle;
            // Group items are filtered by branch only, so any group of the branch can be chosen
            // regardless of the cycle.
            cboBillingCycleGroup.DataSourceFn = p => BillingCycleGroupAPI.Instance.Search(p).ToDropDownItemModelList();
            cboBillingCycleGroup.SearchParamFn = () => new BillingCycleGroupSearch { BranchId = ShareAPI.Instance.Branch.Id };
            cboBillingCycleGroup.TextAll = Domain.Resources.BillingCycleGroup;
        }

        /// <summary>
        /// Init Event
        /// </summary>
        private void InitEvent()
        {
            rdtp.RegisterEnglishInput();
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            // Children are built lazily: expanding a parent raises NodeExpanding, which fills it
            // from BillingRunGroups.
            dgv.NodeExpanding += dgv_NodeExpanding;
            dgv.KeyDown += dgv_KeyDown;
            // Subscribed to CellContentClick, so dgv_CellClick runs when the content of a cell is
            // clicked.
            dgv.CellContentClick += dgv_CellClick;
            // Hand cursor marks the three columns that dgv_CellClick acts on.
            dgv.ChangeCursor(Cursors.Hand, _colRunDateAndCycle, colTotalBillingCycle, _colPrint);


            // All count and total columns share the money format and right alignment; numberFormat
            // is a field initializer, so it is already set when the constructor reaches this call.
            colTotalBillingCycle.FormatWith(numberFormat, DataGridViewContentAlignment.MiddleRight, colTotalInstallation_Short, colTotalMeter, colTotalInvoice, colTotalReading, colTotalReadingKwar, colTotalNotPrintInvoice, colTotalPrintInvoice, colDigitalBill_Short);
            colFromDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate], DataGridViewContentAlignment.MiddleLeft, colToDate);
            colTotalPrintInvoice.HeaderText = Properties.Resources.TotalPrintInvoice;
            colTotalNotPrintInvoice.HeaderText = Properties.Resources.TotalNotPrintInvoice;

            // A date or cycle change calls Repaging. The group handler searches with the current
            // Paging.
            rdtp.ValueChanged += txtSearch_QuickSearch;
            // The run-level item reuses BtnBillInstallation_Click, which branches on the Tag type
            // of the current node.
            btnBillInstallation_1.Click += BtnBillInstallation_Click;
            cboBillingCycleGroup.SelectedIndexChanged += cboBillingCycleGroup_SelectedIndexChanged;
            cboBillingCycle.SelectedIndexChanged += cboBillingCycle_SelectedIndexChanged;
        }

        /// <summary>
        /// Keeps the group combo consistent with a newly picked cycle, then searches from a fresh
        /// paging state.
        /// </summary>
        private async void cboBillingCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection ends the handler without searching.
            if (cboBillingCycle.SelectedValue == null)
            {
                return;
            }
            // The selected item's ItemObject is the BillingCycle that DataSourceFn loaded for it.
            var cycle = (BillingCycle)cboBillingCycle.SelectedObject.ItemObject;
            // Non-int values become 0, so the group correction below runs only when both combos
            // hold a real id.
            var selectedGroupId = cboBillingCycleGroup.SelectedValue as int? ?? 0;
            var selectedCycleId = cboBillingCycle.SelectedValue as int? ?? 0;
            if (selectedGroupId != 0 && selectedCycleId != 0)
            {
                if (selectedCycleId != 0)
                {
                    // Example: group 3 is selected and the user picks cycle 12, whose
                    // BillingCycleGroupId is 5; 5 differs from 3, so group 5 is looked up and
                    // selected in the group combo.
                    if (cycle?.BillingCycleGroupId != selectedGroupId)
                    {
                        // A null cycle is looked up with id 0.
                        var g = await dgv.RunAsync(() => BillingCycleGroupAPI.Instance.Find(cycle?.BillingCycleGroupId ?? 0));
                        cboBillingCycleGroup.SetValue(g);
                    }
                }
            }
            pagination.Repaging();
            await Search();
        }

        /// <summary>
        /// Clears the cycle combo when the selected cycle does not belong to the newly chosen
        /// group, then searches.
        /// </summary>
        private async void cboBillingCycleGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBillingCycleGroup.SelectedValue == null)
            {
                return;
            }
            // The selected item's ItemObject is the BillingCycleGroup that DataSourceFn loaded for
            // it.
            var cycleGroup = (BillingCycleGroup)cboBillingCycleGroup.SelectedObject.ItemObject;
            var selectedGroupId = cboBillingCycleGroup.SelectedValue as int? ?? 0;
            var selectedCycleId = cboBillingCycle.SelectedValue as int? ?? 0;
            if (selectedGroupId != 0 && selectedCycleId != 0)
            {
                // Reads the selected cycle's own group from the API rather than from the combo
                // item.
                var cycleGroupId = (await dgv.RunAsync(() => BillingCycleAPI.Instance.Find(selectedCycleId))).BillingCycleGroupId;
                // Example: cycle 12 belongs to group 5 and the user picks group 3; 5 differs from
                // 3, so the cycle selection is emptied.
                if (cycleGroupId != cycleGroup?.Id)
                {
                    cboBillingCycle.SetValue(new List<DropDownItemModel>());
                }
            }
            await Search();
        }

        /// <summary>
        /// Row index -1 is the column header. Cycle rows carry a BillingRunListModel Tag and parent
        /// rows an int run id; each branch acts only on its own clickable columns.
        /// </summary>
        private async void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            if (dgv.Rows[e.RowIndex] is TreeGridNode node)
            {
                if (node.Tag is BillingRunListModel model)
                {
                    if (e.ColumnIndex == _colRunDateAndCycle.Index)
                    {
                        // Loads the bill behind the cycle row; the dialog opens only when it is
                        // found.
                        var bill = await dgv.RunAsync(() => BillingAPI.Instance.Find(model.BillingId));
                        if (bill != null)
                        {
                            var dialog = new BillingDialog(bill, model.RunDate);
                            dialog.ShowDialog();
                        }
                    }
                    if(e.ColumnIndex == colTotalBillingCycle.Index)
                    {
                        // Shows the status log for this cycle's billing id, with a literal
                        // caption.
                        var dialog = new BillingStatusLogDialog(model.BillingId) { Text = "ដំណើរការចេញវិក្កយបត្រ" };
                        dialog.ShowDialog();
                    }
                    if (e.ColumnIndex == _colPrint.Index)
                    {
                        if (!ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_RUN_REPORT))
                        {
                            return;
                        }
                        // Opens the menu just below the cursor, 5 pixels down.
                        var point = new Point(Cursor.Position.X, Cursor.Position.Y + 5);
                        printMenuStrip.Show(point);
                    }
                }
                else if (node.Tag is int)
                {
                    var itemId = (int)node.Tag;
                    if (e.ColumnIndex == _colPrint.Index)
                    {
                        if (!ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_RUN_REPORT))
                        {
                            return;
                        }
                        var point = new Point(Cursor.Position.X, Cursor.Position.Y + 5);
                        // Parent rows get printMenuStrip_1, which has the run report and
                        // installation items but no invoice item.
                        printMenuStrip_1.Show(point);
                    }
                }
            }
        }

        /// <summary>
        /// Maps each run id to its per-cycle rows from the latest Search. It is cleared and
        /// refilled on every search and read by dgv_NodeExpanding, so child rows always come from
        /// the latest result.
        /// </summary>
        public Dictionary<int, List<BillingRunListModel>> BillingRunGroups { get; set; } = new Dictionary<int, List<BillingRunListModel>>();
        /// <summary>
        /// Money decimal format used for every count and total shown in the grid.
        /// </summary>
        private string numberFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Money];

        /// <summary>
        /// Only parent nodes (int Tag) build children. Clearing the nodes removes the hidden
        /// placeholder added by Search, so every expand rebuilds the children; a run with an empty
        /// list keeps its placeholder.
        /// </summary>
        private void dgv_NodeExpanding(object sender, ExpandingEventArgs e)
        {
            if (e.Node.Tag is int)
            {
                var billingRunId = (int)e.Node.Tag;
                if (BillingRunGroups.ContainsKey(billingRunId))
                {
                    var list = BillingRunGroups[billingRunId];
                    if (list.Any())
                    {
                        e.Node.Nodes.Clear();
                        // Children are sorted by a padded form of the cycle name.
                        foreach (var item in list.OrderBy(p => p.BillingCycleName.PadAlphaNumericString()))
                        {
                            var node = e.Node.Nodes.Add();
                            Font oldFont = dgv.DefaultCellStyle.Font;
                            node.Height = dgv.RowTemplate.Height;
                            node.Tag = item;
                            // Example: the first child under parent index 0 gives (0 + 0) % 2 = 0,
                            // White; the next gives 1, WhiteSmoke.
                            node.DefaultCellStyle.BackColor = _alternative[(node.Index + e.Node.Index) % 2];
                            node.Image = imageList1.Images["empty_file"];
                            // Cycle names use the regular default font, not the parent's bold one,
                            // and stay blue when selected to mark them as clickable.
                            node.Cells[dgv.Columns[_colRunDateAndCycle.Name].Index].Style.Font = oldFont;
                            node.Cells[dgv.Columns[_colRunDateAndCycle.Name].Index].Style.ForeColor = Color.Blue;
                            node.Cells[dgv.Columns[_colRunDateAndCycle.Name].Index].Style.SelectionForeColor = Color.Blue;
                            node.Cells[dgv.Columns[colTotalBillingCycle.Name].Index].Style.ForeColor = Color.Blue;
                            node.Cells[dgv.Columns[colTotalBillingCycle.Name].Index].Style.SelectionForeColor = Color.Blue;
                            // Child rows show the cycle name in the first column, where parent
                            // rows show the run date.
                            node.Cells[dgv.Columns[_colRunDateAndCycle.Name].Index].Value = item.BillingCycleName;
                            // Text for the hidden information column, which the Excel export also
                            // leaves out.
                            string information = Domain.Resources.TotalInstallation + "៖ " + item.TotalInstallation.ToString(numberFormat) + "  " +
                                               Domain.Resources.TotalMeter + "៖ " + item.TotalMeter.ToString(numberFormat) + "  ";
                            node.Cells[dgv.Columns[_colInformation.Name].Index].Value = information;
                            node.Cells[dgv.Columns[colTotalInstallation_Short.Name].Index].Value = item.TotalInstallation.ToString(numberFormat);
                            node.Cells[dgv.Columns[colTotalMeter.Name].Index].Value = item.TotalMeter.ToString(numberFormat);
                            node.Cells[dgv.Columns[colTotalInvoice.Name].Index].Value = item.TotalInvoice.ToString(numberFormat);
                            node.Cells[dgv.Columns[colTotalNotPrintInvoice.Name].Index].Value = item.TotalNotPrintInvoice.ToString(numberFormat);
                            node.Cells[dgv.Columns[colTotalPrintInvoice.Name].Index].Value = item.TotalPrintInvoice.ToString(numberFormat);
                            node.Cells[dgv.Columns[colTotalReading.Name].Index].Value = item.TotalReading1.ToString(numberFormat);
                            node.Cells[dgv.Columns[colTotalReadingKwar.Name].Index].Value = item.TotalReading2.ToString(numberFormat);
                            node.Cells[dgv.Columns[colNote.Name].Index].Value = item.BillingNote;
                            // Dates are stored as values and shown through the short-date format
                            // set on these columns.
                            node.Cells[dgv.Columns[colFromDate.Name].Index].Value = item.FromDate;
                            node.Cells[dgv.Columns[colToDate.Name].Index].Value = item.ToDate;
                            node.Cells[dgv.Columns[colDigitalBill_Short.Name].Index].Value = item.TotalDigitalBill;
                            // Cycle rows get the invoice-paper icon; parent rows get the printer
                            // icon.
                            node.Cells[dgv.Columns[_colPrint.Name].Index].Value = Properties.Resources.invoice_paper;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Add new
        /// </summary>
        public async void AddNew()
        {
        }

        /// <summary>
        /// Edit item
        /// </summary>
        public async void Edit()
        {
        }

        /// <summary>
        /// Reload
        /// </summary>
        public async void Reload()
        {
            // Searches again with the current filters and paging, without Repaging.
            await Search();
        }

        /// <summary>
        /// Remove
        /// </summary>
        public async void Remove()
        {
        }

        /// <summary>
        /// Search
        /// </summary>
        /// <returns></returns>
        public async Task Search()
        {
            // A search triggered while the grid is still busy is dropped, not queued.
            if (dgv.Executing)
            {
                return;
            }
            // Both combos must pass IsSelected before any request is sent.
            if (Invalid())
            {
                return;
            }
            // Unselected or non-int combo values are sent as -1; the paging comes from the
            // pagination control.
            var search = new BillingRunSearch
            {
                BranchId = ShareAPI.Instance.Branch.Id,
                BillingCycleGroupId = cboBillingCycleGroup.SelectedValue as int? ?? -1,
                BillingCycleId = cboBillingCycle.SelectedValue as int? ?? -1,
                FromDate = rdtp.FromDate,
                ToDate = rdtp.ToDate,
                Paging = pagination.Paging,
            };
            var list = await dgv.RunAsync(() => BillingAPI.Instance.BillingRunList(search));
            // The pagination control gets the result before the null and empty checks, so it also
            // sees those outcomes.
            pagination.ListModel = list;
            // The grid and BillingRunGroups are cleared together, because expanding reads the
            // dictionary to build children for the grid's parent rows.
            dgv.Nodes.Clear();
            BillingRunGroups.Clear();
            if (list == null)
            {
                dgv.ShowRowNotFound();
                return;
            }
            if (!list.Any())
            {
                dgv.ShowRowNotFound();
                return;
            }

            // Run ids go newest RunDate first, with duplicates removed so each run gets one parent
            // row.
            var runIds = list.OrderByDescending(x => x.RunDate).Select(x => x.Id).Distinct()
                .Where(x => !BillingRunGroups.ContainsKey(x)).ToList();
            runIds.ForEach(p => BillingRunGroups.Add(p, new List<BillingRunListModel>()));

            foreach (var item in BillingRunGroups)
            {
                var billingRunId = item.Key;
                // Each list is still empty at this point, so every row whose Id matches the run is
                // collected into it.
                var valueToAdd = list.Where(x => x.Id == billingRunId && !BillingRunGroups[billingRunId].Any(y => y.BillingCycleId == x.BillingCycleId)).ToList();
                if (valueToAdd.Any())
                {
                    BillingRunGroups[billingRunId].AddRange(valueToAdd);
                }
            }

            // Parent rows are added in runIds order, newest run first.
            foreach (var id in runIds)
            {
                var models = BillingRunGroups[id];
                Font oldFont = dgv.DefaultCellStyle.Font;
                var n = dgv.Nodes.Add();
                n.Height = dgv.RowTemplate.Height;
                // The int Tag is what the click, expand and menu handlers test to recognise a
                // parent row.
                n.Tag = id;

                n.Image = imageList1.Images["folder"];
                // Each run id came from the list, so every group has at least one row; the first
                // row supplies the run date, runner and note.
                var first = models.FirstOrDefault();
                n.Cells[_colRunDateAndCycle.Name].Style.Font = new Font(oldFont, FontStyle.Bold);
                n.Cells[_colRunDateAndCycle.Name].Value = first.RunDate;
                n.Cells[colRunBy.Name].Value = first.RunBy;
                // The cycle count is taken over distinct cycle ids. Example: rows for cycles 4, 4
                // and 7 give 2, and the installation totals of all three rows are summed.
                var information = $"ចំនួនដុំស្រង់សរុប៖ {models.Select(x => x.BillingCycleId).Distinct().Count()}  " +
                                                $"{Domain.Resources.TotalInstallation}៖ {models.Sum(x => x.TotalInstallation).ToString(numberFormat)}  " +
                                                $"{Domain.Resources.TotalMeter}៖ {models.Sum(x => x.TotalMeter).ToString(numberFormat)}  ";
                n.Cells[_colInformation.Name].Value = information;
                n.Cells[colId.Name].Value = id;
                n.Cells[colTotalBillingCycle.Name].Value = models.Select(x => x.BillingCycleId).Distinct().Count();
                n.Cells[colTotalInstallation_Short.Name].Value = models.Sum(x => x.TotalInstallation).ToString(numberFormat);
                n.Cells[colTotalMeter.Name].Value = models.Sum(x => x.TotalMeter).ToString(numberFormat);
                n.Cells[colTotalInvoice.Name].Value = models.Sum(x => x.TotalInvoice).ToString(numberFormat);
                n.Cells[colTotalPrintInvoice.Name].Value = models.Sum(x => x.TotalPrintInvoice).ToString(numberFormat);
                n.Cells[colTotalNotPrintInvoice.Name].Value = models.Sum(x => x.TotalNotPrintInvoice).ToString(numberFormat);
                n.Cells[colTotalReading.Name].Value = models.Sum(x => x.TotalReading1).ToString(numberFormat);
                n.Cells[colTotalReadingKwar.Name].Value = models.Sum(x => x.TotalReading2).ToString(numberFormat);
                n.Cells[colNote.Name].Value = first.Note;
                // The period runs from the earliest FromDate to the latest ToDate of the run's
                // rows, with the time parts removed.
                n.Cells[colFromDate.Name].Value = models.Min(x => x.FromDate.Date);
                n.Cells[colToDate.Name].Value = models.Max(x => x.ToDate.Date);
                n.Cells[colDigitalBill_Short.Name].Value = models.Sum(x => x.TotalDigitalBill).ToString(numberFormat);
                n.Cells[_colPrint.Name].Value = Properties.Resources.img_printer;
                // A hidden placeholder child makes the node expandable, so NodeExpanding fires; it
                // is replaced on the first expand.
                n.Nodes.Add().Visible = false;
            }
            dgv.ShowRowNotFound();
        }

        /// <summary>
        /// View
        /// </summary>
        public async void View()
        {
        }

        /// <summary>
        /// Date change handler: resets paging, then searches.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }

        private void BillingRunPage_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Right arrow expands the current node, which raises NodeExpanding to fill it; the
        /// Left arrow collapses it.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dgv.CurrentNode?.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgv.CurrentNode?.Collapse();
            }
        }

        private async void BtnBillingRunReport_Click(object sender, EventArgs e)
        {
            // Only cycle rows produce this report; the run id and that single billing id scope it.
            if (dgv.CurrentNode.Tag is BillingRunListModel model)
            {
                if (!ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_RUN_REPORT))
                {
                    return;
                }
                var search = new PrintBillingRun
                {
                    BillingRunId = model.Id,
                    BillingIds = new List<int> { model.BillingId }
                };
                // A null document ends the handler without a dialog.
                var doc = await dgv.RunAsync(() => BillingAPI.Instance.GetBillingRunReport(search, null));
                if (doc == null)
                {
                    return;
                }
                var dialog = new DialogReportViewer(doc);
                dialog.Text = Properties.Resources.BillingRunReport;
                dialog.ShowDialog();
            }
        }

        private void BtnInvoice_Click(object sender, EventArgs e)
        {
            // Previews the invoices of this cycle row's single billing, titled with the cycle
            // name.
            if (dgv.CurrentNode.Tag is BillingRunListModel model)
            {
                if (!ShareAPI.Instance.IsAuthorized(AuthKey.INVOICE))
                {
                    return;
                }

                var selectIds = new[] { model.BillingId };
                var dialog = new PreviewInvoiceDialog(selectIds);
                dialog.Text = $"{Zentalia.Domain.Resources.Invoice}: {model.BillingCycleName}";
                dialog.ShowDialog();
            }
        }

        private async void BtnBillInstallation_Click(object sender, EventArgs e)
        {
            // Cycle row: loads the bill and its cycle inside RunAsync; a missing bill or cycle
            // yields null, and then no dialog opens.
            if (dgv.CurrentNode.Tag is BillingRunListModel runModel)
            {
                var doc = await dgv.RunAsync(() =>
                {
                    var bill = BillingAPI.Instance.Find(runModel.BillingId);
                    if (bill != null)
                        bill.BillingCycle = BillingCycleAPI.Instance.Find(bill.BillingCycleId);
                    if (bill?.BillingCycle != null)
                        return BillingAPI.Instance.GetBillingInstallationForRunReportByBilling(bill, bill.BillingCycle,
                            BillingInstallationSearchOption.ByBillingOfSelectedRun);
                    return null;
                });
                if (doc != null)
                {
                    var dialog = new BillInstallationsByBillingRunReportDialog(doc);
                    dialog.Text = $"ទីតាំងប្រើប្រាស់ចរន្ត(IN) ចេញវិក្កយបត្រ៖ {runModel.BillingCycleName} ({runModel.ToDate.ToShortDateString()})";
                    dialog.ShowDialog();
                }
            }
            else if (dgv.CurrentNode.Tag is int runId)
            {
                if (!ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_RUN_REPORT))
                {
                    return;
                }
                var dialog = new BillInstallationsByBillingRunReportDialog(runId);
                dialog.Text = $"{Properties.Resources.BilledInstallations} {dgv.CurrentRow.Cells[_colRunDateAndCycle.Name].Value}";
                dialog.ShowDialog();
            }
        }

        private async void btnBillingRunReport_1_Click(object sender, EventArgs e)
        {
            // Whole-run report: BillingIds is null and only the run id is set, unlike the
            // single-billing report for cycle rows.
            if (dgv.CurrentNode.Tag is int id)
            {
                if (!ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_RUN_REPORT))
                {
                    return;
                }
                var search = new PrintBillingRun
                {
                    BillingRunId = id,
                    BillingIds = null
                };
                var doc = await dgv.RunAsync(() => BillingAPI.Instance.BillingRunReport(search));
                if (doc == null)
                {
                    return;
                }
                // The current filter ids are passed to the dialog, with 0 when nothing is
                // selected.
                int selectedGroupId = cboBillingCycleGroup.SelectedValue as int? ?? 0;
                int cycleId = cboBillingCycle.SelectedValue as int? ?? 0;
                var dialog = new BillingRunReportDialog(doc, selectedGroupId, cycleId);
                dialog.Text = Properties.Resources.BillingRunReport;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Set only by the Excel export, so that a press with every node already expanded leaves
        /// the nodes open instead of collapsing them.
        /// </summary>
        bool _expandAll { get; set; }

        /// <summary>
        /// Expands any collapsed top-level nodes; when none are collapsed it collapses them all,
        /// unless _expandAll is set. Example: three runs with one collapsed gives one Expand call;
        /// the next press collapses all three.
        /// </summary>
        private void _btnExpand_Click(object sender, EventArgs e)
        {
            // The Enabled check also covers the Ctrl+M path in ProcessCmdKey, which calls this
            // handler directly.
            if (dgv.Executing || !_btnExpand.Enabled)
            {
                return;
            }
            if (!dgv.Nodes.Any())
            {
                return;
            }
            // The button is disabled while nodes change and enabled again on every path out.
            _btnExpand.Enabled = false;
            // Level 1 selects the top-level run nodes.
            var nodes = dgv.Nodes.Where(x => x.Level == 1).Where(x => !x.IsExpanded).ToList();
            if (nodes.Any()) // expand all
            {
                nodes.ForEach(x => x.Expand());
            }
            else
            {
                if (_expandAll)
                {
                    _btnExpand.Enabled = true;
                    return;
                }
                foreach (var n in dgv.Nodes.Where(x => x.Level == 1).ToList())
                {
                    if (n.IsExpanded)
                    {
                        n.Collapse();
                    }
                    else
                    {
                        n.Expand();
                    }
                }
            }
            _btnExpand.Enabled = true;
        }

        /// <summary>
        /// Ctrl+M, Ctrl+E and Ctrl+S match the ShortcutText of the three buttons; Excel export and
        /// summary run only when their buttons are enabled. The key is always passed on to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.M | Keys.Control))
            {
                _btnExpand_Click(_btnExpand, EventArgs.Empty);
            }
            else if (keyData == (Keys.E | Keys.Control))
            {
                if (_btnExportExcel.Enabled)
                {
                    _btnExportExcel_Click(_btnExportExcel, EventArgs.Empty);
                }
            }
            else if (keyData == (Keys.S | Keys.Control))
            {
                if (btnSummaryInvoice.Enabled)
                {
                    btnSummaryInvoice_Click(btnSummaryInvoice, EventArgs.Empty);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// `|` evaluates both conditions; an empty grid exports nothing.
        /// </summary>
        private async void _btnExportExcel_Click(object sender, EventArgs e)
        {
            if (dgv.Executing | dgv.Rows.Count == 0)
            {
                return;
            }
            await dgv.RunAsync(() => true);
            // Expands every run with _expandAll set, so cycle rows exist to export and already
            // open nodes are not collapsed.
            _expandAll = true;
            _btnExpand_Click(_btnExpand, EventArgs.Empty); // expand all
            _expandAll = false;
            // The print icons and the information text are left out; hidden columns are skipped by
            // the Visible checks.
            var ignoreColumnName = new[] { _colPrint.Name, _colInformation.Name };
            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(Domain.Resources.BillingHistory);
            // GetTempFileName creates an empty .tmp file; the workbook is saved under the same
            // name with .xlsx instead.
            string savePath = Path.GetTempFileName().Replace(".tmp", ".xlsx");
            // Number of exported columns, used to span the title rows. With the designer's columns
            // this is 17 minus hidden colId and _colInformation and ignored _colPrint, so 14.
            var cols = dgv.Columns.OfType<DataGridViewColumn>().Count(
                x => !ignoreColumnName.Contains(x.Name) && x.Visible);
            var rows = dgv.Rows.Count;

            ws.PageSetup.PageOrientation = XLPageOrientation.Landscape;
            ws.PageSetup.PaperSize = XLPaperSize.A4Paper;
            await dgv.RunAsync(delegate
            {
                // Rows 1 to 4 hold title, company, print time and creator, merged across the
                // exported columns; the header goes in row 5 and data starts at row 6.
                var title = ws.Range(1, 1, 1, cols);
                title.Value = Domain.Resources.BillingHistory;
                title.Style.Font.SetFontName("Khmer OS Muol Light");
                title.Style.Font.SetFontSize(10);
                title.Style.Alignment.WrapText = true;
                title.Merge();
                var company = ws.Range(2, 1, 2, cols);
                company.Style.Font.SetFontName(dgv.Font.Name);
                company.Style.Font.SetFontSize(dgv.Font.Size);
                company.Style.Alignment.WrapText = true;
                company.Value = Domain.Resources.Company + "៖ " + ShareAPI.Instance.Company.ToString();
                company.Merge(true);
                var reportBy = ws.Range(3, 1, 3, cols);
                reportBy.Style.Font.SetFontName(dgv.Font.Name);
                reportBy.Style.Font.SetFontSize(dgv.Font.Size);
                reportBy.Value = Domain.Resources.Dated + "៖ " + DateTime.Now.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.LongDateTime]);
                reportBy.Style.Font.Bold = false;
                reportBy.Merge(true);
                var create = ws.Range(4, 1, 4, cols);
                create.Style.Font.SetFontName(dgv.Font.Name);
                create.Style.Font.SetFontSize(dgv.Font.Size);
                create.Style.Font.Bold = false;
                create.Style.Font.Underline = XLFontUnderlineValues.Single;
                create.Value = Domain.Resources.CreateBy + "៖ " + (ShareAPI.Instance.User.FullName ?? string.Empty);
                create.Merge(true);

                int row = 6;
                bool isHeader = false;
                var col = dgv.Columns.OfType<DataGridViewColumn>().Count();
                // Only visible rows are written, which leaves out any hidden placeholder child.
                foreach (DataGridViewRow item in dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Visible))
                {
                    // The header is written once, when the first data row is reached.
                    if (!isHeader)
                    {
                        // write header
                        var c = 1;
                        for (var j = 0; j < col; j++)
                        {
                            var co = dgv.Columns[j];
                            if (co.Visible && !ignoreColumnName.Contains(co.Name))
                            {
                                var header = ws.Range(5, c, 5, c);
                                header.Value = co.HeaderText;
                                header.Style.Font.SetFontName(dgv.Font.Name);
                                header.Style.Font.SetFontSize(dgv.Font.Size);
                                header.Style.Font.Bold = true;
                                header.Style.Fill.SetBackgroundColor(XLColor.FromName(Color.Silver.Name));
                                c++;
                            }
                        }
                        isHeader = true;
                    }
                    // Excel column counter restarted for each row; it advances only for exported
                    // columns, so skipped grid columns leave no gaps.
                    int number = 1;
                    for (var j = 0; j < col; j++)
                    {
                        var co = dgv.Columns[j];
                        if (co.Visible && !ignoreColumnName.Contains(co.Name))
                        {
                            var cb = ws.Range(row, number, row, number);
                            // Text type and the "@" format keep each cell exactly as the grid
                            // shows it.
                            cb.DataType = XLDataType.Text;
                            cb.Style.NumberFormat.SetFormat("@");
                            // Cycle names are indented by four spaces to show that they sit under
                            // a run.
                            if (item.Cells[j].ColumnIndex == _colRunDateAndCycle.Index && item.Tag is BillingRunListModel)
                            {
                                cb.Value = $"    {item.Cells[j].FormattedValue}";
                            }
                            else
                            {
                                cb.Value = item.Cells[j].FormattedValue;
                            }
                            cb.Style.Font.SetFontSize(dgv.Font.Size);
                            cb.Style.Font.SetFontName(dgv.Font.Name);
                            // Parent rows (int Tag) are bold, as in the grid.
                            cb.Style.Font.Bold = item.Tag is int;
                            cb.Style.Font.SetFontColor(XLColor.FromColor(item.DefaultCellStyle.ForeColor));
                            // Column alignment maps to Excel: MiddleRight gives Right,
                            // MiddleCenter gives Center, anything else Left.
                            cb.Style.Alignment.Horizontal = co.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight
                                  ? XLAlignmentHorizontalValues.Right
                                : co.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter
                                  ? XLAlignmentHorizontalValues.Center
                                  : XLAlignmentHorizontalValues.Left;
                            number++;
                        }
                    }
                    row++;
                }
                return true;
            });
            // Column widths are fitted after all cells are filled; the file is then saved and
            // opened with the program associated with .xlsx.
            ws.Columns().AdjustToContents();
            wb.SaveAs(savePath);
            System.Diagnostics.Process.Start(savePath);
        }

        /// <summary>
        /// Builds the invoice summary for the same filters as Search but without paging, and opens
        /// the report dialog only when rows come back.
        /// </summary>
        private async void btnSummaryInvoice_Click(object sender, EventArgs e)
        {
            if (dgv.Executing | !btnSummaryInvoice.Enabled)
            {
                return;
            }
            if (Invalid())
            {
                return;
            }

            var search = new BillingInvoiceSummaryReport
            {
                BranchId = ShareAPI.Instance.Branch.Id,
                FromDate = rdtp.FromDate,
                BillingCycleGroupId = cboBillingCycleGroup.SelectedValue as int? ?? -1,
                BillingCycleId = cboBillingCycle.SelectedValue as int? ?? -1,
                ToDate = rdtp.ToDate
            };
            // Header values handed to the report dialog: today's date with the Khmer month name,
            // the date range, the combo texts and the branch province.
            var headers = new Dictionary<string, object>
            {
                { "KhmerDate", $"{DateTime.Now.Day} {FormatHelper.Khmer.DateTimeFormat.GetMonthName(DateTime.Now.Month)} {DateTime.Now.Year}" },
                { "D1", search.FromDate},
                { "D2", search.ToDate},
                { "FilterBillingCycleGroup", cboBillingCycleGroup.Text ?? string.Empty},
                { "FilterBillingCycle", cboBillingCycle.Text ?? string.Empty },
                { "Province", ShareAPI.Instance.Branch.Address?.Province ?? string.Empty },
            };
            // The summary button is passed to RunAsync along with the request.
            var res = await dgv.RunAsync(() => BillingAPI.Instance.BillingInvoiceSummary(search), false, false, null, null, null, btnSummaryInvoice);
            if (res != null && res.Any())
            {
                var dgr = new BillingInvoiceSummaryReportDialog(res, headers);
                dgr.Text = Properties.Resources.InvoiceSummaryReport;
                dgr.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true when either combo fails IsSelected; `|` evaluates both, so both combos are
        /// always checked.
        /// </summary>
        private bool Invalid()
        {
            if (!cboBillingCycleGroup.IsSelected(TabAlignment.Right) | !cboBillingCycle.IsSelected(TabAlignment.Right))
            {
                return true;
            }
            return false;
        }
    }

}
