/*
 * Shows one recorded branch change in a read-only dialog: header boxes for the two branches, the
 * user, the date, the note and the sequence flag, plus a tree grid of the requests the change
 * touched. The constructor stores the model, sets the title and loads the node images. When the
 * form loads, Read fills the boxes and the totals label, InitEvent sets up keys and grid styling,
 * and generateNodes builds the tree from Model.Details. The tree has up to three levels, linked by
 * ParentRefId to a parent's RefId: groups and parentless requests at the top, group ranges below
 * groups, and requests below ranges.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Linq;

namespace MelneDor.Interfaces
{
    public class RequestChangeBranchHistoryDialog : ExDialog, IDialog
    {
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtRefNo;
        private ExLabel lblRefNo;
        private ExLabel lblRequest;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExLabel lblFromBranch;
        private ExLabel lblToBranch;
        private TextBox txtDoBy;
        private ExLabel lblDoBy;
        private CheckBox chkChangeSequence;
        private TreeGridView dgv;
        private ImageList dgvImageList;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel4;
        private TextBox txtFromBranch;
        private TextBox txtToBranch;
        private TextBox txtDoDate;
        private ExLabel lblDoDate;
        private TreeGridColumn colRequestGroup_Request;
        private DataGridViewTextBoxColumn colService;
        private DataGridViewTextBoxColumn colRequestBy;
        private DataGridViewTextBoxColumn colOldNo;
        private DataGridViewTextBoxColumn colNewNo;
        private DataGridViewTextBoxColumn colStationWhenChangeBranch;
        private DataGridViewTextBoxColumn colStatusWhenChangeBranch;
        private DataGridViewTextBoxColumn colAddRequestBy;
        private DataGridViewTextBoxColumn colNote;

        /// <summary>
        /// The change record this dialog displays; the constructor and Read dereference it
        /// directly, so it must be non-null.
        /// </summary>
        public RequestChangeBranchHistoryOutface Model { get; set; }
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Row background pair indexed by a node's Index modulo 2, so nodes at Index 0, 1, 2 get
        /// White, WhiteSmoke, White.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because Bind touches dgv and dgvImageList, and Model
        /// must be assigned before the title reads Model.RefNo.
        /// </summary>
        public RequestChangeBranchHistoryDialog(RequestChangeBranchHistoryOutface detailModel)
        {
            InitializeComponent();

            Model = detailModel;

            this.SetEnabled(false);

            this.Text = Resources.RequestChangeBranchHistory + " "
                + Model.RefNo;

            Bind();
        }

        /// <summary>
        /// Registers the images under the keys "folder" and "empty_file", which generateNodes looks
        /// up by name; a key lookup that finds nothing gives null, so a renamed key leaves nodes
        /// without an icon. The 14-pixel size here replaces the 16-pixel size set in
        /// InitializeComponent.
        /// </summary>
        public void Bind()
        {
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            dgvImageList.ImageSize = new System.Drawing.Size(14, 14);
            dgvImageList.Images.Add("folder", Resources.folder);
            dgvImageList.Images.Add("empty_file", Resources.empty_file);
            dgvImageList.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;
        }

        /// <summary>
        /// Runs after Read and before generateNodes in the Load handler. The order matters because
        /// nodes copy dgv.RowTemplate.Height when they are created, so they pick up the 28-pixel
        /// height set here. The header height of 28 also replaces the designer's 25.
        /// </summary>
        public void InitEvent()
        {
            txtRefNo.RegisterKeyEnterNextControlWith(txtNote);
            txtNote.RegisterMessageTemplate();

            dgv.NodeExpanded += dgv_NodeExpanded;
            dgv.KeyDown += dgv_KeyDown;

            dgv.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.ShowLines = true;

            chkChangeSequence.Enabled = false;
        }

        /// <summary>
        /// Right arrow expands the current node and Left collapses it, and nothing happens when no
        /// node is current. The event is not marked handled, so the grid's own arrow-key handling
        /// still runs afterwards.
        /// </summary>
        void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                if (dgv.CurrentNode != null)
                    dgv.CurrentNode.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (dgv.CurrentNode != null)
                    dgv.CurrentNode.Collapse();
            }
        }

        void dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {

        }

        public bool InValid()
        {
            bool valid = false;

            return valid;
        }

        /// <summary>
        /// Fills the read-only boxes from Model and formats ChangeDate with the FormatHelper
        /// full-date pattern. It contains no await, so it finishes synchronously before the Load
        /// handler continues.
        /// </summary>
        public async Task Read()
        {
            txtNote.Text = Model?.Note ?? string.Empty;
            txtDoBy.Text = Model.UserFullName;
            txtFromBranch.Text = Model.FromBranch;
            txtToBranch.Text = Model.ToBranch;
            chkChangeSequence.Checked = Model.ChangeSequence;
            txtDoDate.Text = Model.ChangeDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateWithoutName]);

            txtRefNo.Text = Model.RefNo;

            // Groups are counted by distinct RefId. Two RequestGroup details that share RefId 7
            // count as 1 group.
            var totalGroup = Model.Details.Where(x => x.Type == RequestChangeBranchDetailType.RequestGroup).Select(x => x.RefId).Distinct().Count();

            if (totalGroup == 0)
            {                
                // With no groups the label shows only the request count. That count covers every
                // Request-type detail, both top-level ones and those nested under ranges.
                lblRequest.Text = $"{string.Format(Resources._Total, MelneDor.Domain.Resources.Request)} {Model.Details.Where(x => x.Type == RequestChangeBranchDetailType.Request).Count()}";
            }
            else
            {                
                // For example, 5 Request details and 1 distinct group give the request total
                // followed by ", " plus the group label and 1.
                lblRequest.Text = $"{string.Format(Resources._Total, MelneDor.Domain.Resources.Request)} {Model.Details.Where(x => x.Type == RequestChangeBranchDetailType.Request).Count()}, {Resources.RequestGroup} {totalGroup}";
            }
        }

        public async void Save()
        {
            
        }

        public void ViewChangeLog()
        {

        }

        public void Write()
        {

        }

        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Builds the tree in one pass over Model.Details and appends to dgv.Nodes without clearing
        /// them first; it is called once, from the Load handler. Top-level rows are parentless
        /// requests (ParentRefId 0) and all groups. They are sorted by Service, then Type, then
        /// CurrentNo, so groups and requests of the same service are kept together.
        /// </summary>
        private void generateNodes()
        {
            var queryHistory = Model.Details
                                    .Where(x => (x.Type == RequestChangeBranchDetailType.Request && x.ParentRefId == 0)
                                                 || x.Type == RequestChangeBranchDetailType.RequestGroup)
                                    .OrderBy(x => x.Service).ThenBy(x => x.Type).ThenBy(x => x.CurrentNo);

            foreach (var lvl1 in queryHistory)
            {
                var nodeLVL1 = dgv.Nodes.Add();
                Color rowColor = _alternative[nodeLVL1.Index % 2];
                // The detail is kept in Tag for top-level and range nodes. Level-three request
                // nodes get no Tag.
                nodeLVL1.Tag = lvl1;
                nodeLVL1.Height = dgv.RowTemplate.Height;
                nodeLVL1.DefaultCellStyle.BackColor = rowColor;

                nodeLVL1.Cells[colService.Name].Value = lvl1.Service;
                nodeLVL1.Cells[colRequestGroup_Request.Name].Value = lvl1.CurrentNo;
                nodeLVL1.Cells[colOldNo.Name].Value = lvl1.OldNo;
                nodeLVL1.Cells[colNewNo.Name].Value = lvl1.NewNo;
                nodeLVL1.Cells[colAddRequestBy.Name].Value = lvl1.CreatedBy;
                                
                // Only request rows fill the station, status, note and requester columns. Group
                // rows show just the number, old/new numbers and creator.
                if (lvl1.Type == RequestChangeBranchDetailType.Request)
                {
                    nodeLVL1.Image = dgvImageList.Images["empty_file"];
                    nodeLVL1.Cells[colStationWhenChangeBranch.Name].Value = lvl1.Station;
                    nodeLVL1.Cells[colStatusWhenChangeBranch.Name].Value = lvl1.ServiceStatus;
                    nodeLVL1.Cells[colNote.Name].Value = lvl1.Note;
                    nodeLVL1.Cells[colRequestBy.Name].Value = RequestPageAndActionHelper.DisplayRequestBy(lvl1.RequestBy, lvl1.NewRequestBy);
                }
                else if (lvl1.Type == RequestChangeBranchDetailType.RequestGroup)
                {
                    nodeLVL1.Image = dgvImageList.Images["folder"];

                    nodeLVL1.Cells[colRequestGroup_Request.Name].Style.Font = new Font(dgv.DefaultCellStyle.Font, FontStyle.Bold);

                    // A hidden child is added before any range, so a group node always has at
                    // least one child, even when no range matches it.
                    var childNode = nodeLVL1.Nodes.Add();
                    childNode.Visible = false;

                    // Ranges belong to this group when their ParentRefId equals the group's RefId.
                    var queyHistory2 = Model.Details.Where(x => x.Type == RequestChangeBranchDetailType.RequestGroupRange && x.ParentRefId == lvl1.RefId);

                    if (queyHistory2 != null && queyHistory2.Any())
                    {
                        foreach (var lvl2 in queyHistory2.OrderBy(x => x.CurrentNo))
                        {
                            var nodeLVL2 = nodeLVL1.Nodes.Add();
                            Color rowColor2 = _alternative[nodeLVL2.Index % 2];
                            nodeLVL2.Tag = lvl2;
                            nodeLVL2.Height = dgv.RowTemplate.Height;
                            nodeLVL2.DefaultCellStyle.BackColor = rowColor2;
                            nodeLVL2.Image = dgvImageList.Images["folder"];
                            // From this level on, cells are addressed by column Index rather than
                            // column Name. Both forms point at the same column.
                            nodeLVL2.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = lvl2.CurrentNo;
                            nodeLVL2.Cells[dgv.Columns[colOldNo.Name].Index].Value = lvl2.OldNo;
                            nodeLVL2.Cells[dgv.Columns[colNewNo.Name].Index].Value = lvl2.NewNo;

                            // Hidden child for the range, added for the same reason as the one
                            // under the group.
                            var childNode2 = nodeLVL2.Nodes.Add();
                            childNode2.Visible = false;

                            // Requests belong to this range when their ParentRefId equals the
                            // range's RefId. Ranges are matched by Type RequestGroupRange, so a
                            // request and a range never match each other.
                            var queyHistory3 = Model.Details.Where(x => x.Type == RequestChangeBranchDetailType.Request && x.ParentRefId == lvl2.RefId);
                            if (queyHistory3.Any())
                            {
                                foreach (var lvl3 in queyHistory3.OrderBy(x => x.CurrentNo))
                                {
                                    var nodeLVL3 = nodeLVL2.Nodes.Add();
                                    Color rowColor3 = _alternative[nodeLVL3.Index % 2];
                                    nodeLVL3.Height = dgv.RowTemplate.Height;
                                    nodeLVL3.DefaultCellStyle.BackColor = rowColor3;
                                    nodeLVL3.Image = dgvImageList.Images["empty_file"];
                                    nodeLVL3.Cells[dgv.Columns[colService.Name].Index].Value = lvl3.Service;
                                    nodeLVL3.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = lvl3.CurrentNo;
                                    nodeLVL3.Cells[dgv.Columns[colOldNo.Name].Index].Value = lvl3.OldNo;
                                    nodeLVL3.Cells[dgv.Columns[colNewNo.Name].Index].Value = lvl3.NewNo;
                                    nodeLVL3.Cells[dgv.Columns[colStationWhenChangeBranch.Name].Index].Value = lvl3.Station;
                                    nodeLVL3.Cells[dgv.Columns[colStatusWhenChangeBranch.Name].Index].Value = lvl3.ServiceStatus;
                                    nodeLVL3.Cells[dgv.Columns[colAddRequestBy.Name].Index].Value = lvl3.CreatedBy;
                                    nodeLVL3.Cells[dgv.Columns[colNote.Name].Index].Value = lvl3.Note;
                                    nodeLVL3.Cells[dgv.Columns[colRequestBy.Name].Index].Value = RequestPageAndActionHelper.DisplayRequestBy(lvl3.RequestBy, lvl3.NewRequestBy);
                                }
                            }
                        }
                    }
                }
            }

            // Expands only the first top-level node and each of its direct children. A first node
            // that is a group always has children, because of the hidden placeholder. A first node
            // that is a plain request has none, so nothing expands.
            if (dgv.Nodes?.Any() == true)
            {
                if (dgv.Nodes[0].Nodes?.Any() == true)
                {
                    dgv.Nodes[0].Expand();
                    foreach (TreeGridNode node in dgv.Nodes[0].Nodes)
                    {
                        node.Expand();
                    }
                }
            }
        }

        /// <summary>
        /// Maximizes the form first, then fills the fields, styles the grid and builds the tree.
        /// InitEvent must come before generateNodes so that row heights apply to the new nodes.
        /// </summary>
        async void RequestChangeBranchDialog_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            await Read();
            InitEvent();

            generateNodes();
        }

        /// <summary>
        /// The IDialog version of Read does nothing. Callers holding the dialog as IDialog do not
        /// reach the public async Read that fills the fields.
        /// </summary>
        void IDialog.Read()
        {
        }

        /// <summary>
        /// The components container owns dgvImageList, so disposing the container also releases the
        /// image list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls on container, the panel inherited from ExDialog, and on a bottom
        /// button strip. It also defines the grid columns, whose Name values generateNodes uses to
        /// address cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.lblRefNo = new ExLabel();
            this.txtRefNo = new TextBox();
            this.lblRequest = new ExLabel();
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.lblFromBranch = new ExLabel();
            this.lblToBranch = new ExLabel();
            this.txtDoBy = new TextBox();
            this.lblDoBy = new ExLabel();
            this.chkChangeSequence = new CheckBox();
            this.dgv = new TreeGridView();
            this.dgvImageList = new ImageList(this.components);
            this.panel1 = new Panel();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.txtFromBranch = new TextBox();
            this.txtToBranch = new TextBox();
            this.txtDoDate = new TextBox();
            this.lblDoDate = new ExLabel();
            this.colRequestGroup_Request = new TreeGridColumn();
            this.colService = new DataGridViewTextBoxColumn();
            this.colRequestBy = new DataGridViewTextBoxColumn();
            this.colOldNo = new DataGridViewTextBoxColumn();
            this.colNewNo = new DataGridViewTextBoxColumn();
            this.colStationWhenChangeBranch = new DataGridViewTextBoxColumn();
            this.colStatusWhenChangeBranch = new DataGridViewTextBoxColumn();
            this.colAddRequestBy = new DataGridViewTextBoxColumn();
            this.colNote = new DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtDoDate);
            this.container.Controls.Add(this.lblDoDate);
            this.container.Controls.Add(this.txtToBranch);
            this.container.Controls.Add(this.txtFromBranch);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.chkChangeSequence);
            this.container.Controls.Add(this.txtDoBy);
            this.container.Controls.Add(this.lblDoBy);
            this.container.Controls.Add(this.lblToBranch);
            this.container.Controls.Add(this.lblFromBranch);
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
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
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
            this.lblRefNo.Required = false;
            this.lblRefNo.Size = new Size(65, 19);
            this.lblRefNo.TabIndex = 289;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new Point(139, 83);
            this.txtRefNo.Margin = new Padding(2);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.ReadOnly = true;
            this.txtRefNo.Size = new Size(200, 27);
            this.txtRefNo.TabIndex = 2;
            // 
            // lblRequest
            // 
            this.lblRequest.AutoSize = true;
            this.lblRequest.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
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
            this.lblNote.Location = new Point(572, 86);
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
            this.txtNote.Location = new Point(694, 83);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new Size(200, 55);
            this.txtNote.TabIndex = 6;
            // 
            // lblFromBranch
            // 
            this.lblFromBranch.AutoSize = true;
            this.lblFromBranch.Location = new Point(19, 25);
            this.lblFromBranch.Margin = new Padding(2);
            this.lblFromBranch.Name = "lblFromBranch";
            this.lblFromBranch.Required = false;
            this.lblFromBranch.Size = new Size(49, 19);
            this.lblFromBranch.TabIndex = 301;
            this.lblFromBranch.Text = "ពីសាខា";
            // 
            // lblToBranch
            // 
            this.lblToBranch.AutoSize = true;
            this.lblToBranch.Location = new Point(19, 56);
            this.lblToBranch.Margin = new Padding(2);
            this.lblToBranch.Name = "lblToBranch";
            this.lblToBranch.Required = false;
            this.lblToBranch.Size = new Size(57, 19);
            this.lblToBranch.TabIndex = 303;
            this.lblToBranch.Text = "ទៅសាខា";
            // 
            // txtDoBy
            // 
            this.txtDoBy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDoBy.Location = new Point(694, 21);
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
            this.chkChangeSequence.Enabled = false;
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
            alternatingRowsStyle.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colRequestGroup_Request,
            this.colService,
            this.colRequestBy,
            this.colOldNo,
            this.colNewNo,
            this.colStationWhenChangeBranch,
            this.colStatusWhenChangeBranch,
            this.colAddRequestBy,
            this.colNote});
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new Point(23, 175);
            this.dgv.Margin = new Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.SelectionBackColor = Color.FromArgb(192, 192, 255);
            this.dgv.RowsDefaultCellStyle = rowsStyle;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(873, 366);
            this.dgv.TabIndex = 7;
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.dgvImageList.ImageSize = new Size(16, 16);
            this.dgvImageList.TransparentColor = Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.flowLayoutPanel5);
            this.panel1.Controls.Add(this.flowLayoutPanel4);
            this.panel1.Location = new Point(23, 152);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(873, 23);
            this.panel1.TabIndex = 326;
            // 
            // flowLayoutPanel5
            // 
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
            // txtFromBranch
            // 
            this.txtFromBranch.Location = new Point(139, 21);
            this.txtFromBranch.Margin = new Padding(2);
            this.txtFromBranch.Name = "txtFromBranch";
            this.txtFromBranch.ReadOnly = true;
            this.txtFromBranch.Size = new Size(200, 27);
            this.txtFromBranch.TabIndex = 0;
            // 
            // txtToBranch
            // 
            this.txtToBranch.Location = new Point(139, 52);
            this.txtToBranch.Margin = new Padding(2);
            this.txtToBranch.Name = "txtToBranch";
            this.txtToBranch.ReadOnly = true;
            this.txtToBranch.Size = new Size(200, 27);
            this.txtToBranch.TabIndex = 1;
            // 
            // txtDoDate
            // 
            this.txtDoDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDoDate.Location = new Point(694, 52);
            this.txtDoDate.Margin = new Padding(2);
            this.txtDoDate.Name = "txtDoDate";
            this.txtDoDate.ReadOnly = true;
            this.txtDoDate.Size = new Size(200, 27);
            this.txtDoDate.TabIndex = 5;
            this.txtDoDate.TabStop = false;
            // 
            // lblDoDate
            // 
            this.lblDoDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDoDate.AutoSize = true;
            this.lblDoDate.Location = new Point(572, 56);
            this.lblDoDate.Name = "lblDoDate";
            this.lblDoDate.Required = false;
            this.lblDoDate.Size = new Size(36, 19);
            this.lblDoDate.TabIndex = 330;
            this.lblDoDate.Text = "ថ្ងៃធ្វើ";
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
            this.colRequestBy.HeaderText = "អ្នកស្នើសុំ";
            this.colRequestBy.MinimumWidth = 100;
            this.colRequestBy.Name = "colRequestBy";
            this.colRequestBy.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colOldNo
            // 
            this.colOldNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOldNo.HeaderText = "លេខចាស់";
            this.colOldNo.MinimumWidth = 100;
            this.colOldNo.Name = "colOldNo";
            this.colOldNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colNewNo
            // 
            this.colNewNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNewNo.HeaderText = "លេខថ្មី";
            this.colNewNo.MinimumWidth = 100;
            this.colNewNo.Name = "colNewNo";
            this.colNewNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colStationWhenChangeBranch
            // 
            this.colStationWhenChangeBranch.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStationWhenChangeBranch.HeaderText = "ផ្នែក";
            this.colStationWhenChangeBranch.MinimumWidth = 100;
            this.colStationWhenChangeBranch.Name = "colStationWhenChangeBranch";
            this.colStationWhenChangeBranch.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colStatusWhenChangeBranch
            // 
            this.colStatusWhenChangeBranch.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatusWhenChangeBranch.HeaderText = "ស្ថានភាព";
            this.colStatusWhenChangeBranch.MinimumWidth = 100;
            this.colStatusWhenChangeBranch.Name = "colStatusWhenChangeBranch";
            this.colStatusWhenChangeBranch.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.colNote.MinimumWidth = 50;
            this.colNote.Name = "colNote";
            this.colNote.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // RequestChangeBranchHistoryDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(920, 620);
            this.Location = new Point(0, 0);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "RequestChangeBranchHistoryDialog";
            this.Text = "ផ្ទេរសាខា";
            this.Load += new EventHandler(this.RequestChangeBranchDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
