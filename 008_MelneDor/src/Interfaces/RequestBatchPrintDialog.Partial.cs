/*
 * Shows the given requests as a tree, lets the user pick an installed printer and prints one
 * report per top-level row, recording a print status on each row. On load, Bind, Read, InitEvent
 * and generateFirstRows run in that order and build only the top level: one row per request group
 * and one per ungrouped request. Deeper levels (group ranges, then requests) are built on demand
 * when a node expands. Save runs printingBatch through dgv.RunAsync, and every grid read or write
 * inside it goes through InvokeRequireDatagridview. The isDispose flag links the closing handler
 * to that loop, stopping grid updates and further printing once the user confirms closing
 * mid-print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Component;
using System.Linq;
using Zentalia.Base.Helpers;
using System.Drawing.Printing;
using MelneDor.Report.Helpers;
using MelneDor.Helpers;
using Zentalia.Component.Helpers;
using MelneDor.Report.Interfaces;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.Helpers;
using Action = System.Action;
using ReportAPI = MelneDor.Logics.TBaseAPILogic<MelneDor.Domain.Models.ReportSource, int, MelneDor.Report.Logics.ReportDynamicAPILogic>;

namespace MelneDor.Interfaces
{
    public partial class RequestBatchPrintDialog : ExDialog, global::Zentalia.Component.Helpers.IDialog
    {
        #region Constructor

        /// <summary>
        /// Full source list; every grouping, range lookup and id collection in the dialog filters
        /// this list, so it must hold each request of every group shown.
        /// </summary>
        public List<RequestListModel> RequestListModels
        {
            get; set;
        }

        /// <summary>
        /// Report definition used for printing and previewing: its Script chooses the data
        /// endpoint, FileName the layout, and Id and Name go into the request and the title.
        /// </summary>
        public ReportSource ReportSource
        {
            get; set;
        }

        public GeneralProcess Flag
        {
            get;set;
        }

        /// <summary>
        /// Background colours picked by row.Index % 2 in generateFirstRows: row 0 is White, row 1
        /// WhiteSmoke, row 2 White again.
        /// </summary>
        private readonly System.Drawing.Color[] _alternative = new System.Drawing.Color[]{System.Drawing.Color.White,System.Drawing.Color.WhiteSmoke};
        /// <summary>
        /// Set to true once the user confirms closing while printing; from then on
        /// InvokeRequireDatagridview skips all grid work and printingBatch breaks before its next
        /// print call.
        /// </summary>
        private bool isDispose = false;

        public RequestBatchPrintDialog(List<RequestListModel> requestListModels,ReportSource reportSource)
        {
            InitializeComponent();
            this.ReportSource = reportSource;
            this.RequestListModels = requestListModels;
            // A null reportSource leaves the title as the print resource text followed by a space.
            this.Text = $"{Zentalia.Domain.Resources.Print} {reportSource?.Name ?? string.Empty}";
        }

        #endregion

        #region Bind

        /// <summary>
        /// InstalledPrinters is a non-generic collection, so OfType&lt;string&gt; turns it into a
        /// string array; with no printers installed nothing is selected and Save's validator stops
        /// printing.
        /// </summary>
        public void Bind()
        {
            cboPrinter.Items.AddRange(PrinterSettings.InstalledPrinters.OfType<string>().ToArray());
            if (cboPrinter.Items.Count > 0)
                cboPrinter.SelectedIndex = 0;
        }
        #endregion

        #region InitEvent

        /// <summary>
        /// Must run before generateFirstRows, because that method looks up the "folder" and
        /// "empty_file" images added here and uses the row height set here.
        /// </summary>
        public void InitEvent()
        {
            colPrintStatus.ImageList = Constants.PrintProcessImageList;
            colRequestDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime], DataGridViewContentAlignment.MiddleCenter);
            _colView.DefaultCellStyle.NullValue = MelneDor.Properties.Resources.View;

            dgv.CellContentClick += Dgv_CellContentClick;
            dgv.NodeExpanded += dgv_NodeExpanded;
            dgv.KeyDown += dgv_KeyDown;

            // Replaces the selection colour set in the designer.
            dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;

            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.ShowLines = true;
            dgv.ChangeCursor(Cursors.Hand, _colView, colPrintStatus);

            dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            dgvImageList.ImageSize = new Size(14, 14);
            dgvImageList.Images.Add("folder", MelneDor.Properties.Resources.folder);
            dgvImageList.Images.Add("empty_file", MelneDor.Properties.Resources.empty_file);
            dgvImageList.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;

            this.FormClosing += RequestBatchPrintDialog_FormClosing;
            this.FormClosed += RequestBatchPrintDialog_FormClosed;
        }

        /// <summary>
        /// Builds children lazily each time a node expands; clearing first removes the hidden
        /// placeholder and any children from an earlier expansion, so repeated expansions never
        /// duplicate rows.
        /// </summary>
        private void dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            if (!(e.Node.Tag is RequestListModel listModel)) return;
            e.Node.Nodes.Clear();
            if (listModel.Type == RequestListModelType.RequestGroup)
            {
                // One node per range in the group: ordering by range number before GroupBy fixes
                // the node order, because GroupBy keeps the order of first appearance. Example:
                // group 7 with two requests in range no 2 and one in range no 1 gives two nodes,
                // range 1 then range 2.
                var q = RequestListModels.Where(x => x.RequestGroupId == listModel.RequestGroupId)
                                         .OrderBy(x => x.RequestGroupRangeNo)
                                         .GroupBy(x => x.RequestGroupRangeId)
                                         .Select(x => new RequestListModel(x.First())).ToList();
                if (q.Any())
                {
                    foreach (var model in q)
                    {
                        TreeGridNode node1 = e.Node.Nodes.Add();
                        // Marks the node's model as a range so a later expansion or a View click
                        // takes the range branch.
                        model.Type = RequestListModelType.RequestGroupRange;
                        node1.Tag = model;
                        node1.Height = dgv.RowTemplate.Height;
                        node1.Image = dgvImageList.Images["folder"];
                        node1.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = model.RequestGroupRangeNo;
                        // A hidden empty child makes the tree draw an expand glyph before the real
                        // children exist; it is cleared on expansion.
                        TreeGridNode child = node1.Nodes.Add(new object[] { });
                        child.Visible = false; // For Show Expand
                    }
                }
            }
            else if (listModel.Type == RequestListModelType.RequestGroupRange)
            {
                // Request leaves get no placeholder, so they cannot expand, and no status value is
                // set on them.
                foreach (var request in RequestListModels.Where(x => x.RequestGroupRangeId == listModel.RequestGroupRangeId))
                {
                    TreeGridNode subNode1 = e.Node.Nodes.Add();
                    subNode1.Tag = request;
                    subNode1.Height = dgv.RowTemplate.Height;
                    subNode1.Image = dgvImageList.Images["empty_file"];
                    subNode1.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = request.RequestNo;
                    subNode1.Cells[colLastStatusTransitionDate.Name].Value = request.LastStatusTranitionDate;
                    subNode1.Cells[colRequestBy.Name].Value = String.IsNullOrEmpty(request.RequestBy) ? "-" : request.RequestBy;
                    // Dates at or before Consts.MIN_DATE are treated as missing and shown as "-".
                    subNode1.Cells[colRequestDate.Name].Value = request.RequestDate <= Consts.MIN_DATE ? "-" : request.RequestDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime]);
                    subNode1.Cells[colBranch.Name].Value = request.BranchCode + " " + request.BranchName;
                }
            }
        }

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

        /// <summary>
        /// Opens a preview for the clicked View link; exceptions are caught here and shown, since
        /// this async void handler has no caller to receive them.
        /// </summary>
        async void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.ColumnIndex == _colView.Index)
                {
                    var currentNode = dgv.CurrentNode;
                    // The report targets the current node, not e.RowIndex, and nothing happens if
                    // that node carries no model.
                    if (!(currentNode.Tag is RequestListModel listModel)) return;


                    var json = "";
                    var requestId = new List<long>();
                    // Collects the request ids the row stands for: one id for a request, or every
                    // distinct id in its group or range; a model of any other type yields an empty
                    // list.
                    if (listModel.Type == RequestListModelType.Request)
                    {
                        requestId.Add(listModel.Id);
                    }
                    else if (listModel.Type == RequestListModelType.RequestGroup)
                    {
                        requestId = RequestListModels.Where(x => x.RequestGroupId == listModel.RequestGroupId)
                                                     .Select(x => x.Id)
                                                     .Distinct()
                                                     .ToList();
                    }
                    else if (listModel.Type == RequestListModelType.RequestGroupRange)
                    {
                        requestId = RequestListModels.Where(x => x.RequestGroupRangeId == listModel.RequestGroupRangeId)
                                                     .Select(x => x.Id)
                                                     .Distinct()
                                                     .ToList();
                    }

                    var idsParameters = requestId.Select(x => new { Id = x });
                    // The request body pairs the id objects under Key with the report source id
                    // under Value.
                    json = ReportAPI.Instance.Serializer.Serialize(new { Key = idsParameters, Value = this.ReportSource.Id }); // Left is Object, Right is ReportSourceId, that why we need this logic in Client side.
                    DataSet dataSet = null;
                    // Reports with no Script use the batch-request endpoint; otherwise the script
                    // text is sent with the same body.
                    if (string.IsNullOrEmpty(ReportSource.Script))
                    {
                        dataSet = await dgv.RunAsync(() => ReportAPI.Instance.DynamicReportBatchRequest(json));
                    }
                    else
                    {
                        dataSet = await dgv.RunAsync(() => ReportAPI.Instance.DynamicReportCustom(ReportSource.Script, json));
                    }
                    if (dataSet != null)
                    {
                        // Loading the report also goes through dgv.RunAsync, and the viewer opens
                        // only if a document came back.
                        var reportDocument = await dgv.RunAsync(() =>
                        {
                            var report = ReportHelper.Instance.Load(ReportSource.FileName, dataSet.Tables.OfType<DataTable>().ToList());
                            report.SummaryInfo.ReportTitle = ReportSource.Name;
                            return report;
                        });
                        if (reportDocument != null)
                        {
                            var dialog = new DialogReportViewer(reportDocument, Section.LV);
                            dialog.Text = ReportSource.Name;
                            dialog.ShowDialog();
                            dialog = null;
                        }
                    }
                    else
                    {
                        // A null data set is shown as NoDatasToPrint on the node rather than as an
                        // error.
                        currentNode.Cells[colPrintStatus.Name].Value = PrintProcess.NoDatasToPrint;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        private void RequestBatchPrintDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Steps in only while the grid is executing: a Yes marks the dialog disposed, hides and
        /// disposes it; any other answer cancels the close. When idle, the form closes as usual.
        /// </summary>
        private void RequestBatchPrintDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgv.Executing)
            {
                if (!isDispose)
                {
                    var dialog0 = MsgBox.ShowQuestion(string.Format(global::MelneDor.Properties.Resources.PrintingDoesNotCompleteDoYouWantTo_, MelneDor.Properties.Resources.CloseString), Text, false);
                    if (dialog0 == DialogResult.Yes)
                    {
                        isDispose = true;
                        base.Hide();
                        base.Dispose();
                    }
                    else
                    {
                        e.Cancel = true;
                        isDispose = false;
                    }
                }
                else
                {

                }
            }
        }
        #endregion

        #region InValid

        /// <summary>
        /// No input is checked here; the method always returns false.
        /// </summary>
        public bool InValid()
        {
            var result = false;
            return result;
        }
        #endregion

        #region Read

        /// <summary>
        /// Counts every model in the list, not the rows shown: a group of three requests plus one
        /// ungrouped request gives 4 while the grid shows 2 rows.
        /// </summary>
        public void Read()
        {
            _lblSummary.Text = $"{Domain.Resources.TotalRequest}: {RequestListModels.Count}";
        }

        /// <summary>
        /// Grouped models share the key (RequestGroupId, null), giving one row per group; models
        /// with RequestGroupId of 0 or less are keyed by their own Id. After the descending
        /// LastUpdate sort, the most recently updated model stands for its group.
        /// </summary>
        void generateFirstRows()
        {
            var q = RequestListModels.OrderByDescending(x => x.LastUpdate)
                                     .ThenByDescending(x => x.LastStatusTranitionDate)
                                     .ThenBy(x => x.Type)
                                     .GroupBy(x => new { x.RequestGroupId, Request = x.RequestGroupId > 0 ? null : (object)x.Id })
                                     .Select(x => new RequestListModel(x.First())).ToList();

            foreach (var model in q)
            {
                var row = dgv.Nodes.Add(new object[] { });
                var font = dgv.DefaultCellStyle.Font;
                var ba = _alternative[row.Index % 2];
                // The row type is set here from RequestGroupId, whatever Type the source model
                // had.
                model.Type = model.RequestGroupId > 0 ? RequestListModelType.RequestGroup : RequestListModelType.Request;
                row.Tag = model;
                row.Height = dgv.RowTemplate.Height;
                row.DefaultCellStyle.BackColor = ba;
                row.Cells[colLastStatusTransitionDate.Name].Value = model.LastStatusTranitionDate;
                // Only top-level rows get an initial status; printingBatch reads this cell to
                // decide what to skip.
                row.Cells[colPrintStatus.Name].Value = PrintProcess.Waiting;
                row.Cells[colBranch.Name].Value = model.BranchCode + " " + model.BranchName;
                if (model.Type == RequestListModelType.Request)
                {
                    row.Cells[colRequestBy.Name].Value = String.IsNullOrEmpty(model.RequestBy) ? "-" : model.RequestBy;
                    row.Cells[colRequestDate.Name].Value = model.RequestDate <= Consts.MIN_DATE ? "-" : model.RequestDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime]);
                    row.Image = dgvImageList.Images["empty_file"];
                    row.Cells[colRequestGroup_Request.Name].Value = model.RequestNo;
                }
                else if (model.Type == RequestListModelType.RequestGroup)
                {
                    row.Image = dgvImageList.Images["folder"];
                    row.Cells[colRequestGroup_Request.Name].Value = model.RequestGroupNo;
                    row.Cells[colRequestGroup_Request.Name].Style.Font = new Font(dgv.DefaultCellStyle.Font, FontStyle.Bold);
                    // Hidden placeholder so the group row shows an expand glyph; dgv_NodeExpanded
                    // replaces it with the range nodes.
                    TreeGridNode child = row.Nodes.Add(new object[] { });
                    child.Visible = false;
                }
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Once isDispose is set, the action is dropped. Otherwise, off the UI thread it runs
        /// through Invoke, which blocks until the action finishes, so values it assigns to captured
        /// locals are set before the caller goes on.
        /// </summary>
        private void InvokeRequireDatagridview(Action action)
        {
            if (!isDispose)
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
        }

        private void ChangeStatus(TreeGridNode row, PrintProcess status)
        {
            InvokeRequireDatagridview(() =>
            {
                row.Cells[colPrintStatus.Name].Value = status;
            });
        }

        /// <summary>
        /// Walks only top-level rows, so each group prints as one report covering all its request
        /// ids. The grid is read and written only through InvokeRequireDatagridview, which lets
        /// this loop run inside dgv.RunAsync.
        /// </summary>
        bool printingBatch(string printerName)
        {
            foreach (var node in dgv.Nodes)
            {
                PrintProcess status = PrintProcess.Waiting;
                var requestIds = new List<long>();
                var requestNo = string.Empty;
                InvokeRequireDatagridview(() =>
                {
                    if (node.Tag is RequestListModel listModel)
                    {
                        if (listModel.Type == RequestListModelType.Request)
                        {
                            requestIds.Add(listModel.Id);
                        }
                        else if (listModel.Type == RequestListModelType.RequestGroup)
                        {
                            requestIds = RequestListModels.Where(x => x.RequestGroupId == listModel.RequestGroupId)
                                                         .Select(x => x.Id)
                                                         .Distinct()
                                                         .ToList();
                        }
                        else if (listModel.Type == RequestListModelType.RequestGroupRange)
                        {
                            requestIds = RequestListModels.Where(x => x.RequestGroupRangeId == listModel.RequestGroupRangeId)
                                                         .Select(x => x.Id)
                                                         .Distinct()
                                                         .ToList();
                        }
                    }
                    // The first-column text (request number or group number) is later passed to
                    // the print call with the report.
                    requestNo = node.Cells[colRequestGroup_Request.Name].Value?.ToString() ?? string.Empty;
                    // An empty status cell counts as Waiting; the hidden exception cell is cleared
                    // so an earlier error message does not linger.
                    status = (PrintProcess)(node.Cells[colPrintStatus.Name].Value ?? PrintProcess.Waiting);
                    node.Cells[colException.Name].Value = null;
                });

                // Rows already Ready are skipped, so starting again prints only rows left Waiting,
                // NoDatasToPrint or Error.
                if (status == PrintProcess.Ready) continue;

                try
                {
                    // Status moves through GettingDatas, GenerateReport, Printing and Ready, so
                    // the row shows the stage reached if a later step fails.
                    ChangeStatus(node, PrintProcess.GettingDatas);
                    var idsParameters = requestIds.Select(x => new { Id = x });
                    var json = ReportAPI.Instance.Serializer.Serialize(new { Key = idsParameters, Value = this.ReportSource.Id }); // Left is Object, Right is ReportSourceId, that why we need this logic in Client side.
                    DataSet dataSet = null;
                    if (string.IsNullOrEmpty(ReportSource.Script))
                    {
                        dataSet = ReportAPI.Instance.DynamicReportBatchRequest(json);
                    }
                    else
                    {
                        dataSet = ReportAPI.Instance.DynamicReportCustom(ReportSource.Script, json);
                    }

                    if (dataSet == null)
                    {
                        ChangeStatus(node, PrintProcess.NoDatasToPrint);
                        continue;
                    }
                    ChangeStatus(node, PrintProcess.GenerateReport);

                    var report = ReportHelper.Instance.Load(ReportSource.FileName, dataSet.Tables.OfType<DataTable>().ToList());
                    report.SummaryInfo.ReportTitle = ReportSource.Name;
                    ChangeStatus(node, PrintProcess.Printing);
                    // Checked after the report is generated and before printing, so a confirmed
                    // close ends the loop without sending that report.
                    if (isDispose) break;
                    ReportHelper.Instance.Print(report, printerName, requestNo);
                    ChangeStatus(node, PrintProcess.Ready);
                }
                catch (Exception ex)
                {
                    InvokeRequireDatagridview(() =>
                    {
                        node.Cells[colPrintStatus.Name].Value = PrintProcess.Error;
                        node.Cells[colException.Name].Value = ex.Message;
                    });
                }
            }
            return true;
        }
        /// <summary>
        /// Returns at once while a run is already executing, so a second click cannot start a
        /// parallel print loop.
        /// </summary>
        public async void Save()
        {
            if (!Validator.IsSelected(cboPrinter, TabAlignment.Right)) return;
            if (dgv.Executing)
            {
                return;
            }
            // Expanded top-level rows are collapsed before printing starts.
            var expandedNodes = dgv.Nodes.Where(x => x.IsExpanded);
            foreach (var node in expandedNodes)
            {
                node.Collapse();
            }
            // The printer name is read on the UI thread before the loop starts, so the loop never
            // touches the combo box.
            var printerName = cboPrinter.Text;
            var isDone = await dgv.RunAsync(() => printingBatch(printerName));
        }

        #endregion

        #region IDialog Members

        public void ViewChangeLog()
        {
        }
        public void Write()
        {
        }

        #endregion

        #region Control Event

        /// <summary>
        /// Closing goes through the FormClosing handler, which asks for confirmation if printing is
        /// still running.
        /// </summary>
        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }
        #endregion

        #region RefreshGridView

        private void refreshGridView()
        {
        }
        #endregion

        #region Events
        /// <summary>
        /// InitEvent must come before generateFirstRows, because the rows use the images and row
        /// height it sets up.
        /// </summary>
        void RequestBatchPrintDialog_Load(object sender, EventArgs e)
        {
            this.Bind();
            this.Read();
            this.InitEvent();
            this.generateFirstRows();
        }
        #endregion
    }
}
