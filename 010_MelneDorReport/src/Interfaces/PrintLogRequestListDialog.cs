/*
 * Shows a mixed list of request models as a tree of group, range and request rows, lets the user
 * tick rows, and returns the ticked requests. The constructor runs InitEvent, which sets up the
 * grid, fills the image list and wires the handlers, before Read builds the tree through
 * AddNodeLevelOne. Ticking a mark cell commits at once and spreads the tick to rows that share the
 * group or range and service status. It then updates the three-state header box and the
 * selected-count label. Save expands the first two levels, collects the ticked rows whose model is
 * a Request, stores them in ResultModels and sets DialogResult to OK.
 */
using Zentalia.Base.Helpers;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Report.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FormatHelper = Zentalia.Component.Helpers.FormatHelper;

namespace MelneDor.Report.Interfaces
{
    public partial class PrintLogRequestListDialog : ExDialog, IDialog
    {
        #region Variable
        /// <summary>
        /// Background colours for top-level rows, chosen by the parity of the node index: index 0
        /// gets White, index 1 gets WhiteSmoke, index 2 gets White again.
        /// </summary>
        private Color[] _alternative = { Color.White, Color.WhiteSmoke };
        #endregion

        #region Constructor
        /// <summary>
        /// Order matters here: InitEvent adds the folder and empty_file images and wires the grid
        /// handlers before Read builds the tree. That way the images are found by key and the
        /// handlers are in place before any node is added or expanded.
        /// </summary>
        public PrintLogRequestListDialog(List<RequestListModel> requests, GeneralProcess flag)
        {
            InitializeComponent();

            RequestListModels = requests;
            Flag = flag;

            // Editing is turned off for the Remove and View flags and on for every other flag.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = Resources.CollectRequest;

            // Bind
            Bind();

            // Event
            InitEvent();

            // Read
            Read();

        }
        #endregion

        #region Properties

        /// <summary>
        /// Holds group, range and request models in one list; AddNodeLevelOne builds each tree
        /// level by filtering this list on Type and ids.
        /// </summary>
        public List<RequestListModel> RequestListModels { get; set; }

        /// <summary>
        /// Save is the only code here that sets this, and it sets it to the ticked Request models.
        /// </summary>
        public List<RequestListModel> ResultModels { get; set; }

        public List<RequestListModel> _selectedRequests { get; set; }
        public GeneralProcess Flag { get; set; }
        #endregion

        #region Methods

        public void Bind()
        {

        }

        public void InitEvent()
        {
            dgv.AllowRowNotFound = false;

            // The grid is made editable and then every column except the mark column is locked, so
            // the check box is the only cell a user can change. EditOnEnter replaces the
            // designer's EditProgrammatically so that clicking the check box edits it directly.
            dgv.ReadOnly = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.Columns.OfType<DataGridViewColumn>()
                .Where(x => x.Name != colMark_.Name)
                .ToList()
                .ForEach(x => x.ReadOnly = true);
            dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.ShowLines = true;

            colLastStatusTransitionDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime]);
            colRequestDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.ReportDate]);

            // With AutoCheck off, clicking does not toggle the header box. Its Checked value still
            // holds the state from before the click, which _chkMarkAll_Click reads;
            // ChangeHeaderChecked sets the shown state afterward.
            _chkMarkAll.AutoCheck = false;
            _chkMarkAll.Cursor = Cursors.Hand;
            _chkMarkAll.Click += _chkMarkAll_Click;

            // Colour depth and size are set before the images are added, so both keyed images use
            // 32-bit colour at 14 by 14.
            dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            dgvImageList.ImageSize = new System.Drawing.Size(14, 14);
            dgvImageList.Images.Add("folder", Resources.folder);
            dgvImageList.Images.Add("empty_file", Resources.empty_file);
            dgvImageList.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;

            dgv.NodeExpanded += dgv_NodeExpanded;
            dgv.KeyDown += dgv_KeyDown;
            dgv.CellValueChanged += dgv_CellValueChanged;
            dgv.CurrentCellDirtyStateChanged += dgv_CurrentCellDirtyStateChanged;

            btnExpandCollapse_.Click += btnExpandCollapse__Click;
        }

        public bool InValid()
        {
            bool isValid = false;

            return isValid;
        }

        public void Read()
        {
            // The count label starts at zero; dgv_CellValueChanged rewrites it with the number of
            // ticked Request rows.
            _lblSelectedRequest.Text = Resources.SelectedRequest + " (0)";
            AddNodeLevelOne(RequestListModels);
        }

        public void Write()
        {

        }

        public void Save()
        {
            // Every top-level node and every range node is expanded before dgv.Rows is scanned, so
            // the scan covers the rows nested under groups and ranges.
            var nodes = dgv.Nodes.OfType<TreeGridNode>().ToList();
            foreach (var node in nodes)
            {
                node.Expand();
                foreach (var child in node.Nodes.OfType<TreeGridNode>().ToList())
                {
                    child.Expand();
                }
            }
            // Only ticked rows whose model Type is Request are kept, so ticked range rows never
            // enter the result. The cast relies on every row carrying a RequestListModel tag,
            // which AddNodeLevelOne sets.
            var selected = dgv.Rows.OfType<DataGridViewRow>().Where(r => Parse.ToBoolean(r.Cells[colMark_.Name].Value?.ToString())).Select(r => (RequestListModel)r.Tag).Where(r => r.Type == RequestListModelType.Request).ToList();
            // If nothing qualifies, DialogResult is not set, the dialog stays open and
            // ResultModels keeps its previous value.
            if (selected?.Any() ?? false)
            {
                ResultModels = selected;
                DialogResult = DialogResult.OK;
            }

        }

        public void ViewChangeLog()
        {

        }
        #endregion

        #region Button

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        #endregion

        #region DataGridView

        /// <summary>
        /// Reads the state from before the click (AutoCheck is off) and writes its opposite to
        /// every grid row. Checked is also true in the Indeterminate state, so clicking a partly
        /// ticked header unticks all rows. Rows under collapsed nodes are not in dgv.Rows and keep
        /// their marks.
        /// </summary>
        private void _chkMarkAll_Click(object sender, EventArgs e)
        {
            var check = _chkMarkAll.Checked;
            dgv.Rows.OfType<DataGridViewRow>()
                    .ToList().ForEach(r => r.Cells[colMark_.Name].Value = !check);
        }

        /// <summary>
        /// Sets the header box from the count of marked rows: none gives Unchecked, all gives
        /// Checked, and anything between gives Indeterminate. For example, 3 of 5 ticked shows
        /// Indeterminate. An empty mark cell counts as unticked, and an empty grid gives Unchecked.
        /// </summary>
        private void ChangeHeaderChecked()
        {
            var rows = dgv.Rows.OfType<DataGridViewRow>();
            var rowCount = rows.Count();
            var chkCount = rows.Where(x => (bool?)x.Cells[colMark_.Name].Value ?? false).Count();

            _chkMarkAll.CheckState = chkCount == 0 ? CheckState.Unchecked : (chkCount == rowCount ? CheckState.Checked : CheckState.Indeterminate);
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes reported for the header row or header column are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {

            }
            else
            {
                if (e.ColumnIndex == colMark_.Index)
                {
                    ChangeHeaderChecked();
                    var row = dgv.Rows[e.RowIndex];
                    // The tick value to spread comes from the changed row, while the scope used
                    // below comes from the current row's model.
                    bool rangCheck = ((bool)row.Cells[colMark_.Name].Value);

                    if (dgv.CurrentRow?.Tag is RequestListModel rm)
                    {
                        // A Request model covers both top-level group rows and request rows under
                        // ranges. It spreads the tick to every row with the same RequestGroupId
                        // and ServiceStatusId, which includes the group's range rows when their
                        // status matches.
                        if (rm.Type == RequestListModelType.Request)
                        {
                            dgv.Rows.OfType<DataGridViewRow>().ToList().ForEach(r =>
                            {
                                if (r.Tag is RequestListModel rx)
                                {
                                    if (rm.RequestGroupId == rx.RequestGroupId &&
                                        rm.ServiceStatusId == rx.ServiceStatusId)
                                    {
                                        r.Cells[colMark_.Name].Value = rangCheck;
                                        ChangeHeaderChecked();
                                    }
                                }
                            });
                        }
                        else if (rm.Type == RequestListModelType.RequestGroupRange)
                        {
                            // A range row spreads the tick to rows that share its
                            // RequestGroupRangeId and ServiceStatusId, meaning its own request
                            // rows with the same status.
                            dgv.Rows.OfType<DataGridViewRow>().ToList().ForEach(r =>
                            {
                                if (r.Tag is RequestListModel rx)
                                {
                                    if (rm.RequestGroupRangeId == rx.RequestGroupRangeId &&
                                        rm.ServiceStatusId == rx.ServiceStatusId)
                                    {
                                        r.Cells[colMark_.Name].Value = rangCheck;
                                        ChangeHeaderChecked();
                                    }
                                }
                            });
                        }
                    }

                    // The label counts only ticked rows whose model is a Request and formats the
                    // number with the quantity format; ticked range rows are not counted.
                    var selected = dgv.Rows.OfType<DataGridViewRow>().Where(r => Parse.ToBoolean(r.Cells[colMark_.Name].Value?.ToString())).Select(r => (RequestListModel)r.Tag).Where(r => r.Type == RequestListModelType.Request).ToList();
                    _lblSelectedRequest.Text = Resources.SelectedRequest + $" ({selected.Count.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity])})";
                }
            }
        }

        /// <summary>
        /// Reapplies the mark of the row at RowIndex to related rows, matching the same way as
        /// dgv_CellValueChanged: group and status for a Request model, range and status for a
        /// range. Unlike the change handler, it takes both the value and the scope from this one
        /// row. A missing mark value is read through Parse.ToBoolean rather than cast.
        /// </summary>
        private void ReCheck(int RowIndex)
        {
            var row = dgv.Rows[RowIndex];
            bool rangCheck = Parse.ToBoolean(row.Cells[colMark_.Name].Value?.ToString());
            if (row?.Tag is RequestListModel rm)
            {
                if (rm.Type == RequestListModelType.Request)
                {
                    dgv.Rows.OfType<DataGridViewRow>().ToList().ForEach(r =>
                    {
                        if (r.Tag is RequestListModel rx)
                        {
                            if (rm.RequestGroupId == rx.RequestGroupId &&
                                rm.ServiceStatusId == rx.ServiceStatusId)
                            {
                                r.Cells[colMark_.Name].Value = rangCheck;
                                ChangeHeaderChecked();
                            }
                        }
                    });
                }
                else if (rm.Type == RequestListModelType.RequestGroupRange)
                {
                    dgv.Rows.OfType<DataGridViewRow>().ToList().ForEach(r =>
                    {
                        if (r.Tag is RequestListModel rx)
                        {
                            if (rm.RequestGroupRangeId == rx.RequestGroupRangeId &&
                                rm.ServiceStatusId == rx.ServiceStatusId)
                            {
                                r.Cells[colMark_.Name].Value = rangCheck;
                                ChangeHeaderChecked();
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Commits a check box edit as soon as the cell becomes dirty, so CellValueChanged fires on
        /// the click itself rather than when the cell loses focus.
        /// </summary>
        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Expanding a range node puts its child rows into dgv.Rows, and ReCheck gives them the
        /// range row's tick state. Expanding a group row, whose model is a Request, does not
        /// trigger a re-check.
        /// </summary>
        private void dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            if (e.Node.Tag is RequestListModel rm)
            {
                if (rm.Type != RequestListModelType.Request)
                {
                    // re-check
                    ReCheck(e.Node.RowIndex);
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch. The top level holds models of Request type or with a
        /// negative RequestGroupId, newest RequestDate first. Under a Request row come its group's
        /// range models in RequestGroupRangeId order. Under each range come the Request models of
        /// that group and range in RequestNo order.
        /// </summary>
        private void AddNodeLevelOne(List<RequestListModel> requestListModels)
        {
            dgv.Nodes.Clear();
            var requests = requestListModels.Where(x => x.Type == RequestListModelType.Request || x.RequestGroupId < 0).OrderByDescending(x => x.RequestDate);
            if (requests?.Any() ?? false)
            {
                foreach (var res in requests)
                {
                    var nodeL1 = dgv.Nodes.Add();
                    var defaultFont = dgv.DefaultCellStyle.Font;
                    var alternativeColor = _alternative[nodeL1.Index % 2];

                    nodeL1.Tag = res;
                    nodeL1.Height = dgv.RowTemplate.Height;
                    nodeL1.DefaultCellStyle.BackColor = alternativeColor;
                    // These cells are filled from the top-level model itself; for a top-level
                    // model that is not a Request, they are the only values shown.
                    nodeL1.Cells[colService.Name].Value = res.Service;
                    nodeL1.Cells[colLastStatusTransitionDate.Name].Value = res.LastStatusTranitionDate;
                    nodeL1.Cells[colAddRequestBy.Name].Value = res.CreatedBy;
                    nodeL1.Cells[colBranch.Name].Value = res.BranchCode + " " + res.BranchName;
                    nodeL1.Cells[colMark_.Name].ReadOnly = false;
                    if (res.Type == RequestListModelType.Request)
                    {
                        // A group row shows the service, dates, author and branch of the first
                        // Request in the same group, replacing the values set above from the group
                        // model. With no such Request, the group model's own values are kept.
                        var refRequest = requestListModels.FirstOrDefault(x => x.Type == RequestListModelType.Request && x.RequestGroupId == res.RequestGroupId) ?? res;
                        nodeL1.Cells[colRequestGroup_Request.Name].Style.Font = new Font(defaultFont, FontStyle.Bold);
                        nodeL1.Cells[colService.Name].Value = refRequest.Service;
                        nodeL1.Cells[colLastStatusTransitionDate.Name].Value = refRequest.LastStatusTranitionDate;
                        nodeL1.Cells[colAddRequestBy.Name].Value = refRequest.CreatedBy;
                        nodeL1.Cells[colBranch.Name].Value = refRequest.BranchCode + " " + refRequest.BranchName;
                        // On group rows the hidden Id cell holds the group id, not a request id.
                        nodeL1.Cells[colId.Name].Value = res.RequestGroupId;
                        nodeL1.Cells[colRequestGroup_Request.Name].Value = res.RequestNo;
                        nodeL1.Image = dgvImageList.Images["folder"];

                        var rangeRequests = requestListModels.Where(x => x.Type == RequestListModelType.RequestGroupRange && x.RequestGroupId == res.RequestGroupId).OrderBy(x => x.RequestGroupRangeId);
                        if (rangeRequests?.Any() ?? false)
                        {
                            foreach (var gRange in rangeRequests)
                            {
                                var nodeL2 = nodeL1.Nodes.Add();
                                nodeL2.Tag = gRange;
                                nodeL2.Height = dgv.RowTemplate.Height;
                                nodeL2.Image = dgvImageList.Images["folder"];
                                nodeL2.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = gRange.RequestNo;
                                nodeL2.Cells[dgv.Columns[colId.Name].Index].Value = gRange.RequestGroupRangeId;
                                // A group with at least one range starts expanded, and a range
                                // with at least one request also starts expanded through
                                // nodeL2.Expand below.
                                nodeL1.Expand();
                                var requestChilds = requestListModels.Where(x => x.Type == RequestListModelType.Request && x.RequestGroupId == res.RequestGroupId && x.RequestGroupRangeId == gRange.RequestGroupRangeId).OrderBy(x => x.RequestNo);
                                foreach (var r in requestChilds)
                                {
                                    var nodeL3 = nodeL2.Nodes.Add();
                                    nodeL3.Tag = r;
                                    nodeL3.Height = dgv.RowTemplate.Height;
                                    nodeL3.Image = dgvImageList.Images["empty_file"];
                                    nodeL3.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = r.RequestNo;
                                    nodeL3.Cells[dgv.Columns[colService.Name].Index].Value = r.Service;
                                    nodeL3.Cells[dgv.Columns[colLastStatusTransitionDate.Name].Index].Value = r.LastStatusTranitionDate;
                                    nodeL3.Cells[dgv.Columns[colAddRequestBy.Name].Index].Value = r.CreatedBy;
                                    nodeL3.Cells[dgv.Columns[colRequestBy.Name].Index].Value = displayRequestBy(r.RequestBy, r.NewRequestBy);
                                    // A request date at or before Consts.MIN_DATE is shown as "-";
                                    // any other date is shown in the ReportDate format.
                                    nodeL3.Cells[dgv.Columns[colRequestDate.Name].Index].Value = r.RequestDate <= Consts.MIN_DATE ? "-" : r.RequestDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ReportDate]);
                                    nodeL3.Cells[dgv.Columns[colId.Name].Index].Value = r.Id;
                                    nodeL3.Cells[dgv.Columns[colBranch.Name].Index].Value = r.BranchCode + " " + r.BranchName;
                                    nodeL1.Cells[dgv.Columns[colMark_.Name].Index].ReadOnly = false;
                                    nodeL2.Expand();
                                }
                            }
                        }
                    }
                    else if (res.Type == RequestListModelType.Request)
                    {
                        nodeL1.Cells[colId.Name].Value = res.Id;
                        nodeL1.Cells[colRequestGroup_Request.Name].Value = res.RequestNo;
                        nodeL1.Cells[colRequestBy.Name].Value = displayRequestBy(res.RequestBy, res.NewRequestBy);
                        nodeL1.Cells[colRequestDate.Name].Value = res.RequestDate <= Consts.MIN_DATE ? "-" : res.RequestDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ReportDate]);
                        nodeL1.Image = dgvImageList.Images["empty_file"];
                    }
                }
            }
        }

        /// <summary>
        /// Picks the requester name to show: "-" when requestBy is empty, otherwise newRequestBy
        /// when it is set, otherwise requestBy. For example, ("A", null) gives "A", ("A", "B")
        /// gives "B", and (null, "B") gives "-".
        /// </summary>
        private string displayRequestBy(string requestBy, string newRequestBy)
        {
            return string.IsNullOrEmpty(requestBy) ? "-" : (string.IsNullOrEmpty(newRequestBy) ? requestBy : newRequestBy);
        }

        /// <summary>
        /// Toggles the top level as a whole: if any top-level node is expanded, all of them
        /// collapse, and only when none is expanded do they all expand. For example, with one of
        /// three expanded, all three collapse. Nothing happens while the grid is executing or has
        /// no top-level nodes.
        /// </summary>
        private void btnExpandCollapse__Click(object sender, EventArgs e)
        {
            if (dgv.Executing)
                return;

            if (!(dgv.Nodes?.Any() ?? true))
            {
                return;
            }

            var requests = dgv.Nodes.OfType<TreeGridNode>().ToList();
            if (requests.Any(x => x.IsExpanded))
            {
                requests.ForEach(request => request?.Collapse());
            }
            else
            {
                foreach (var request in requests)
                {
                    request.Expand();
                }
            }
        }

        private void PrintLogRequestListDialog_Load(object sender, EventArgs e)
        {
            // When the form loads, this replaces the designer's save caption with the shared Ok
            // text.
            btnSave.Text = Domain.Resources.Ok;
        }
        /// <summary>
        /// The Right arrow expands the current node and the Left arrow collapses it; the key event
        /// is not marked as handled.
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
        #endregion

        #region Key Event

        /// <summary>
        /// Ctrl+M runs the expand/collapse toggle only while its button is enabled and visible, and
        /// the key is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.M | Keys.Control))
            {
                if (btnExpandCollapse_.Enabled && btnExpandCollapse_.Visible)
                {
                    btnExpandCollapse__Click(btnExpandCollapse_, EventArgs.Empty);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
