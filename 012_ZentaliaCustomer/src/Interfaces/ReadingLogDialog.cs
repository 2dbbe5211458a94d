/*
 * Shows the reading log history of one installation in a tree grid, with one top-level row per
 * group returned by the reading-log query and the individual log entries nested beneath it. On
 * Load the meter list and the meter-position lookup are fetched together, then Bind, Read and
 * InitEvent run in that order, and a search starts by calling the period handler directly. Both
 * the period combo and the meter combo route to that one handler, which builds a ReadingLogSearch
 * and passes it to Search. Search adds each group row with a hidden placeholder child and expands
 * it at once, and the NodeExpanding handler swaps the placeholder for the real log rows. The
 * adjust and reverse menu actions rerun the current search when their dialogs return OK, and the
 * Excel export expands every group before copying the visible columns into a workbook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using ClosedXML.Excel;
using Zentalia.Component;
using System.Drawing;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Base.Logics;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.Models;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Customer.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component.Components;
using Zentalia.Domain.ListModels;

namespace Zentalia.Customer.Interfaces
{
    public partial class ReadingLogDialog : ExDialog, IPage, IDialog
    {
        /// <summary>
        /// Only stores the installation and sets up the window. All data loading waits for the Load
        /// event.
        /// </summary>
        public ReadingLogDialog(Installation installation)
        {
            InitializeComponent();
            Installation = installation;
            Text = Properties.Resources.ReadingLogTransaction;
            WindowState = FormWindowState.Maximized;
        }
        #region IPage
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Load returns early when this is null, so Read and the other handlers reached from Load
        /// can assume it is set.
        /// </summary>
        public Installation Installation { get; set; }

        public int InstallationMeterId { get; set; }

        /// <summary>
        /// Filled in Load from the installation meter list. Bind dereferences it without a null
        /// check, so Bind must only run after Load has a non-null list.
        /// </summary>
        public List<InstallationMeterListModel> Meters { get; set; }

        /// <summary>
        /// Set to true only after an adjustment or reversal dialog returns OK. Nothing in this
        /// class resets it.
        /// </summary>
        public bool IsChanged { get; set; }

        public void AddNew()
        {
        }

        /// <summary>
        /// Resets the period list to Year and fills the meter combo. Setting this combo's
        /// DataSource can raise SelectedIndexChanged, but InitEvent runs later and only then
        /// attaches the search handler, so binding here starts no search.
        /// </summary>
        public void Bind()
        {
            initSearchPeriod(PeriodSearchType.Year);
            // Newest meter first. For meters A and B, where B started later, the list becomes [B,
            // A] before the "all" entry is inserted.
            var meters = Meters.OrderByDescending(x => x.StartUseDate).Select(x => new KeyValuePair<int, string>(x.Id, x.MeterCode)).ToList();
            // Key 0 stands for "all meters". The period handler passes this 0 through as
            // InstallationMeterId.
            meters.Insert(0, new KeyValuePair<int, string>(0, string.Format(Zentalia.Domain.Resources.All_, Zentalia.Domain.Resources.Meter)));
            cboInstallationMeter.ValueMember = "Key";
            cboInstallationMeter.DisplayMember = "Value";
            cboInstallationMeter.DataSource = meters;
        }

        /// <summary>
        /// Rebuilds all four period options on every call. The Custom entry takes its range and
        /// text from obj when given; otherwise it uses MIN_DATE/MAX_DATE and the translated default
        /// label.
        /// </summary>
        private void initSearchPeriod(PeriodSearchType type, PeriodObj obj = null)
        {
            var q = new List<PeriodObj>
                {
                    new PeriodObj {Id = (int) PeriodSearchType.Year, DisplayText = ResourceHelper.Translate(PeriodSearchType.Year)},
                    new PeriodObj {Id = (int) PeriodSearchType.Years, DisplayText = ResourceHelper.Translate(PeriodSearchType.Years)},
                    new PeriodObj {Id = (int) PeriodSearchType.All, DisplayText = ResourceHelper.Translate(PeriodSearchType.All)},
                    new PeriodObj
                    {
                        Id = (int) PeriodSearchType.Custom,
                        FromDate = obj?.FromDate ?? Consts.MIN_DATE,
                        ToDate = obj?.ToDate ?? Consts.MAX_DATE,
                        DisplayText =
                            string.IsNullOrEmpty(obj?.DisplayText ?? string.Empty)
                                ? ResourceHelper.Translate(PeriodSearchType.Custom)
                                : (obj?.DisplayText ?? string.Empty)
                    }
                };

            var d = q;
            // The handler is detached while the list is rebound, because setting DataSource and
            // SelectedValue would otherwise rerun the search and could reopen the date picker.
            // Detaching before attaching keeps exactly one subscription however often this runs.
            cboDate.SelectedValueChanged -= cboDate_SelectedIndexChanged;
            cboDate.ValueMember = "Id";
            cboDate.DisplayMember = "DisplayText";
            cboDate.DataSource = d;
            // Selects the entry whose Id equals the period type.
            cboDate.SelectedValue = (int)type;
            cboDate.SelectedValueChanged += cboDate_SelectedIndexChanged;
        }

        public void Edit()
        {
        }

        /// <summary>
        /// Applies grid styling, column formats and event wiring. Every += here adds another
        /// subscription, so a second call would run each search and each menu action twice.
        /// </summary>
        public void InitEvent()
        {
            dgv.RowTemplate.Height = dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.KeyDown += dgv_KeyDown;
            dgv.NodeExpanding += dgv_NodeExpanding;
            // A meter change reuses the period handler. When Custom is the selected period,
            // changing the meter therefore reopens the date picker.
            cboInstallationMeter.SelectedIndexChanged += cboDate_SelectedIndexChanged;
            colTotalDay.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Standard], DataGridViewContentAlignment.MiddleCenter);
            // Gives right alignment to the reading, usage and average columns. The Excel export
            // reads this alignment back to align its cells.
            colMeterCurrentReading.FormatWith("", DataGridViewContentAlignment.MiddleRight, colPrevious,
                colTotalUsage, colAveragePerDay);
            colFromDate.FormatWith("", DataGridViewContentAlignment.MiddleCenter, colToDate, colIsRenew, colMultiplier);
            // Shown only when the customer type is marked non-billing. A null installation or
            // customer type hides it, and Ctrl+R in ProcessCmdKey also checks this flag.
            btnReading.Visible = Installation?.CustomerType?.IsNotBilling ?? false;
            // Only the adjust item is gated by authorization here. Remove and history stay
            // enabled.
            btnReadingAdjustment.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Cus_NonBillingReading_Adjust);
            btnReadingAdjustment.Click += btnReadingAdjustment_Click;
            btnRemoveReading.Click += btnRemoveReading_Click;
            btnReadingHistory.Click += btnReadingHistory_Click;
        }

        /// <summary>
        /// Converts the selected period and meter into a search and runs it. ToDate defaults to
        /// today, and a meter combo with no selection falls back to 0.
        /// </summary>
        private async void cboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDate.SelectedValue == null)
            {
                return;
            }
            var search = new ReadingLogSearch { ToDate = DateTime.Now.Date, InstallationId = Installation.Id, InstallationMeterId = (int)(cboInstallationMeter.SelectedValue ?? 0) };
            if ((PeriodSearchType)cboDate.SelectedValue == PeriodSearchType.Year)
            {
                // Year looks back 12 months from today and Years looks back 24 months. ToDate
                // stays today in both cases.
                search.FromDate = DateTime.Now.AddMonths(-12).Date;
            }
            else if ((PeriodSearchType)cboDate.SelectedValue == PeriodSearchType.Years)
            {
                search.FromDate = DateTime.Now.AddMonths(-24).Date;
            }
            else if ((PeriodSearchType)cboDate.SelectedValue == PeriodSearchType.All)
            {
                // All spans the full MIN_DATE..MAX_DATE range.
                search.ToDate = Consts.MAX_DATE;
                search.FromDate = Consts.MIN_DATE;
            }
            else
            {
                // Custom prefills the picker with the last chosen range. When no range has been
                // chosen yet (MIN/MAX), it offers the first of the current month through now.
                var fd = Period.FromDate == Consts.MIN_DATE ? new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1) : Period.FromDate;
                var td = Period.ToDate == Consts.MAX_DATE ? DateTime.Now : Period.ToDate;
                var dateDialog = new ReportPeroidDatePickerDialog(fd, td);
                if (dateDialog.ShowDialog() == DialogResult.OK)
                {
                    search.FromDate = Period.FromDate = dateDialog.FromDate;
                    search.ToDate = Period.ToDate = dateDialog.ToDate;
                    Period.DisplayText =
                        $"{dateDialog.FromDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DDMMYYYY])} {Domain.Resources.To} {dateDialog.ToDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DDMMYYYY])}";
                }
                else
                {
                    // Cancelling leaves Custom selected but runs no new search, so the grid keeps
                    // its previous rows.
                    return;
                }
            }
            // Rebinds the options so the Custom entry shows the chosen range as its text. Period
            // is passed for every type, so the last custom range survives switches to other
            // periods.
            initSearchPeriod((PeriodSearchType)cboDate.SelectedValue, Period);
            await Search(search);
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                // Right arrow expands and Left arrow collapses the current node. When no node is
                // current, nothing happens.
                dgv.CurrentNode?.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgv.CurrentNode?.Collapse();
            }
        }

        /// <summary>
        /// Loads children lazily. The first child having no Tag marks the hidden placeholder added
        /// by Search. Once real rows replace it, their Tag is set, so later expansions skip the
        /// reload.
        /// </summary>
        private void dgv_NodeExpanding(object sender, ExpandingEventArgs e)
        {
            if (e.Node?.Tag is ReadingLogGroupModel model &&
                (e.Node.Nodes[0] as TreeGridNode)?.Tag == null &&
                model.ReadingLogs?.Any() == true)
            {
                // When the group has no logs the condition fails and the hidden placeholder stays.
                e.Node.Nodes.Clear();
                addReadingLogRow(e.Node, model.ReadingLogs);
            }
        }

        /// <summary>
        /// Adds one child row per log. Each row inherits its parent's alternating back colour, so a
        /// group and its logs share one shade, and cells are located by column Name.
        /// </summary>
        private void addReadingLogRow(TreeGridNode node, List<ReadingLogModel> readingLogs)
        {
            foreach (var item in readingLogs)
            {
                var r = node.Nodes.Add();
                var decimalPoint = FormatHelper.Decimal[FormatHelper.DecimalType.Quantity];
                var loc = FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern;
                var dtl = FormatHelper.DateTime[FormatHelper.DateTimeType.DDMMYYYYHHmmss];
                r.Height = 28;
                r.Tag = item;
                r.DefaultCellStyle.BackColor = node.DefaultCellStyle.BackColor;
                // The tree column shows the log's timestamp on child rows, while group rows show
                // the meter code there.
                r.Cells[dgv.Columns[colMeterCode_.Name].Index].Value = item.LogDate.ToString(dtl);
                r.Cells[dgv.Columns[colCreateBy.Name].Index].Value = item.CreatedBy;
                // The transaction text is looked up by the key "ReadingLogType_" plus the log
                // type.
                r.Cells[dgv.Columns[colTransaction.Name].Index].Value = ResourceHelper.Translate($"ReadingLogType_{item.Type}");
                r.Cells[dgv.Columns[colTotalUsage.Name].Index].Value = item.Total.ToString(decimalPoint);
                r.Cells[dgv.Columns[colPrevious.Name].Index].Value = item.Previous;
                r.Cells[dgv.Columns[colMeterCurrentReading.Name].Index].Value = item.Current;
                // MIN_DATE means no date, and such a date is shown as "-".
                r.Cells[dgv.Columns[colToDate.Name].Index].Value = item.CurrentDate == Consts.MIN_DATE ? "-" : item.CurrentDate.ToString(loc);
                r.Cells[dgv.Columns[colFromDate.Name].Index].Value = item.PreviousDate == Consts.MIN_DATE ? "-" : item.PreviousDate.ToString(loc);
                r.Cells[dgv.Columns[colIsRenew.Name].Index].Value = item.IsRenew;
                r.Cells[dgv.Columns[colTariff.Name].Index].Value = item.Tariff;
                r.Cells[dgv.Columns[colNote.Name].Index].Value = item.Note;
                r.Cells[dgv.Columns[colMultiplier.Name].Index].Value = item.Multiplier.ToString(decimalPoint);
                r.Cells[dgv.Columns[colTotalDay.Name].Index].Value = item.TotalDay().ToString(decimalPoint);
                // Average uses two decimals (N2), while totals, multiplier and day count use the
                // quantity decimal format.
                r.Cells[dgv.Columns[colAveragePerDay.Name].Index].Value = item.AverageByDay().ToString("N2");
            }
        }

        public bool InValid() { return false; }

        /// <summary>
        /// Fills the read-only info boxes. A missing consumer leaves the box empty, and a null
        /// Title becomes an empty string.
        /// </summary>
        public void Read()
        {
            txtInstallation.Text = Installation.ToString();
            txtCustomer.Text = Installation.Consumer?.ToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            txtInstallationType.Text = Installation.InstallationTypeToString();
        }

        public void Remove() { }

        public void Save() { }

        /// <summary>
        /// The parameterless IPage search does nothing. Real searches go through the overload that
        /// takes a ReadingLogSearch.
        /// </summary>
        public Task Search() { return Task.FromResult(true); }

        /// <summary>
        /// Runs only when the grid is not already executing, so a trigger that arrives during a
        /// fetch is dropped, not queued. The grid is cleared and the search is stored before the
        /// API call.
        /// </summary>
        public async Task Search(ReadingLogSearch search)
        {
            if (!dgv.Executing)
            {
                dgv.Nodes.Clear();
                ReadingLogSearch = search;
                var models = await dgv.RunAsync(() => InstallationAPI.Instance.ReadingLogs(search));
                if (models != null && models.Any())
                {
                    foreach (var item in models)
                    {
                        var n = dgv.Nodes.Add();
                        // Alternating colour by row index. Index 3 gives 3 % 2 = 1, which is
                        // WhiteSmoke; even indexes get White.
                        var b = _alternative[n.Index % 2];
                        n.Height = 28;
                        n.Tag = item;
                        n.DefaultCellStyle.BackColor = b;
                        // Group rows swap the checkbox cell for an empty text cell, so only log
                        // rows show a renew checkbox.
                        n.Cells[colIsRenew.Name] = new DataGridViewTextBoxCell();
                        n.Cells[colIsRenew.Name].Value = string.Empty;
                        // The hidden Id column holds the group's installation meter id.
                        n.Cells[colId.Name].Value = item.InstallationMeterId;
                        n.Cells[colMeterCode_.Name].Value = item.MeterCode ?? string.Empty;
                        // A hidden empty child makes the node expandable. NodeExpanding recognizes
                        // it by its missing Tag.
                        var r = n.Nodes.Add();
                        r.Visible = false;
                        // Expanding at once raises NodeExpanding, which replaces the placeholder
                        // with the logs, so every group opens already filled.
                        n.Expand();
                    }
                }
                // Runs whether or not any rows were added.
                dgv.ShowRowNotFound();
            }
        }

        /// <summary>
        /// Builds the workbook inside the grid's RunAsync, then saves it and hands it to
        /// Process.Start. Being async void, the export button never sees its completion or its
        /// errors.
        /// </summary>
        private async void readingLogToExcel()
        {
            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(Zentalia.Domain.Resources.InstallationMeter);
            // The title rows span the column count minus one. With 15 columns and only colId
            // hidden this is 14, which matches the 14 visible columns written in the header row.
            var cols = dgv.Columns.OfType<DataGridViewColumn>().Count() - 1;
            // The .tmp extension is replaced with .xlsx so the saved file carries a spreadsheet
            // extension.
            var savePath = Path.GetTempFileName().Replace(".tmp", ".xlsx");
            await dgv.RunAsync(() =>
            {
                var r1 = ws.Range(1, 1, 1, cols);
                r1.Value = Properties.Resources.ReadingLogTransaction;
                r1.Style.Font.FontName = "Khmer OS Muol Light";
                r1.Style.Font.FontSize = 10;
                r1.Style.Alignment.WrapText = true;
                r1.Merge(false);

                var r2 = ws.Range(2, 1, 2, cols);
                r2.Style.Font.FontName = dgv.Font.Name;
                r2.Style.Font.FontSize = dgv.Font.Size;
                r2.Style.Alignment.WrapText = true;
                // Empty parts are filtered out before joining, so a missing customer or code
                // leaves no extra spaces.
                r2.Value = string.Join(" ", new List<string>
                {
                    Domain.Resources.Installation + "៖",
                    Installation.Code,
                    Installation.Customer?.Name ?? string.Empty,
                    ((Installation.CustomerType?.Code ?? string.Empty) + " " + (Installation.InstallationType?.Code ?? string.Empty)).Trim(),
                    Installation.BillingCycle?.Code ?? string.Empty,
                    $"{Domain.Resources.ReadingPosition} {Installation.ReadingPosition}",
                    Installation.Title
                }.Where(x => !string.IsNullOrEmpty(x)));
                r2.Merge(true);

                var r3 = ws.Range(3, 1, 3, cols);
                r3.Style.Font.FontName = dgv.Font.Name;
                r3.Style.Font.FontSize = dgv.Font.Size;
                r3.Style.Alignment.WrapText = true;
                r3.Value = string.Join(" ", new List<string> { Domain.Resources.AddressText + "៖", Installation.AddressText });
                r3.Merge(true);

                var r4 = ws.Range(4, 1, 4, cols);
                r4.Style.Font.FontName = dgv.Font.Name;
                r4.Style.Font.FontSize = dgv.Font.Size;
                r4.Value = $"{Domain.Resources.Dated}៖ {DateTime.Now.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.W3SDateFormat])}";
                r4.Style.Font.Bold = false;
                r4.Merge(false);

                var r5 = ws.Range(5, 1, 5, cols);
                r5.Style.Font.FontName = dgv.Font.Name;
                r5.Style.Font.FontSize = dgv.Font.Size;
                r5.Style.Font.Bold = false;
                r5.Style.Font.Underline = XLFontUnderlineValues.Single;
                r5.Value = $"{Domain.Resources.CreateBy}៖ {ShareAPI.Instance.FormalUserName}";
                r5.Merge(false);

                // Column headers go in row 6 and data starts in row 7. Rows 1 to 5 hold the title,
                // installation, address, date and author lines.
                var rIndex = 7;
                var isF = false;
                var vCols = dgv.Columns.OfType<DataGridViewColumn>().Count();
                // Rows are written in grid order. Because the export button expanded every group
                // first, each group row is followed by its log rows.
                foreach (var r in dgv.Rows.OfType<DataGridViewRow>())
                {
                    // The header row is written once, before the first data row. A grid with no
                    // rows gets no header.
                    if (!isF)
                    {
                        var c1 = 1;
                        for (int i = 0; i < vCols; i++)
                        {
                            var c = dgv.Columns[i];
                            if (c.Visible)
                            {
                                var rh = ws.Range(6, c1, 6, c1);
                                rh.Value = c.HeaderText;
                                rh.Style.Font.FontName = dgv.Font.Name;
                                rh.Style.Font.FontSize = dgv.Font.Size;
                                rh.Style.Font.Bold = true;
                                rh.Style.Fill.BackgroundColor = XLColor.FromName(Color.Silver.Name);
                                c1++;
                            }
                        }
                        isF = true;
                    }
                    var cIndex = 1;
                    for (int j = 0; j < vCols; j++)
                    {
                        var c = dgv.Columns[j];
                        if (c.Visible)
                        {
                            var rh = ws.Range(rIndex, cIndex, rIndex, cIndex);
                            // FormattedValue exports the text as displayed, not the raw cell
                            // value.
                            rh.Value = r.Cells[j].FormattedValue;
                            rh.Style.Font.FontSize = dgv.Font.Size;
                            rh.Style.Font.FontName = dgv.Font.Name;
                            // Only rows whose Tag is an InstallationMeterReadingLog are bold.
                            rh.Style.Font.Bold = r.Tag is InstallationMeterReadingLog;
                            rh.Style.Font.FontColor = XLColor.FromColor(r.DefaultCellStyle.ForeColor);
                            // Maps the grid alignment to Excel: MiddleRight becomes Right,
                            // MiddleCenter becomes Center, and anything else becomes Left.
                            rh.Style.Alignment.Horizontal = c.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight
                                ? XLAlignmentHorizontalValues.Right
                                : c.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter
                                    ? XLAlignmentHorizontalValues.Center
                                    : XLAlignmentHorizontalValues.Left;
                            cIndex++;
                        }
                    }
                    rIndex++;
                }
                ws.Columns().AdjustToContents();
                wb.SaveAs(savePath);
                System.Diagnostics.Process.Start(savePath);
                return true;
            });
        }

        public void View()
        {
        }

        public void ViewChangeLog() { }

        public void Write() { }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Meters and the position lookup are fetched in one background call; the lookup escapes
        /// through the captured local. If the list comes back null, the dialog stays unbound and
        /// unwired.
        /// </summary>
        private async void ReadingLogDialog_Load(object sender, EventArgs e)
        {
            if (Installation == null)
            {
                return;
            }

            Lookup lookup = null;
            Meters = await this.RunAsync(() =>
            {
                lookup = LookupAPI.Instance.FindByValue(LookupType.METER_Meter_Position, Installation.MeterPositionId);
                return InstallationAPI.Instance.InstallationMeterList(Installation.Id);
            });

            if (Meters == null)
            {
                return;
            }
            txtMeterPosition.Text = lookup?.ToString();
            // Bind must precede InitEvent so binding the meter combo triggers no search. The
            // direct handler call then starts the first Year search, because initSearchPeriod set
            // the selection while the handler was detached.
            Bind();
            Read();
            InitEvent();
            cboDate_SelectedIndexChanged(cboDate, EventArgs.Empty);
        }

        /// <summary>
        /// Expands every top-level node first so their lazily loaded log rows exist before the
        /// export reads the grid rows.
        /// </summary>
        private void btnExportAsExcel__Click(object sender, EventArgs e)
        {
            if (dgv.Nodes?.Any() == true)
            {
                var nodes = dgv.Nodes.OfType<TreeGridNode>();
                foreach (var item in nodes)
                {
                    if (!item.IsExpanded)
                    {
                        item.Expand();
                    }
                }
            }
            readingLogToExcel();
        }

        /// <summary>
        /// Ctrl+E exports, and Ctrl+R opens the reading menu only while the button is visible. The
        /// base method is still called for every key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.E | Keys.Control))
            {
                btnExportAsExcel__Click(btnExportAsExcel_, EventArgs.Empty);
            }
            else if (keyData == (Keys.R | Keys.Control) && btnReading.Visible)
            {
                btnReading_Click(btnReading, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion IPage Member

        /// <summary>
        /// Checks run in order: no installation, blocked status, a billing process in progress,
        /// then a server check that the last reading can be adjusted. Each one stops with a message
        /// except the first. After the adjustment dialog returns OK, the current search reruns;
        /// under a Custom period this reopens the date picker.
        /// </summary>
        private async void btnReadingAdjustment_Click(object sender, EventArgs e)
        {
            if (Installation == null)
            {
                return;
            }
            if (Installation.Status == InstallationStatus.BlockOutCurrentDebt)
            {
                MsgBox.ShowWarning(Properties.Resources.MsgInstallationClosedCannotAdjustReading, Text);
                return;
            }
            if (Installation.IsInBillingProcess())
            {
                MsgBox.ShowInformation(Properties.Resources.MsgInstallationIsInBillingProcess);
                return;
            }
            var isLastReading = await this.RunAsync(() => InstallationAPI.Instance.IsLastReadingAdjustOrReversable(Installation.Id));
            if (!isLastReading)
            {
                MsgBox.ShowInformation(ErrResx.MsgNoReadingForAdjustDCCheckMetering);
                return;
            }
            var logs = await this.RunAsync(() => InstallationAPI.Instance.GetNonBillingReadingAdjustment(Installation.Id));
            // A null log list stops quietly with no message.
            if (logs == null)
            {
                return;
            }
            var diag = new NonBillingReadingAdjustmentDialog(logs, Installation);
            if (diag.ShowDialog() == DialogResult.OK)
            {
                IsChanged = true;
                cboDate_SelectedIndexChanged(cboDate, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Opens the history dialog modally. Its result is ignored and the grid is not refreshed.
        /// </summary>
        private void btnReadingHistory_Click(object sender, EventArgs e)
        {
            if (Installation == null)
            {
                return;
            }
            var dialog = new SOLRAZOCheckReadingHistoryDialog(Installation);
            dialog.ShowDialog();
        }
        /// <summary>
        /// Uses the same guards as adjustment, without fetching logs. A confirmed reversal marks
        /// the dialog changed and reruns the current search.
        /// </summary>
        private async void btnRemoveReading_Click(object sender, EventArgs e)
        {
            if (Installation == null)
            {
                return;
            }
            if (Installation.Status == InstallationStatus.BlockOutCurrentDebt)
            {
                MsgBox.ShowWarning(Properties.Resources.MsgInstallationClosedCannotReverseReading, Text);
                return;
            }
            if (Installation.IsInBillingProcess())
            {
                MsgBox.ShowInformation(Properties.Resources.MsgInstallationIsInBillingProcess);
                return;
            }
            var isLastReading = await this.RunAsync(() => InstallationAPI.Instance.IsLastReadingAdjustOrReversable(Installation.Id));
            if (!isLastReading)
            {
                MsgBox.ShowInformation(ErrResx.MsgNoReadingForReverseSOLRAZOCheckMetering);
                return;
            }
            var diag = new ReverseSOLRAZOCheckMeterDialog(Installation);
            if (diag.ShowDialog() == DialogResult.OK)
            {
                IsChanged = true;
                cboDate_SelectedIndexChanged(cboDate, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Opens the menu just below the button, starting 253 px left of the button's right edge.
        /// With the button's width of 82 the menu begins 171 px left of the button's left edge, 28
        /// px down.
        /// </summary>
        private void btnReading_Click(object sender, EventArgs e)
        {
            var location = btnReading.PointToScreen(new Point(btnReading.Width - 253, 0)) + new Size(0, btnReading.Height);
            cmsReading.Show(location);
        }
    }
}
