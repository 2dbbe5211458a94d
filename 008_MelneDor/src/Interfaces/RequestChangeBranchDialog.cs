/*
 * A Windows Forms dialog that moves a list of requests from one branch to another branch. The Load
 * handler runs Bind, Read and InitEvent. It then fetches from RequestAPILogic the requests that
 * cannot be moved, and only after that builds the top-level tree rows, so each row can be marked
 * red as it is added. Group rows and range rows fill their children only when expanded, using a
 * hidden placeholder child to show the expand glyph. The invalidRequests list is shared state: the
 * tree marking, the Save prompt and Write all read it. Write drops every invalid request, and
 * every group holding one, before Save sends the Model.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CC = MelneDor;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Implements the IDialog members; the Load handler, not the caller, drives the call order.
    /// </summary>
    public class RequestChangeBranchDialog : ExDialog, IDialog
    {
        #region Declare Objects

        /// <summary>
        /// Filled in by Write just before saving; Read only takes its Note, if one is already set.
        /// </summary>
        public RequestChangeBranchOutface Model { get; set; }
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// A flat list of requests. A RequestGroupId above zero marks group membership, and
        /// RequestGroupRangeId splits a group into ranges. The tree, the totals and both API calls
        /// all come from this list.
        /// </summary>
        public List<RequestListModel> RequestListModels { get; set; }
        /// <summary>
        /// Its Id is read inside the target dropdown's data source function, so it must be set
        /// before that dropdown loads.
        /// </summary>
        public Branch FromBranch { get; set; }
        /// <summary>
        /// Row back colours chosen by node index, where even rows are White and odd rows are
        /// WhiteSmoke.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };
        /// <summary>
        /// Starts empty, so any check that runs before the load fetch finishes finds nothing
        /// invalid. The load fetch then replaces it.
        /// </summary>
        private List<InvalidRequestChangeBranch> invalidRequests = new List<InvalidRequestChangeBranch>();

        #endregion Declare Objects

        #region Initialization

        // Constuctor
        public RequestChangeBranchDialog(Branch fromBranch, List<RequestListModel> requests)
        {
            InitializeComponent();
            FromBranch = fromBranch;
            RequestListModels = requests;

            // Assigned after InitializeComponent, so the resource title overrides the text set in
            // the designer.
            Text = Resources.MoveBranch;
        }

        #endregion Initialization

        #region Binds

        public void Bind()
        {
            // Removes the source branch from the search results on the client side, so the target
            // can never equal the source.
            cboToBranch.DataSourceFn =
                p => ShareAPI.Instance.Search<Branch>(p)
                    .Where(x => x.Id != FromBranch.Id).ToDropDownItemModelList();
            cboToBranch.SearchParamFn = () => new BranchSearch { IgnoreUserGrantBranch = true, CompanyId = CCShareValue.Instance.Company.Id };
            // InitEvent later disables this box, so Write always sends true for ChangeSequence.
            chkChangeSequence.Checked = true;
        }

        #endregion Binds

        #region Init event

        public void InitEvent()
        {
            cboFromBranch.Enabled = false;
            // Pressing Enter in the reference box moves focus to the note box.
            txtRefNo.RegisterKeyEnterNextControlWith(txtNote);
            UIHelper.RegisterMessageTemplate(txtNote);
            colLastStatusTransitionDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime], DataGridViewContentAlignment.MiddleCenter);

            #region treegridview

            // These settings run after InitializeComponent and override several designer values;
            // for example, the header height becomes 28 instead of 25.
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.NodeExpanded += dgv_NodeExpanded;
            dgv.KeyDown += dgv_KeyDown;

            dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.ShowLines = false;

            // The images are added by key here because the tree code looks them up as "folder" and
            // "empty_file". The size is set to 14x14 before adding them.
            dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            dgvImageList.ImageSize = new Size(14, 14);
            dgvImageList.Images.Add("folder", Properties.Resources.folder);
            dgvImageList.Images.Add("empty_file", Properties.Resources.empty_file);
            dgvImageList.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;

            #endregion treegridview

            chkChangeSequence.Enabled = false;
        }

        /// <summary>
        /// Right arrow expands the current node and Left arrow collapses it. The null checks cover
        /// the case where no node is current.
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

        /// <summary>
        /// Builds a node's children each time it expands. Clear removes the hidden placeholder and
        /// any children from an earlier expansion, so expanding again rebuilds the children rather
        /// than adding duplicates.
        /// </summary>
        private void dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            var req = e.Node.Tag as RequestListModel;
            if (req != null)
            {
                e.Node.Nodes.Clear();

                if (req.Type == RequestListModelType.RequestGroup)
                {
                    // One row per range of this group, taken from the first request after ordering
                    // by range number. For example, a group with range A holding two requests and
                    // range B holding one gives two range nodes, A and B.
                    var requestGroups = RequestListModels.Where(x => x.RequestGroupId == req.RequestGroupId).OrderBy(x => x.RequestGroupRangeNo)
                                            .GroupBy(x => x.RequestGroupRangeId).Select(x => new RequestListModel(x.First())).ToList();

                    if (requestGroups.Any())
                    {
                        foreach (var subMaster in requestGroups)
                        {
                            var node1 = e.Node.Nodes.Add();
                            subMaster.Type = RequestListModelType.RequestGroupRange;
                            node1.Tag = subMaster;
                            node1.Height = dgv.RowTemplate.Height;

                            node1.Image = dgvImageList.Images["folder"];
                            node1.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = subMaster.RequestGroupRangeNo;
                            validChangeBranchNode(node1);

                            // A hidden child makes the range node expandable, so NodeExpanded
                            // fires for it. Clear removes this child when the node expands.
                            var node11 = node1.Nodes.Add();
                            node11.Visible = false;
                        }
                    }
                }
                else if (req.Type == RequestListModelType.RequestGroupRange)
                {
                    // Leaf rows, one for each request in the range, ordered by RequestNo. Leaf
                    // rows get no placeholder, so they cannot expand.
                    foreach (var item in RequestListModels.Where(x => x.RequestGroupRangeId == req.RequestGroupRangeId).OrderBy(x => x.RequestNo))
                    {
                        var node2 = e.Node.Nodes.Add();
                        node2.Tag = item;
                        node2.Height = dgv.RowTemplate.Height;

                        node2.Image = dgvImageList.Images["empty_file"];
                        node2.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = item.RequestNo;
                        node2.Cells[colLastStatusTransitionDate.Name].Value = item.LastStatusTranitionDate;
                        node2.Cells[colAddRequestBy.Name].Value = item.CreatedBy;
                        node2.Cells[colStation.Name].Value = item.Station;
                        node2.Cells[colStatus.Name].Value = item.ServiceStatus;
                        node2.Cells[colRequestBy.Name].Value = RequestPageAndActionHelper.DisplayRequestBy(item.RequestBy, item.NewRequestBy);
                        validChangeBranchNode(node2);
                    }
                }
            }
        }

        #endregion Init event

        #region Process

        /// <summary>
        /// Returns true when there is an error. The non-short-circuit | runs both checks even when
        /// the branch check fails first.
        /// </summary>
        public bool InValid()
        {
            bool hasError = false;
            hasError = !cboToBranch.IsSelected()
                | !txtRefNo.IsValidRequired(lblRefNo.Text);
            return hasError;
        }

        /// <summary>
        /// Fills the form from the injected state. The label counts every request plus the distinct
        /// group ids above zero. For example, 10 requests with 4 in group 3 and 2 in group 7 show a
        /// total of 10 and a group count of 2.
        /// </summary>
        public void Read()
        {
            txtNote.Text = Model?.Note ?? string.Empty;
            txtDoBy.Text = CCShareValue.Instance.UserFormalName;
            cboFromBranch.SetValue(FromBranch);
            var totalGroup = RequestListModels.Where(x => x.RequestGroupId > 0).Select(x => x.RequestGroupId).Distinct().Count();
            if (totalGroup == 0)
            {
                lblRequest.Text = $"{string.Format(CC.Properties.Resources._Total, Resources.Request)} {RequestListModels.Count}";
            }
            else
            {
                lblRequest.Text = $"{string.Format(CC.Properties.Resources._Total, Resources.Request)} {RequestListModels.Count}, {CC.Properties.Resources.RequestGroup} {totalGroup}";
            }
        }

        /// <summary>
        /// Started by the Save button. It returns early while the dialog or the grid is still
        /// executing, which includes the load fetch that runs with dgv.
        /// </summary>
        public async void Save()
        {
            if (Executing || dgv.Executing) return;
            if (InValid())
            {
                return;
            }

            // If any request cannot move, the user must confirm; any answer other than OK cancels
            // the save.
            if (invalidRequests?.Any() == true)
            {
                var digResult = MsgBox.ShowInformation("សំណើធម្មតា ឫសំណុំដែលមានសំណើមិនអាចផ្ទេរសាខាបាន គឺនឹង\u200Bមិនមានការផ្លាស់ប្តូរអ្វីឡើយ");
                if (digResult != DialogResult.OK)
                {
                    return;
                }
            }

            // Write must run first so the API receives the current form values and the filtered
            // request list.
            Write();
            var result = await btnSave.RunAsync(() => RequestAPILogic.Instance.RequestChangeBranch(Model));
            // A non-null result counts as success. Setting DialogResult to OK closes the modal
            // dialog with OK.
            if (result != null)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Builds the Model from the form. Invalid entries with RequestGroupId below zero exclude
        /// only their own RequestId. Entries above zero exclude every request in that group. For
        /// example, invalid {11, group -1} and {20, group 5} applied to requests 11, 12, 20 and 21
        /// (where 20 and 21 are in group 5) leave only 12 to be sent.
        /// </summary>
        public void Write()
        {
            Model = Model ?? new RequestChangeBranchOutface();
            Model.CompanyId = CCShareValue.Instance.Company.Id;
            // A null selection becomes 0 through ?? before the cast.
            Model.FromBranchId = (int)(cboFromBranch.SelectedValue ?? 0);
            Model.ToBranchId = (int)(cboToBranch.SelectedValue ?? 0);
            Model.ChangeSequence = chkChangeSequence.Checked;
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;

            // invalidRequests is reassigned from the API result, so a null value is turned into an
            // empty list before it is queried.
            invalidRequests = invalidRequests ?? new List<InvalidRequestChangeBranch>();

            var invalidIdRequestIds = invalidRequests.Where(x => x.RequestGroupId < 0).Select(x => x.RequestId).Distinct().ToList();
            var invalidRequestGroupIds = invalidRequests.Where(x => x.RequestGroupId > 0).Select(x => x.RequestGroupId).Distinct().ToList();

            Model.Requests = RequestListModels.Where(x => !invalidIdRequestIds.Contains(x.Id) && !invalidRequestGroupIds.Contains(x.RequestGroupId)).Select(x => new UpdateRequestInfo
            {
                RequestId = x.Id,
                RowDate = x.RowDate,
            }).ToList();
        }

        #endregion Process

        #region Events

        /// <summary>
        /// Closes without setting DialogResult to OK, so the caller sees that nothing was saved.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        private void lblDoBy_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colours the node's number cell red when the node matches an invalid entry. A request row
        /// matches by RequestId and also shows that entry's Note. A group or range row matches when
        /// any invalid entry shares its id. SelectionForeColor is set as well, so the cell stays
        /// red while selected.
        /// </summary>
        private void validChangeBranchNode(TreeGridNode node)
        {
            if (node.Tag is RequestListModel req)
            {
                bool found = false;
                if (req.Type == RequestListModelType.Request)
                {
                    if (invalidRequests?.Where(x => x.RequestId == req.Id).FirstOrDefault() is InvalidRequestChangeBranch invalidReq)
                    {
                        node.Cells[colNote.Name].Value = invalidReq.Note;
                        found = true;
                    }
                }
                else if (req.Type == RequestListModelType.RequestGroup)
                {
                    if (invalidRequests?.Where(x => x.RequestGroupId == req.RequestGroupId)?.Any() == true)
                    {
                        found = true;
                    }
                }
                else if (req.Type == RequestListModelType.RequestGroupRange)
                {
                    if (invalidRequests?.Where(x => x.RequestGroupRangeId == req.RequestGroupRangeId)?.Any() == true)
                    {
                        found = true;
                    }
                }

                if (found)
                {
                    node.Cells[colRequestGroup_Request.Name].Style.ForeColor = node.Cells[colRequestGroup_Request.Name].Style.SelectionForeColor = Color.Red;
                }
            }
        }

        private void generateFirstRows()
        {
            // One top-level row per group, and one per request outside any group. It is taken from the first entry
            // after ordering by LastUpdate descending, then LastStatusTranitionDate descending,
            // then Type.
            var masters = RequestListModels.OrderByDescending(x => x.LastUpdate).ThenByDescending(x => x.LastStatusTranitionDate).ThenBy(x => x.Type)
                    .GroupBy(x => new { x.RequestGroupId, Request = x.RequestGroupId > 0 ? null : (object)x.Id }).Select(x => new RequestListModel(x.First())).ToList();

            // The grouping key pairs the group id with null for grouped rows, so a whole group
            // collapses to one master row. Rows with group id zero or below use their own Id, so
            // each becomes its own row.
            foreach (var master in masters)
            {
                var node = dgv.Nodes.Add();
                // Colours alternate by the index the node just received.
                var alter = _alternative[node.Index % 2];

                // The Type is chosen only by whether the group id is above zero. Later rendering
                // and validChangeBranchNode depend on it.
                master.Type = master.RequestGroupId > 0 ? RequestListModelType.RequestGroup : RequestListModelType.Request;
                node.Tag = master;
                node.Height = dgv.RowTemplate.Height;
                node.DefaultCellStyle.BackColor = alter;
                node.Cells[colLastStatusTransitionDate.Name].Value = master.LastStatusTranitionDate;
                node.Cells[colService.Name].Value = master.Service;
                node.Cells[colAddRequestBy.Name].Value = master.CreatedBy;

                if (master.Type == RequestListModelType.Request)
                {
                    node.Image = dgvImageList.Images["empty_file"];
                    node.Cells[colRequestGroup_Request.Name].Value = master.RequestNo;
                    node.Cells[colStation.Name].Value = master.Station;
                    node.Cells[colStatus.Name].Value = master.ServiceStatus;
                    node.Cells[colRequestBy.Name].Value = RequestPageAndActionHelper.DisplayRequestBy(master.RequestBy, master.NewRequestBy);
                }
                else if (master.Type == RequestListModelType.RequestGroup)
                {
                    node.Image = dgvImageList.Images["folder"];
                    node.Cells[colRequestGroup_Request.Name].Value = master.RequestGroupNo;
                    node.Cells[colRequestGroup_Request.Name].Style.Font = new Font(dgv.DefaultCellStyle.Font, FontStyle.Bold);
                    // A hidden placeholder child gives the group row an expand glyph.
                    // dgv_NodeExpanded clears it and adds the range rows.
                    var subMaster = node.Nodes.Add();
                    subMaster.Visible = false;
                }

                // The marking is correct only because the Load handler awaits the invalid-request
                // fetch before calling this method.
                validChangeBranchNode(node);
            }
        }

        /// <summary>
        /// Sends the distinct request ids and replaces invalidRequests with the result. It runs
        /// inside the Load handler's RunAsync lambda.
        /// </summary>
        private void invalidRequestsChangeBranchAsync()
        {
            var listId = RequestListModels.Select(x => x.Id).Distinct().ToList();
            invalidRequests = RequestAPILogic.Instance.InvalidRequestsChangeBranch(listId);
        }

        /// <summary>
        /// The order matters here. InitEvent registers the images before any rows use them.
        /// generateFirstRows runs only after the invalid list has arrived, so the red marks and
        /// notes are present.
        /// </summary>
        async private void RequestChangeBranchDialog_Load(object sender, EventArgs e)
        {
            Bind();
            Read();
            InitEvent();
            this.WindowState = FormWindowState.Maximized;

            await this.RunAsync(() => { this.invalidRequestsChangeBranchAsync(); return true; }, false, false, null, null, null, dgv);

            // Hidden unless invalid entries exist; when they do, the designer text is replaced
            // with the real counts.
            _lblInvalidChangeBranchRequest.Visible = false;

            if (invalidRequests?.Any() == true)
            {
                _lblInvalidChangeBranchRequest.Visible = true;
                // Counts groups the same way Read does: distinct group ids above zero.
                var totalGroup = invalidRequests.Where(x => x.RequestGroupId > 0).Select(x => x.RequestGroupId).Distinct().Count();
                if (totalGroup == 0)
                {
                    _lblInvalidChangeBranchRequest.Text = $"{Resources.InvalidChangeBranchRequest} ({invalidRequests.Count} {Resources.Request})";
                }
                else
                {
                    _lblInvalidChangeBranchRequest.Text = $"{Resources.InvalidChangeBranchRequest} ({invalidRequests.Count} {Resources.Request}, {totalGroup} {CC.Properties.Resources.RequestGroup})";
                }
            }

            generateFirstRows();
        }

        #endregion Events

        #region Designer

        /// <summary>
        /// Holds designer components such as the image list, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtRefNo;
        private ExLabel lblRefNo;
        private ExLabel lblRequest;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExLabel lblFromBranch;
        private ExSearchCombo cboFromBranch;
        private ExLabel lblToBranch;
        private ExSearchCombo cboToBranch;
        private TextBox txtDoBy;
        private ExLabel lblDoBy;
        private CheckBox chkChangeSequence;
        private TreeGridView dgv;
        private ImageList dgvImageList;
        private Label _lblInvalidChangeBranchRequest;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel4;
        private TreeGridColumn colRequestGroup_Request;
        private DataGridViewTextBoxColumn colService;
        private DataGridViewTextBoxColumn colRequestBy;
        private DataGridViewTextBoxColumn colStation;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewTextBoxColumn colLastStatusTransitionDate;
        private DataGridViewTextBoxColumn colAddRequestBy;
        private DataGridViewTextBoxColumn colNote;

        /// <summary>
        /// Releases the designer components before disposing of the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The controls are placed in the container inherited from the base
        /// dialog, and the Load handler is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.lblRefNo = new ExLabel();
            this.txtRefNo = new TextBox();
            this.lblRequest = new ExLabel();
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.lblFromBranch = new ExLabel();
            this.cboFromBranch = new ExSearchCombo();
            this.lblToBranch = new ExLabel();
            this.cboToBranch = new ExSearchCombo();
            this.txtDoBy = new TextBox();
            this.lblDoBy = new ExLabel();
            this.chkChangeSequence = new CheckBox();
            this.dgv = new TreeGridView();
            this.dgvImageList = new ImageList(this.components);
            this._lblInvalidChangeBranchRequest = new Label();
            this.panel1 = new Panel();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.colRequestGroup_Request = new TreeGridColumn();
            this.colService = new DataGridViewTextBoxColumn();
            this.colRequestBy = new DataGridViewTextBoxColumn();
            this.colStation = new DataGridViewTextBoxColumn();
            this.colStatus = new DataGridViewTextBoxColumn();
            this.colLastStatusTransitionDate = new DataGridViewTextBoxColumn();
            this.colAddRequestBy = new DataGridViewTextBoxColumn();
            this.colNote = new DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.chkChangeSequence);
            this.container.Controls.Add(this.txtDoBy);
            this.container.Controls.Add(this.lblDoBy);
            this.container.Controls.Add(this.lblToBranch);
            this.container.Controls.Add(this.cboToBranch);
            this.container.Controls.Add(this.lblFromBranch);
            this.container.Controls.Add(this.cboFromBranch);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new Size(920, 599);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(918, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(778, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(701, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new Point(597, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new Point(19, 87);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new Size(65, 19);
            this.lblRefNo.TabIndex = 289;
            this.lblRefNo.Text = "លេខយោង";
            this.lblRefNo.Click += new EventHandler(this.lblDoBy_Click);
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new Point(139, 83);
            this.txtRefNo.Margin = new Padding(2);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new Size(200, 27);
            this.txtRefNo.TabIndex = 2;
            // 
            // lblRequest
            // 
            this.lblRequest.AutoSize = true;
            this.lblRequest.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRequest.ForeColor = Color.FromArgb(135, 90, 123);
            this.lblRequest.Location = new Point(0, 1);
            this.lblRequest.Margin = new Padding(0, 1, 0, 0);
            this.lblRequest.Name = "lblRequest";
            this.lblRequest.Required = false;
            this.lblRequest.Size = new Size(53, 19);
            this.lblRequest.TabIndex = 7;
            this.lblRequest.Text = "សំណើរ";
            // 
            // lblNote
            // 
            this.lblNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(572, 55);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(74, 19);
            this.lblNote.TabIndex = 296;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNote.Location = new Point(696, 52);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(200, 58);
            this.txtNote.TabIndex = 5;
            // 
            // lblFromBranch
            // 
            this.lblFromBranch.AutoSize = true;
            this.lblFromBranch.Location = new Point(19, 25);
            this.lblFromBranch.Margin = new Padding(2);
            this.lblFromBranch.Name = "lblFromBranch";
            this.lblFromBranch.Required = true;
            this.lblFromBranch.Size = new Size(49, 19);
            this.lblFromBranch.TabIndex = 301;
            this.lblFromBranch.Text = "ពីសាខា";
            // 
            // cboFromBranch
            // 
            this.cboFromBranch.Choose = "";
            this.cboFromBranch.CustomSearchForm = null;
            this.cboFromBranch.DataSourceFn = null;
            this.cboFromBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFromBranch.ExtDataSourceFn = null;
            this.cboFromBranch.ExtSearchParamFn = null;
            this.cboFromBranch.FormattingEnabled = true;
            this.cboFromBranch.IsGirdViewColumn = false;
            this.cboFromBranch.LoadAll = true;
            this.cboFromBranch.Location = new Point(139, 21);
            this.cboFromBranch.Margin = new Padding(2);
            this.cboFromBranch.Name = "cboFromBranch";
            this.cboFromBranch.SearchParamFn = null;
            this.cboFromBranch.SelectedItems = null;
            this.cboFromBranch.SelectedObject = null;
            this.cboFromBranch.ShowAll = false;
            this.cboFromBranch.Size = new Size(200, 27);
            this.cboFromBranch.TabIndex = 0;
            this.cboFromBranch.TextAll = "";
            // 
            // lblToBranch
            // 
            this.lblToBranch.AutoSize = true;
            this.lblToBranch.Location = new Point(19, 56);
            this.lblToBranch.Margin = new Padding(2);
            this.lblToBranch.Name = "lblToBranch";
            this.lblToBranch.Required = true;
            this.lblToBranch.Size = new Size(57, 19);
            this.lblToBranch.TabIndex = 303;
            this.lblToBranch.Text = "ទៅសាខា";
            // 
            // cboToBranch
            // 
            this.cboToBranch.Choose = "";
            this.cboToBranch.CustomSearchForm = null;
            this.cboToBranch.DataSourceFn = null;
            this.cboToBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboToBranch.ExtDataSourceFn = null;
            this.cboToBranch.ExtSearchParamFn = null;
            this.cboToBranch.FormattingEnabled = true;
            this.cboToBranch.IsGirdViewColumn = false;
            this.cboToBranch.LoadAll = true;
            this.cboToBranch.Location = new Point(139, 52);
            this.cboToBranch.Margin = new Padding(2);
            this.cboToBranch.Name = "cboToBranch";
            this.cboToBranch.SearchParamFn = null;
            this.cboToBranch.SelectedItems = null;
            this.cboToBranch.SelectedObject = null;
            this.cboToBranch.ShowAll = false;
            this.cboToBranch.Size = new Size(200, 27);
            this.cboToBranch.TabIndex = 1;
            this.cboToBranch.TextAll = "";
            // 
            // txtDoBy
            // 
            this.txtDoBy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDoBy.Location = new Point(696, 21);
            this.txtDoBy.Margin = new Padding(2);
            this.txtDoBy.Name = "txtDoBy";
            this.txtDoBy.ReadOnly = true;
            this.txtDoBy.Size = new Size(200, 27);
            this.txtDoBy.TabIndex = 4;
            this.txtDoBy.TabStop = false;
            // 
            // lblDoBy
            // 
            this.lblDoBy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDoBy.AutoSize = true;
            this.lblDoBy.Location = new Point(572, 25);
            this.lblDoBy.Name = "lblDoBy";
            this.lblDoBy.Required = false;
            this.lblDoBy.Size = new Size(52, 19);
            this.lblDoBy.TabIndex = 305;
            this.lblDoBy.Text = "ធ្វើដោយ";
            // 
            // chkChangeSequence
            // 
            this.chkChangeSequence.AutoSize = true;
            this.chkChangeSequence.Location = new Point(139, 115);
            this.chkChangeSequence.Name = "chkChangeSequence";
            this.chkChangeSequence.Size = new Size(108, 23);
            this.chkChangeSequence.TabIndex = 3;
            this.chkChangeSequence.Text = "ផ្លាស់ប្តូរលេខរៀង";
            this.chkChangeSequence.UseVisualStyleBackColor = true;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colRequestGroup_Request,
            this.colService,
            this.colRequestBy,
            this.colStation,
            this.colStatus,
            this.colLastStatusTransitionDate,
            this.colAddRequestBy,
            this.colNote});
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new Point(23, 173);
            this.dgv.Margin = new Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.SelectionBackColor = Color.FromArgb(192, 192, 255);
            this.dgv.RowsDefaultCellStyle = rowsCellStyle;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(873, 367);
            this.dgv.TabIndex = 306;
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.dgvImageList.ImageSize = new Size(16, 16);
            this.dgvImageList.TransparentColor = Color.Transparent;
            // 
            // _lblInvalidChangeBranchRequest
            // 
            this._lblInvalidChangeBranchRequest.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._lblInvalidChangeBranchRequest.AutoSize = true;
            this._lblInvalidChangeBranchRequest.ForeColor = Color.Red;
            this._lblInvalidChangeBranchRequest.Location = new Point(172, 1);
            this._lblInvalidChangeBranchRequest.Margin = new Padding(0, 1, 0, 0);
            this._lblInvalidChangeBranchRequest.Name = "_lblInvalidChangeBranchRequest";
            this._lblInvalidChangeBranchRequest.Size = new Size(279, 19);
            this._lblInvalidChangeBranchRequest.TabIndex = 325;
            this._lblInvalidChangeBranchRequest.Text = "សំណើមិនអាចផ្ទេរសាខាបាន (10 សំណើ, 1 សំណុំសំណើ)";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.flowLayoutPanel5);
            this.panel1.Controls.Add(this.flowLayoutPanel4);
            this.panel1.Location = new Point(23, 150);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(873, 23);
            this.panel1.TabIndex = 326;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this._lblInvalidChangeBranchRequest);
            this.flowLayoutPanel5.Dock = DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new Point(422, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new Size(451, 23);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblRequest);
            this.flowLayoutPanel4.Dock = DockStyle.Left;
            this.flowLayoutPanel4.Location = new Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(422, 23);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // colRequestGroup_Request
            // 
            this.colRequestGroup_Request.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestGroup_Request.DefaultNodeImage = null;
            this.colRequestGroup_Request.HeaderText = "លេខសំណើ";
            this.colRequestGroup_Request.MinimumWidth = 150;
            this.colRequestGroup_Request.Name = "colRequestGroup_Request";
            this.colRequestGroup_Request.Resizable = DataGridViewTriState.True;
            this.colRequestGroup_Request.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRequestGroup_Request.Width = 150;
            // 
            // colService
            // 
            this.colService.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colService.HeaderText = "សេវាកម្ម";
            this.colService.MinimumWidth = 100;
            this.colService.Name = "colService";
            this.colService.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colRequestBy
            // 
            this.colRequestBy.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestBy.HeaderText = "អ្នកស្នើរសុំ";
            this.colRequestBy.MinimumWidth = 100;
            this.colRequestBy.Name = "colRequestBy";
            this.colRequestBy.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colStation
            // 
            this.colStation.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStation.HeaderText = "ផ្នែក";
            this.colStation.MinimumWidth = 100;
            this.colStation.Name = "colStation";
            this.colStation.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 100;
            this.colStatus.Name = "colStatus";
            this.colStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colLastStatusTransitionDate
            // 
            this.colLastStatusTransitionDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastStatusTransitionDate.HeaderText = "ថ្ងៃទទួលសំណើ";
            this.colLastStatusTransitionDate.MinimumWidth = 100;
            this.colLastStatusTransitionDate.Name = "colLastStatusTransitionDate";
            this.colLastStatusTransitionDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colAddRequestBy
            // 
            this.colAddRequestBy.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAddRequestBy.HeaderText = "អ្នកបន្ថែមសំណើ";
            this.colAddRequestBy.MinimumWidth = 100;
            this.colAddRequestBy.Name = "colAddRequestBy";
            this.colAddRequestBy.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.HeaderText = "ចំណាំ/សម្គាល់";
            this.colNote.Name = "colNote";
            this.colNote.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // RequestChangeBranchDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(920, 620);
            this.Location = new Point(0, 0);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "RequestChangeBranchDialog";
            this.Text = "ផ្ទេរសាខា";
            this.Load += new EventHandler(this.RequestChangeBranchDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
