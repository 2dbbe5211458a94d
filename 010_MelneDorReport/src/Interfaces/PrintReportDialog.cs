/*
 * Shows the reports available for one or more requests as a two-level tree: a node for each
 * station, with a child row for each report. The user marks reports, picks printers, previews a
 * report or prints the marked reports. The form's Load event, a quick search and a station change
 * all call search, which fills the tree from the supplied report list or from the API. Cell events
 * copy a station node's mark, print-by flag and printer down to its children. btnStartPrint_Click
 * prints the marked rows on a background run, one at a time. It writes every status and exception
 * back to the grid through InvokeRequireDatagridview.
 */
namespace MelneDor.Report.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using MelneDor.Domain.Enums;
    using MelneDor.Domain.Helpers;
    using MelneDor.Domain.ListModels;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.SearchModels;
    using MelneDor.Helpers;
    using MelneDor.Logics;
    using MelneDor.Report.Helpers;
    using MelneDor.Report.Logics;
    using Zentalia.Component;
    using Zentalia.Component.Components;
    using Zentalia.Component.Helpers;
    using MelneDor.Report.Properties;
    using Resources = Zentalia.Domain.Resources;
    using Section = MelneDor.Domain.Enums.Section;
    using Action = System.Action;

    /// <summary>
    /// Hidden columns hold the per-row data that the handlers read back: the id, the print
    /// permissions and the last exception.
    /// </summary>
    public class PrintReportDialog : ExDialog
    {
        #region Constructor

        /// <summary>
        /// Sent to the API search and serialized into every report's data request, so each report
        /// covers all of these requests.
        /// </summary>
        private List<long> _requestIds;
        /// <summary>
        /// When this list has items, search filters it locally and never calls the report-source
        /// API.
        /// </summary>
        private List<ReportSoruceForRequestByUserListModel> _reports;
        /// <summary>
        /// Passed through unchanged to the search parameter.
        /// </summary>
        private bool _printAllSubRequest = false;
        /// <summary>
        /// bind must run before initEvent, because initEvent registers the Load handler whose
        /// search relies on the combo and printer setup. No data is loaded here; the first search
        /// waits for Load.
        /// </summary>
        public PrintReportDialog(List<long> requestIds, string requenstNo, List<ReportSoruceForRequestByUserListModel> reports = null, bool printAllSubRequest = false)
        {
            this.InitializeComponent();
            this._requestIds = requestIds;
            this._reports = reports;
            this._printAllSubRequest = printAllSubRequest;
            // With exactly one id the title shows the given request number; otherwise it shows how
            // many requests are covered.
            if (this._requestIds?.Count() == 1)
            {
                this.Text = $"{Resources.PrintReport} [{requenstNo}]";
            }
            else
            {
                this.Text = $"{Resources.PrintReport} ({this._requestIds.Count()} {MelneDor.Domain.Resources.Request})";
            }

            this.bind();
            this.initEvent();
        }

        /// <summary>
        /// Prints one report of a status transition for the requests.
        /// </summary>
        public PrintReportDialog(MelneDor.Domain.OutfaceModels.SpecificTransitionReportSource reportSource, List<long> requestIds, string requenstNo)
            : this(requestIds, requenstNo, new List<ReportSoruceForRequestByUserListModel>
            {
                new ReportSoruceForRequestByUserListModel
                {
                    // Station is left empty so that search looks up the station label by
                    // StationId. CurrentStatusTransition set to true makes search mark and expand
                    // this report's station node.
                    Id = reportSource.ReportSourceId,
                    ReportSourceName = reportSource.ReportSourceName ?? reportSource.ReportName,
                    ReportOrder = reportSource.Order,
                    Station = string.Empty,
                    Section = reportSource.Section,
                    CurrentStatusTransition = true,
                    AllowPrint = true
                }
            })
        {
        }

        #endregion

        #region Event

        /// <summary>
        /// Turns the grid into an editable tree with a mark column and a printer column, styles it,
        /// fills the node icon list and registers every handler.
        /// </summary>
        private void initEvent()
        {
            this.dgv.ReadOnly = false;
            this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            // Every column except the mark column becomes read-only. The printer column is made
            // editable again below; that must come after this line or it would stay locked.
            this.dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Name != this.colMark_.Name).ToList().ForEach(x => x.ReadOnly = true);

            this.txtSearch.RegisterEnglishInput();
            this.txtSearch.RegisterKeyArrowDown(this.dgv);
            this.dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            this.dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.ColumnHeadersHeight = 28;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.ShowLines = false;
            this.colStatus.ImageList = Zentalia.Component.Helpers.Conts.PrintReportProcessImageList;
            this.colPrinter.ReadOnly = false;
            this.dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.dgvImageList.ImageSize = new Size(14, 14);
            this.dgvImageList.Images.Add("folder", Properties.Resources.folder);
            this.dgvImageList.Images.Add("empty_file", Properties.Resources.empty_file);
            // The legend swatches copy the row text colours. Allowed rows keep the default fore
            // colour, and rows that may not print take pnlNotSupportPrint's colour in search, so
            // this must be set before the first search runs.
            this.pnlAllowPrint.BackColor = this.dgv.DefaultCellStyle.ForeColor;
            this.pnlNotSupportPrint.BackColor = Color.LightSlateGray;

            this.chkMarkAll_.Click += this.ChkMarkAll__Click;
            this.txtSearch.QuickSearch += this.TxtSearch_QuickSearch;
            this.cboStation.SelectedValueChanged += this.CboStation_SelectedValueChanged;
            this.dgv.CellContentClick += this.Dgv_CellContentClick;
            this.dgv.CellMouseEnter += this.Dgv_CellMouseEnter;
            this.dgv.CellMouseLeave += this.Dgv_CellMouseLeave;
            this.dgv.CellValueChanged += this.Dgv_CellValueChanged;
            this.Load += this.PrintReportDialog_Load;
            this.btnStartPrint.Click += this.btnStartPrint_Click;
            this.btnClose.Click += this.BtnClose_Click;
        }

        #endregion

        #region Form Event

        /// <summary>
        /// The station combo searches StationAPI, and its custom search form reuses the same
        /// parameter factory with multi-select turned on.
        /// </summary>
        private void bind()
        {
            this.cboStation.TextAll = MelneDor.Domain.Resources.Station;
            this.cboStation.ExtDataSourceFn = (p) => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList();
            this.cboStation.ExtSearchParamFn = () => new StationSearch();
            this.cboStation.CustomSearchForm = () =>
            {
                var paras = this.cboStation.ExtSearchParamFn() as StationSearch;
                return new StationSearchDialog(paras, false, true, multiSelect: true);
            };

            // The printer cells can only hold names from this list of installed printers. The
            // default printer name that search assigns is normally among them.
            this.colPrinter.Items.AddRange(PrinterSettings.InstalledPrinters.OfType<string>().ToArray());
        }
        private async void PrintReportDialog_Load(object sender, EventArgs e)
        {
            await this.search();
        }

        private async void TxtSearch_QuickSearch(object sender, EventArgs e)
        {
            await this.search();
        }

        /// <summary>
        /// Reached only through Ctrl+M. It does nothing while the grid is running work or has no
        /// nodes.
        /// </summary>
        private void btnExpandCollapse__Click(object sender, EventArgs e)
        {
            if (this.dgv.Executing)
            {
                return;
            }

            if (!this.dgv.Nodes?.Any() == true)
            {
                return;
            }

            var rowsAll = this.dgv.Nodes.OfType<TreeGridNode>().ToList();
            // The first node's state decides the direction for all nodes. For example, if node 1
            // is expanded and node 2 collapsed, both end up collapsed.
            var isExpanded = rowsAll[0].IsExpanded;
            rowsAll.ForEach(x =>
            {
                if (isExpanded)
                {
                    x.Collapse();
                }
                else
                {
                    x.Expand();
                }
            });
        }

        private async void CboStation_SelectedValueChanged(object sender, System.EventArgs e)
        {
            await this.search();
        }

        /// <summary>
        /// chkMarkAll_ has AutoCheck off, so Checked still holds the state from before the click,
        /// and every row gets the opposite. Checked is also true when the state is Indeterminate,
        /// so clicking a partly marked box unmarks every row. Each write raises CellValueChanged,
        /// which cascades to children and recomputes the box.
        /// </summary>
        private void ChkMarkAll__Click(object sender, EventArgs e)
        {
            var check = this.chkMarkAll_.Checked;
            foreach (DataGridViewRow row in this.dgv.Rows)
            {
                row.Cells[this.colMark_.Name].Value = !check;
            }
        }

        /// <summary>
        /// The results come from a background run. The tree is rebuilt afterwards on the UI thread:
        /// station nodes first, then the current-transition marks and the printer defaults.
        /// </summary>
        private async Task search()
        {
            // No station selected gives 0, which means all of the user's stations; otherwise only
            // the chosen one is searched.
            var stationId = (int?)this.cboStation.SelectedValue ?? 0;
            var param = new ReportSoruceForRequestByUserSearch
            {
                Search = this.txtSearch.Text,
                StationIds = stationId == 0 ? CCShareValue.UserStations.Select(x => x.StationId).ToList() : new List<int> { stationId },
                RequestIds = this._requestIds,
                PrintAllSubRequest = this._printAllSubRequest,
            };

            // if report = null, Use for search 
            // else search from function param
            var reports = await this.dgv.RunAsync(() =>
            {
                if (this._reports?.Any() == true)
                {
                    // Reports with a blank station label are resolved in a single StationAPI call.
                    // The labels are written back into the supplied list, so later searches skip
                    // this lookup.
                    var stationIds = this._reports.Where(x => string.IsNullOrEmpty(x.Station)).Select(x => x.StationId).ToList();
                    if (stationIds?.Any() == true)
                    {
                        var stations = StationAPI.Instance.Search(new StationSearch { StationIds = stationIds });
                        foreach (var report in this._reports.Where(x => stationIds.Contains(x.StationId)))
                        {
                            var station = stations?.FirstOrDefault(x => x.Id == report.StationId);
                            if (station != null)
                            {
                                report.Station = $"{station.Code} {station.Name}";
                            }
                        }
                    }

                    if (!String.IsNullOrEmpty(param.Search))
                    {
                        // Case-insensitive substring match on station label and report name joined
                        // with no separator, so a term can span both. Station "S1 Main" with
                        // report "Daily" gives "s1 maindaily", which "maindaily" matches.
                        return this._reports.Where(x => (x.Station + x.ReportSourceName).ToLower().Contains(param.Search.ToLower())).ToList();
                    }

                    return this._reports;
                }
                else
                {
                    return ReportSourceAPILogic.Instance.GetReportSourceForRequestByUser(param);
                }
            });

            // Cleared even when the result is empty, so the rows from an earlier search never
            // linger.
            this.dgv.Nodes.Clear();
            if (reports?.Any() != true)
            {
                return;
            }

            // One top-level node for each StationId. Its label comes from the first report in the
            // results with that StationId.
            var groupStationId = reports.GroupBy(x => x.StationId);
            foreach (var grId in groupStationId)
            {
                var reportIds = new List<int>();
                var station = reports.FirstOrDefault(x => x.StationId == grId.Key);
                TreeGridNode node = this.dgv.Nodes.Add();
                node.Collapse();
                node.Height = this.dgv.RowTemplate.Height;
                node.Image = this.dgvImageList.Images["folder"];
                // In colId a station node holds the StationId and a child row holds the report Id.
                // The code tells them apart by node level.
                node.Cells[this.colId.Name].Value = grId.Key;
                node.Cells[this.colStation_ReportName.Name].Value = station.Station;
                // Station nodes always allow print-by, so toggling it on a station cascades to
                // those of its children that allow it.
                node.Cells[this.colPrintBy.Name].Value = true;
                node.Cells[this.colAllowPrintBy.Name].Value = true;
                node.Cells[this.colStation_ReportName.Name].Style.Font = new Font(this.dgv.DefaultCellStyle.Font, FontStyle.Bold);
                foreach (var report in grId)
                {
                    // A report Id repeated within one station is shown once. The same report under
                    // two stations still appears under each.
                    if (reportIds.Contains(report.Id)) // For duplicate record from database.
                    {
                        continue;
                    }

                    TreeGridNode childNode = node.Nodes.Add();
                    childNode.Height = this.dgv.RowTemplate.Height;
                    childNode.Image = this.dgvImageList.Images["empty_file"];
                    childNode.Cells[this.dgv.Columns[this.colId.Name].Index].Value = report.Id;
                    childNode.Cells[this.dgv.Columns[this.colStation_ReportName.Name].Index].Value = report.ReportSourceName;
                    childNode.Cells[this.dgv.Columns[this.colPrintBy.Name].Index].Value = true;
                    // Print-by can be toggled only for MV-section reports; their rows also open
                    // the viewer as MV.
                    childNode.Cells[this.dgv.Columns[this.colAllowPrintBy.Name].Index].Value = report.Section == Section.MV;
                    childNode.Cells[this.dgv.Columns[this.colAllowPrint.Name].Index].Value = report.AllowPrint;
                    // Every rebuilt row starts as Waiting, so a new search resets the printed
                    // state that the print loop uses to skip Ready rows.
                    childNode.Cells[this.dgv.Columns[this.colStatus.Name].Index].Value = PrintReportProcess.Waiting;
                    childNode.Cells[this.dgv.Columns[this.colAction.Name].Index].Value = Resources.View;
                    reportIds.Add(report.Id);
                    if (!report.AllowPrint)
                    {
                        // Rows that may not print are greyed out. The station mark skips them when
                        // it cascades to its children.
                        childNode.DefaultCellStyle.ForeColor = childNode.DefaultCellStyle.SelectionForeColor = this.pnlNotSupportPrint.BackColor;
                    }
                }
            }

            // Groups the reports flagged CurrentStatusTransition by station, so their station
            // nodes can be marked and expanded.
            var currentStationIds = reports?.Where(x => x.CurrentStatusTransition)?.GroupBy(x => x.StationId).ToList();
            if (this.dgv.Nodes?.Any() == true)
            {
                foreach (TreeGridNode node in this.dgv.Nodes)
                {
                    var id = (node.Cells[this.colId.Name].Value?.ToString() ?? string.Empty).ToInt();
                    if (currentStationIds?.Any(x => x.Key == id) == true)
                    {
                        // Setting the station mark raises CellValueChanged, which marks that
                        // station's printable children.
                        node.Cells[this.colMark_.Name].Value = true;
                        node.Expand();
                    }
                    else if(this.dgv.Nodes.Count ==1 )
                    {
                        node.Expand();
                    }
                    // Only the station node is set here, to the default printer; CellValueChanged
                    // copies the name to its children.
                    node.Cells[this.colPrinter.Name].Value = new PrinterSettings().PrinterName;
                }
            }
        }

        /// <summary>
        /// Clicks on headers (index -1) are ignored. Each branch handles one column and returns.
        /// </summary>
        private async void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            // Column Mark 
            if (e.ColumnIndex == this.colMark_.Index)
            {
                // A null or false mark becomes true, and true becomes false.
                this.dgv.Rows[e.RowIndex].Cells[this.colMark_.Name].Value = !(this.dgv.Rows[e.RowIndex].Cells[this.colMark_.Name].Value?.ToString().ToBoolean() == true);
                return;
            }

            // Column Print By
            if (e.ColumnIndex == this.colPrintBy.Index)
            {
                // The toggle applies only where AllowPrintBy is true: every station node, and MV
                // child rows.
                var allowPrintBy = (this.dgv.Rows[e.RowIndex].Cells[this.colAllowPrintBy.Name].Value?.ToString()).ToBoolean(); // AllowPrintBy is configure from ReportSourceSectoin
                if (allowPrintBy == true)
                {
                    this.dgv.Rows[e.RowIndex].Cells[this.colPrintBy.Name].Value = !(this.dgv.Rows[e.RowIndex].Cells[this.colPrintBy.Name].Value?.ToString().ToBoolean() == true);
                }

                return;
            }

            // print report dialog
            if (e.ColumnIndex == this.colAction.Index)
            {
                var row = this.dgv.Rows[e.RowIndex];
                // The report is built off the UI thread. A null result, meaning no data came back,
                // opens nothing.
                var report = await this.dgv.RunAsync(() => this.GetReportDocument(row));
                if (report != null)
                {
                    // The viewer opens as MV when the row allows print-by, otherwise as LV, and it
                    // is shown modeless.
                    var section = Section.LV;
                    if ((row.Cells[this.colAllowPrintBy.Name].Value?.ToString()).ToBoolean() == true)
                    {
                        section = Section.MV;
                    }
                    var dig = new DialogReportViewer(report, section)
                    {
                        Text = row.Cells[this.colStation_ReportName.Name].Value?.ToString() ?? string.Empty,
                        PrintBy = (row.Cells[this.colPrintBy.Name].Value?.ToString()).ToBoolean(),
                    };
                    dig.Show();
                }

                return;
            }

            // Error Dialog
            if (e.ColumnIndex == this.colStatus.Index)
            {
                DataGridViewRow dr = this.dgv.Rows[e.RowIndex];
                // Only rows in Error status show a warning, using the exception the print loop
                // stored in colException.
                if ((dr.Cells[this.colStatus.Name].Value ?? PrintReportProcess.Waiting).Equals(PrintReportProcess.Error))
                {
                    MsgBox.ShowWarning(((Exception)dr.Cells[this.colException.Name].Value ?? new Exception()).Message, this.Text);
                }

                return;
            }
        }

        /// <summary>
        /// Copies changes on a station node down to its children. A child row is not among the
        /// top-level Nodes, so its own changes go no further.
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }

            // Node Mark 
            if (e.ColumnIndex == this.colMark_.Index)
            {
                var row = this.dgv.Rows[e.RowIndex];
                var node = this.dgv.Nodes.FirstOrDefault(x => x.RowIndex == e.RowIndex);
                if (node?.HasChildren == true)
                {
                    foreach (TreeGridNode child in node.Nodes)
                    {
                        // Only children whose AllowPrint is true take the station's mark.
                        var allowSelect = (child.Cells[this.dgv.Columns[this.colAllowPrint.Name].Index].Value?.ToString()).ToBoolean(); // AllowSelect is configure from ReportSource
                        if (allowSelect == true)
                        {
                            child.Cells[this.dgv.Columns[this.colMark_.Name].Index].Value = (row.Cells[this.colMark_.Name].Value?.ToString() ?? string.Empty).ToBoolean();
                        }
                    }
                }

                // Runs for every mark change, including each write to a child, so the header box
                // always reflects the current counts.
                this.changeMarkAllChecked();

                return;
            }

            // Node Print By
            if (e.ColumnIndex == this.colPrintBy.Index)
            {
                var row = this.dgv.Rows[e.RowIndex];
                var node = this.dgv.Nodes.FirstOrDefault(x => x.RowIndex == e.RowIndex);
                if (node?.HasChildren == true)
                {
                    foreach (TreeGridNode child in node.Nodes)
                    {
                        var allowPrintBy = (child.Cells[this.dgv.Columns[this.colAllowPrintBy.Name].Index].Value?.ToString()).ToBoolean(); // AllowPrintBy is configure from ReportSourceSectoin
                        if (allowPrintBy == true)
                        {
                            child.Cells[this.dgv.Columns[this.colPrintBy.Name].Index].Value = (row.Cells[this.colPrintBy.Name].Value?.ToString() ?? string.Empty).ToBoolean();
                        }
                    }
                }

                return;
            }

            // Node Printer
            if (e.ColumnIndex == this.colPrinter.Index)
            {
                var row = this.dgv.Rows[e.RowIndex];
                var node = this.dgv.Nodes.FirstOrDefault(x => x.RowIndex == e.RowIndex);
                if (node?.HasChildren == true)
                {
                    foreach (TreeGridNode child in node.Nodes)
                    {
                        // The printer is copied to every child, whatever its print permissions.
                        child.Cells[this.dgv.Columns[this.colPrinter.Name].Index].Value = row.Cells[this.colPrinter.Name].Value?.ToString() ?? string.Empty;
                    }
                }

                return;
            }
        }

        /// <summary>
        /// Called from background runs during a preview and during printing. It reads the row's
        /// cells directly and returns null when no data set comes back.
        /// </summary>
        private ReportDocument GetReportDocument(DataGridViewRow row)
        {
            var id = (row.Cells[this.colId.Name].Value?.ToString() ?? string.Empty).ToInt();
            var requestIds = this._requestIds ?? new List<long>();
            // The payload carries each request id as an object, plus the report source. Ids 5 and
            // 7 with source 12 give requestIds [{requestId:5},{requestId:7}] and reportSourceId
            // 12.
            var script = ReportDynamicAPILogic.Instance.Serializer.Serialize(new
            {
                requestIds = requestIds.Select(x => new { requestId = x }),
                reportSourceId = id,
            });
            DataSet data = null;
            var reportSource = ReportSourceAPILogic.Instance.Find(id);
            // Without a custom script, MV sources use the MV request call and all other sources
            // use the batch call. A script is passed along with the payload to the custom call.
            if (string.IsNullOrEmpty(reportSource.Script))
            {
                if (reportSource.Section == Section.MV)
                {
                    data = ReportDynamicAPILogic.Instance.DynamicReportMVRequest(script);
                }
                else
                {
                    data = ReportDynamicAPILogic.Instance.DynamicReportBatchRequest(script);
                }
            }
            else
            {
                data = ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, script);
            }

            if (data == null)
            {
                return null;
            }

            // Every table in the data set is handed to the report file named by the source.
            var report = ReportHelper.Instance.Load(reportSource.FileName, data.Tables.OfType<DataTable>().ToList(), null);
            report.SummaryInfo.ReportTitle = reportSource.Name;
            // The print-by toggle applies only to MV reports whose layout has the print-by
            // checkbox.
            if (reportSource.Section == Section.MV && ReportHelper.VisibleCheckBoxPrintBy(report))
            {
                ReportHelper.VisiblePrintBy(null, report, (row.Cells[this.colPrintBy.Name].Value?.ToString()).ToBoolean());
            }

            return report;
        }

        #endregion

        #region Print

        /// <summary>
        /// Also called by Ctrl+S. It does nothing while the grid is already running work.
        /// </summary>
        private async void btnStartPrint_Click(object sender, EventArgs e)
        {
            if (this.dgv.Executing)
            {
                return;
            }

            // The close handler cancels the source, so a cancelled one is replaced or the new run
            // would stop before its first row.
            if (this._source.IsCancellationRequested)
            {
                this._source = new CancellationTokenSource();
            }

            var invalid = false;
            // The query is deferred and runs again inside the background loop, so the marks are
            // read a second time when printing starts.
            var rows = this.dgv.Rows.OfType<DataGridViewRow>().Where(x => (x.Cells[this.colMark_.Name].Value?.ToString()).ToBoolean());
            foreach (var row in rows)
            {
                // A marked row without a printer, station nodes included, gets an error tip, and
                // then nothing is printed.
                if (string.IsNullOrEmpty(row.Cells[this.colPrinter.Name].Value?.ToString()))
                {
                    row.Cells[this.colPrinter.Name].ErrorText = $"{Resources.PleaseChoose_}{Resources.Printer}";
                    invalid = true;
                }
            }

            if (invalid)
            {
                return;
            }

            var isDone = await this.dgv.RunAsync(() =>
            {
                foreach (var row in rows)
                {
                    // Cancellation is checked only between rows, so a report already being sent
                    // finishes first.
                    if (this._source.IsCancellationRequested)
                    {
                        return false;
                    }

                    var node = new TreeGridNode();
                    var status = PrintReportProcess.Waiting;
                    this.InvokeRequireDatagridview(() =>
                    {
                        node = row as TreeGridNode;
                        status = (PrintReportProcess)(row.Cells[this.colStatus.Name].Value ?? PrintReportProcess.Waiting);
                        row.Cells[this.colException.Name].Value = null;
                    });

                    // Level 1 rows are the top-level station nodes. Ready rows are skipped, so
                    // pressing print again only retries rows still Waiting or in Error.
                    if (node.Level == 1 || status == PrintReportProcess.Ready) // station row or already printed row
                    {
                        continue;
                    }

                    var printerName = string.Empty;
                    var billingId = 0;
                    var printerJobTitle = string.Empty;
                    this.InvokeRequireDatagridview(() =>
                    {
                        printerName = row.Cells[this.colPrinter.Name].Value?.ToString();
                        // A child's colId holds the report Id as an int, the key GetReportDocument
                        // looks up again.
                        billingId = (int)row.Cells[this.colId.Name].Value;
                        printerJobTitle = row.Cells[this.colStation_ReportName.Name].Value?.ToString();
                    });

                    try
                    {
                        // Status moves from PreparingReport to SendingToPrinter to Ready. An
                        // exception in either step sets Error and stores the exception for the
                        // status-cell click.
                        this.ChangeStatus(row, PrintReportProcess.PreparingReport);
                        var report = this.GetReportDocument(row);

                        this.ChangeStatus(row, PrintReportProcess.SendingToPrinter);
                        ReportHelper.Instance.Print(report, printerName, printerJobTitle);

                        this.ChangeStatus(row, PrintReportProcess.Ready);
                        this.updateLastPrint(row);
                    }
                    catch (Exception exception)
                    {
                        this.InvokeRequireDatagridview(() =>
                        {
                            this.updateLastPrint(row, clearValue: true);
                            row.Cells[this.colStatus.Name].Value = PrintReportProcess.Error;
                            row.Cells[this.colException.Name].Value = exception;
                        });
                    }
                }

                return true;
            });
        }
        #endregion

        #region Button
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Another function

        /// <summary>
        /// Sets a row's status on the UI thread, so the print loop can call it from its background
        /// run.
        /// </summary>
        private void ChangeStatus(DataGridViewRow row, PrintReportProcess status)
        {
            this.InvokeRequireDatagridview(() =>
            {
                row.Cells[this.colStatus.Name].Value = status;
            });
        }

        /// <summary>
        /// Control.Invoke blocks until the action finishes on the UI thread. That is why values
        /// assigned inside the lambda, such as the printer name, are ready once the call returns.
        /// </summary>
        private void InvokeRequireDatagridview(Action action)
        {
            if (this.dgv.InvokeRequired)
            {
                this.dgv.Invoke(new MethodInvoker(() =>
                {
                    action.Invoke();
                }));
            }
            else
            {
                action.Invoke();
            }
        }

        private void updateLastPrint(DataGridViewRow row, bool clearValue = false)
        {
            this.InvokeRequireDatagridview(() =>
            {
            });
        }

        private void Dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || this.dgv.CurrentNode == null || this.dgv.CurrentNode.Level == 1)
            {
                return;
            }

            var row = this.dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == this.colStatus.Index && (row.Cells[this.colStatus.Name].Value ?? PrintReportProcess.Waiting).Equals(PrintReportProcess.Error))
            {
                this.dgv.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Over a status cell in Error the cursor becomes a hand, hinting that a click shows the
        /// error. The check uses the grid's current node, not the hovered row.
        /// </summary>
        private void Dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || this.dgv.CurrentNode == null || this.dgv.CurrentNode.Level == 1)
            {
                return;
            }

            var row = this.dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == this.colStatus.Index && (row.Cells[this.colStatus.Name].Value ?? PrintReportProcess.Waiting).Equals(PrintReportProcess.Error))
            {
                this.dgv.Cursor = Cursors.Hand;
            }
            else if (this.dgv.Cursor == Cursors.Hand)
            {
                this.dgv.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Counts marks over every row, station nodes included. With 2 stations and 3 reports there
        /// are 5 rows: 0 marked gives Unchecked, 5 gives Checked and 3 gives Indeterminate.
        /// </summary>
        private void changeMarkAllChecked()
        {
            var rows = this.dgv.Rows.OfType<DataGridViewRow>().ToList();
            var checkedRow = rows.Count(x => x.Cells[this.colMark_.Name].Value?.ToString().ToBoolean() == true);
            if (checkedRow == 0)
            {
                this.chkMarkAll_.CheckState = CheckState.Unchecked;
            }
            else if (checkedRow == rows.Count())
            {
                this.chkMarkAll_.CheckState = CheckState.Checked;
            }
            else
            {
                this.chkMarkAll_.CheckState = CheckState.Indeterminate;
            }
        }

        #endregion

        #region Fn Shortcut

        /// <summary>
        /// Ctrl+S, Ctrl+Q and Ctrl+M call the button handlers only while their buttons are visible
        /// and enabled. The key is then consumed; otherwise the base class handles it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                if (this.btnStartPrint.Visible && this.btnStartPrint.Enabled)
                {
                    this.btnStartPrint_Click(this.btnStartPrint, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Q))
            {
                if (this.btnClose.Visible && this.btnClose.Enabled)
                {
                    this.BtnClose_Click(this.btnClose, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.M))
            {
                if (this.btnExpandCollapse_.Visible && this.btnExpandCollapse_.Enabled)
                {
                    this.btnExpandCollapse__Click(this.btnExpandCollapse_, EventArgs.Empty);
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        private void flowLayoutPanel7_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Holds the folder and file icons that search assigns to station nodes and report rows.
        /// </summary>
        private System.Windows.Forms.ImageList dgvImageList = new System.Windows.Forms.ImageList();
        /// <summary>
        /// Shared by the print loop, which polls it before each row, and the close override, which
        /// cancels it.
        /// </summary>
        private CancellationTokenSource _source = new CancellationTokenSource();

        // However the dialog is closed, printing stops before the next row; a new print starts a
        // new source.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            this._source.Cancel();
            base.OnFormClosed(e);
        }
        #region Windows Form

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// chkMarkAll_ is set here with AutoCheck off, so only ChkMarkAll__Click and
        /// changeMarkAllChecked change its state. The EditMode set here is overridden by initEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnStartPrint = new Zentalia.Component.ExButtonLoading();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextbox();
            this.cboStation = new Zentalia.Component.ExSearchCombo();
            this.btnExpandCollapse_ = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkPrintBy = new System.Windows.Forms.CheckBox();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.colMark_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStation_ReportName = new Zentalia.Component.TreeGridColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintBy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colPrinter = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllowPrintBy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAllowPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.finishPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlAllowPrint = new System.Windows.Forms.Panel();
            this._lblAllowPrint = new System.Windows.Forms.Label();
            this.failPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlNotSupportPrint = new System.Windows.Forms.Panel();
            this._lblNotSupportPrinte = new System.Windows.Forms.Label();
            this.chkMarkAll_ = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.finishPanel.SuspendLayout();
            this.failPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.chkMarkAll_);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.bottomPanel);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(920, 599);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblDescription);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(579, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 6);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(13, 19);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "-";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnStartPrint);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(581, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(335, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(258, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnStartPrint
            // 
            this.btnStartPrint.DefaultImage = null;
            this.btnStartPrint.Executing = false;
            this.btnStartPrint.Location = new System.Drawing.Point(148, 3);
            this.btnStartPrint.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
            this.btnStartPrint.Name = "btnStartPrint";
            this.btnStartPrint.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            this.btnStartPrint.ShortcutText = "S";
            this.btnStartPrint.Size = new System.Drawing.Size(108, 27);
            this.btnStartPrint.TabIndex = 1;
            this.btnStartPrint.Text = "ចាប់ផ្តើមបោះពុម្ព";
            this.btnStartPrint.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel7);
            this.panel1.Controls.Add(this.flowLayoutPanel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 35);
            this.panel1.TabIndex = 45;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.txtSearch);
            this.flowLayoutPanel7.Controls.Add(this.cboStation);
            this.flowLayoutPanel7.Controls.Add(this.btnExpandCollapse_);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Padding = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel7.Size = new System.Drawing.Size(581, 35);
            this.flowLayoutPanel7.TabIndex = 44;
            this.flowLayoutPanel7.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel7_Paint);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(7, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.Delay;
            this.txtSearch.Size = new System.Drawing.Size(160, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // cboStation
            // 
            this.cboStation.Choose = "";
            this.cboStation.CustomSearchForm = null;
            this.cboStation.DataSourceFn = null;
            this.cboStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStation.ExtDataSourceFn = null;
            this.cboStation.ExtSearchParamFn = null;
            this.cboStation.FormattingEnabled = true;
            this.cboStation.IsGirdViewColumn = false;
            this.cboStation.LoadAll = true;
            this.cboStation.Location = new System.Drawing.Point(170, 4);
            this.cboStation.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cboStation.Name = "cboStation";
            this.cboStation.SearchParamFn = null;
            this.cboStation.SelectedItems = null;
            this.cboStation.SelectedObject = null;
            this.cboStation.ShowAll = false;
            this.cboStation.Size = new System.Drawing.Size(160, 27);
            this.cboStation.TabIndex = 1;
            this.cboStation.TextAll = "";
            this.cboStation.Visible = false;
            // 
            // btnExpandCollapse_
            // 
            this.btnExpandCollapse_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExpandCollapse_.AutoSize = true;
            this.btnExpandCollapse_.DefaultImage = null;
            this.btnExpandCollapse_.Executing = false;
            this.btnExpandCollapse_.Image = global::MelneDor.Report.Properties.Resources.img_tree;
            this.btnExpandCollapse_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExpandCollapse_.Location = new System.Drawing.Point(333, 4);
            this.btnExpandCollapse_.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnExpandCollapse_.Name = "btnExpandCollapse_";
            this.btnExpandCollapse_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            this.btnExpandCollapse_.ShortcutText = "M";
            this.btnExpandCollapse_.Size = new System.Drawing.Size(32, 28);
            this.btnExpandCollapse_.TabIndex = 2;
            this.btnExpandCollapse_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExpandCollapse_.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.chkPrintBy);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(581, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(337, 35);
            this.flowLayoutPanel4.TabIndex = 45;
            // 
            // chkPrintBy
            // 
            this.chkPrintBy.AutoSize = true;
            this.chkPrintBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.chkPrintBy.Checked = true;
            this.chkPrintBy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintBy.Location = new System.Drawing.Point(7, 7);
            this.chkPrintBy.Name = "chkPrintBy";
            this.chkPrintBy.Size = new System.Drawing.Size(94, 23);
            this.chkPrintBy.TabIndex = 312;
            this.chkPrintBy.Text = "បោះពុម្ពដោយ";
            this.chkPrintBy.UseVisualStyleBackColor = false;
            this.chkPrintBy.Visible = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMark_,
            this.colStation_ReportName,
            this.colId,
            this.colPrintBy,
            this.colStatus,
            this.colPrinter,
            this.colAction,
            this.colException,
            this.colAllowPrintBy,
            this.colAllowPrint});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(1, 36);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(918, 493);
            this.dgv.TabIndex = 46;
            // 
            // colMark_
            // 
            this.colMark_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMark_.FillWeight = 25F;
            this.colMark_.HeaderText = "";
            this.colMark_.MinimumWidth = 25;
            this.colMark_.Name = "colMark_";
            this.colMark_.ReadOnly = true;
            this.colMark_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMark_.Width = 25;
            // 
            // colStation_ReportName
            // 
            this.colStation_ReportName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStation_ReportName.DefaultNodeImage = null;
            this.colStation_ReportName.HeaderText = "Station_ReportName";
            this.colStation_ReportName.MinimumWidth = 200;
            this.colStation_ReportName.Name = "colStation_ReportName";
            this.colStation_ReportName.ReadOnly = true;
            this.colStation_ReportName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStation_ReportName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // colPrintBy
            // 
            this.colPrintBy.HeaderText = "PrintBy";
            this.colPrintBy.Name = "colPrintBy";
            this.colPrintBy.ReadOnly = true;
            this.colPrintBy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPrintBy.ThreeState = true;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "Status";
            this.colStatus.MinimumWidth = 100;
            this.colStatus.Name = "colStatus";
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPrinter
            // 
            this.colPrinter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPrinter.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colPrinter.HeaderText = "Printer";
            this.colPrinter.MinimumWidth = 150;
            this.colPrinter.Name = "colPrinter";
            this.colPrinter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPrinter.Width = 150;
            // 
            // colAction
            // 
            this.colAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAction.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAction.HeaderText = "Action";
            this.colAction.MinimumWidth = 20;
            this.colAction.Name = "colAction";
            this.colAction.ReadOnly = true;
            this.colAction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAction.Width = 43;
            // 
            // colException
            // 
            this.colException.HeaderText = "Exception";
            this.colException.Name = "colException";
            this.colException.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colException.Visible = false;
            // 
            // colAllowPrintBy
            // 
            this.colAllowPrintBy.HeaderText = "AllowPrintBy";
            this.colAllowPrintBy.Name = "colAllowPrintBy";
            this.colAllowPrintBy.Visible = false;
            // 
            // colAllowPrint
            // 
            this.colAllowPrint.HeaderText = "AllowPrint";
            this.colAllowPrint.Name = "colAllowPrint";
            this.colAllowPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAllowPrint.Visible = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.finishPanel);
            this.bottomPanel.Controls.Add(this.failPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(1, 529);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(918, 33);
            this.bottomPanel.TabIndex = 47;
            this.bottomPanel.Visible = false;
            // 
            // finishPanel
            // 
            this.finishPanel.BackColor = System.Drawing.Color.Transparent;
            this.finishPanel.Controls.Add(this.pnlAllowPrint);
            this.finishPanel.Controls.Add(this._lblAllowPrint);
            this.finishPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.finishPanel.Location = new System.Drawing.Point(682, 0);
            this.finishPanel.Margin = new System.Windows.Forms.Padding(0);
            this.finishPanel.Name = "finishPanel";
            this.finishPanel.Size = new System.Drawing.Size(109, 33);
            this.finishPanel.TabIndex = 13;
            // 
            // pnlAllowPrint
            // 
            this.pnlAllowPrint.BackColor = System.Drawing.Color.LavenderBlush;
            this.pnlAllowPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAllowPrint.Location = new System.Drawing.Point(3, 10);
            this.pnlAllowPrint.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pnlAllowPrint.Name = "pnlAllowPrint";
            this.pnlAllowPrint.Size = new System.Drawing.Size(13, 13);
            this.pnlAllowPrint.TabIndex = 6;
            // 
            // _lblAllowPrint
            // 
            this._lblAllowPrint.AutoEllipsis = true;
            this._lblAllowPrint.AutoSize = true;
            this._lblAllowPrint.Location = new System.Drawing.Point(19, 8);
            this._lblAllowPrint.Margin = new System.Windows.Forms.Padding(0, 8, 3, 0);
            this._lblAllowPrint.Name = "_lblAllowPrint";
            this._lblAllowPrint.Size = new System.Drawing.Size(87, 19);
            this._lblAllowPrint.TabIndex = 8;
            this._lblAllowPrint.Text = "អាចបោះពុម្ពបាន";
            // 
            // failPanel
            // 
            this.failPanel.BackColor = System.Drawing.Color.Transparent;
            this.failPanel.Controls.Add(this.pnlNotSupportPrint);
            this.failPanel.Controls.Add(this._lblNotSupportPrinte);
            this.failPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.failPanel.Location = new System.Drawing.Point(791, 0);
            this.failPanel.Margin = new System.Windows.Forms.Padding(0);
            this.failPanel.Name = "failPanel";
            this.failPanel.Size = new System.Drawing.Size(127, 33);
            this.failPanel.TabIndex = 17;
            // 
            // pnlNotSupportPrint
            // 
            this.pnlNotSupportPrint.BackColor = System.Drawing.Color.LavenderBlush;
            this.pnlNotSupportPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNotSupportPrint.Location = new System.Drawing.Point(3, 10);
            this.pnlNotSupportPrint.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pnlNotSupportPrint.Name = "pnlNotSupportPrint";
            this.pnlNotSupportPrint.Size = new System.Drawing.Size(13, 13);
            this.pnlNotSupportPrint.TabIndex = 6;
            // 
            // _lblNotSupportPrinte
            // 
            this._lblNotSupportPrinte.AutoEllipsis = true;
            this._lblNotSupportPrinte.AutoSize = true;
            this._lblNotSupportPrinte.Location = new System.Drawing.Point(19, 8);
            this._lblNotSupportPrinte.Margin = new System.Windows.Forms.Padding(0, 8, 3, 0);
            this._lblNotSupportPrinte.Name = "_lblNotSupportPrinte";
            this._lblNotSupportPrinte.Size = new System.Drawing.Size(98, 19);
            this._lblNotSupportPrinte.TabIndex = 8;
            this._lblNotSupportPrinte.Text = "មិនទាន់ដល់ជំហ៊ាន";
            // 
            // chkMarkAll_
            // 
            this.chkMarkAll_.AutoCheck = false;
            this.chkMarkAll_.AutoSize = true;
            this.chkMarkAll_.Location = new System.Drawing.Point(7, 42);
            this.chkMarkAll_.Name = "chkMarkAll_";
            this.chkMarkAll_.Size = new System.Drawing.Size(15, 14);
            this.chkMarkAll_.TabIndex = 48;
            this.chkMarkAll_.UseVisualStyleBackColor = true;
            // 
            // PrintReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrintReportDialog";
            this.Text = "PrintReportDialog";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.finishPanel.ResumeLayout(false);
            this.finishPanel.PerformLayout();
            this.failPanel.ResumeLayout(false);
            this.failPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnStartPrint;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExTextbox txtSearch;
        private Zentalia.Component.ExSearchCombo cboStation;
        private Zentalia.Component.TreeGridView dgv;
        private System.Windows.Forms.CheckBox chkPrintBy;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.FlowLayoutPanel finishPanel;
        private System.Windows.Forms.Panel pnlAllowPrint;
        private System.Windows.Forms.Label _lblAllowPrint;
        private System.Windows.Forms.FlowLayoutPanel failPanel;
        private System.Windows.Forms.Panel pnlNotSupportPrint;
        private System.Windows.Forms.Label _lblNotSupportPrinte;
        /// <summary>
        /// colId, colException, colAllowPrintBy and colAllowPrint are hidden. They carry per-row
        /// data that the cell handlers and the print loop read back.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMark_;
        private Zentalia.Component.TreeGridColumn colStation_ReportName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPrintBy;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewComboBoxColumn colPrinter;
        private System.Windows.Forms.DataGridViewLinkColumn colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colException;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllowPrintBy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllowPrint;
        private Zentalia.Component.ExButtonLoading btnExpandCollapse_;
        /// <summary>
        /// Sits over the mark column's header as a select-all box. Its state is derived from the
        /// row marks.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMarkAll_;

        #endregion
    }
}
