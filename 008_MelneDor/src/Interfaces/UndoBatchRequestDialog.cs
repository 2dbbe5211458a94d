/*
 * Shows a batch of requests in a tree grid, collects a required note and sends one batch undo call
 * for all of them. On load it fetches the parallel actions for the distinct request ids, then runs
 * Read to fill the header fields, InitEvent to set up grid handlers and image keys, and
 * generateGridViewNodes to build the tree. That order matters, because node building reads the
 * fetched result and looks images up by key. Each request node that gains parallel-action children
 * is stored in a shared list, which feeds the link label's counts; clicking the label switches
 * between all rows and only rows that have such children. Save validates, copies the request list
 * into the model and sets DialogResult to OK only when the API returns a non-null result.
 */
namespace MelneDor.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Zentalia.Base.Helpers;
    using MelneDor.Domain;
    using MelneDor.Domain.Enums;
    using MelneDor.Domain.ListModels;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.OutfaceModels;
    using MelneDor.Helpers;
    using MelneDor.Logics;
    using MelneDor.Properties;
    using Zentalia.Component;
    using Zentalia.Component.Components;
    using Zentalia.Component.Helpers;
    using TimeSpan = System.TimeSpan;

    /// <summary>
    /// The request list passed to the constructor is the single source for the header counts, the
    /// tree and the saved model.
    /// </summary>
    public class UndoBatchRequestDialog : ExDialog, IDialog
    {
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtUndoBy;
        private ExLabel lblDoBy;
        private ExLabel lblNote;
        private TextBox txtNote;
        private TextBox txtDate;
        private ExLabel lblDate;
        private TreeGridView dgv;
        private ImageList dgvImageList;
        private TreeGridColumn colRequestGroup_Request;
        private DataGridViewTextBoxColumn colService;
        private DataGridViewTextBoxColumn colParallelTransitionAction;
        private DataGridViewTextBoxColumn colStation;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewTextBoxColumn colLastStatusTransitionDate;
        private DataGridViewTextBoxColumn colAddRequestBy;
        private DataGridViewTextBoxColumn colNote;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel5;
        private LinkLabel _lblRequestWithProcessParallelAction;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExLabel lblRequest;

        private IContainer components = null;

        /// <summary>
        /// Write reuses a Model set by the caller and creates one only when it is null, so a preset
        /// Note is shown by Read and kept until overwritten.
        /// </summary>
        public BatchUndoRequestOutfaceModel Model { get; set; }

        public GeneralProcess Flag { get; set; }

        public List<RequestListModel> RequestListModels { get; set; }

        /// <summary>
        /// Holds one entry per request node that received at least one parallel-action child; the
        /// load handler reads it to count requests and groups for the link label.
        /// </summary>
        private List<TreeGridNode> nodesWithParallelActions { get; set; } = new List<TreeGridNode>();

        /// <summary>
        /// Stays null until the load handler's fetch finishes; addParallelAction and the load
        /// handler both read it without a null check on the object itself.
        /// </summary>
        private Domain.OutfaceModels.ParallelActionRequestsOutface parallelActionRequests { get; set; }

        /// <summary>
        /// Indexed by a top-level node's position modulo 2, so rows 0, 1, 2 get White, WhiteSmoke,
        /// White.
        /// </summary>
        private Color[] _alternative = { Color.White, Color.WhiteSmoke };

        public UndoBatchRequestDialog(List<RequestListModel> requests)
        {
            this.InitializeComponent();

            this.RequestListModels = requests;
            // InitializeComponent has already set the title to its designer text, so this
            // assignment replaces it.
            this.Text = Domain.Resources.Undo;
        }

        public void Bind() {}

        /// <summary>
        /// Called once from the load handler; a second call would subscribe the grid handlers again
        /// and add the image keys a second time. Several values here replace designer settings,
        /// such as the 16x16 8-bit image list and the 25-pixel header.
        /// </summary>
        public void InitEvent()
        {
            // Textbox Next Key Controls
            this.txtUndoBy.RegisterKeyEnterNextControlWith(this.txtNote);

            // Regeister Message Template
            this.txtNote.RegisterMessageTemplate();

            // Format Datetime Column
            this.colLastStatusTransitionDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime], DataGridViewContentAlignment.MiddleCenter);


            #region Layout

            // Adds Bottom to the designer's Top, Left and Right anchors, so the grid also grows
            // vertically with the dialog.
            this.dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // Subscribe node expanded event
            this.dgv.NodeExpanded += this.dgv_NodeExpanded;

            // Subscribe key down event
            this.dgv.KeyDown += this.dgv_KeyDown;

            // change color of selected rows
            this.dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);

            // change the color of foreground
            this.dgv.DefaultCellStyle.SelectionForeColor = Color.Black;

            // increase row height
            this.dgv.RowTemplate.Height = 28;

            // Change Header height
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.ColumnHeadersHeight = 28;

            // Change background color
            this.dgv.BackgroundColor = Color.White;

            // Remove gird line
            this.dgv.ShowLines = false;

            # region Image List

            // Set image lists
            this.dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.dgvImageList.ImageSize = new Size(14, 14);

            // Binding Image
            this.dgvImageList.Images.Add("folder", Properties.Resources.folder);
            this.dgvImageList.Images.Add("empty_file", Properties.Resources.empty_file);
            this.dgvImageList.Images.Add("split_call", Properties.Resources.split_call);
            this.dgvImageList.Images.Add("turn_down_right", Properties.Resources.turn_down_right);

            // Remove transparent color, aim to show color of selected row row
            this.dgvImageList.TransparentColor = this.dgv.DefaultCellStyle.SelectionBackColor;

            # endregion

            #endregion

        }

        /// <summary>
        /// Returns true when the input is invalid, the opposite sense of the helper it calls; only
        /// the note is checked.
        /// </summary>
        public bool InValid()
        {
            bool isInvalid = false;

            if (!this.txtNote.IsValidRequired(this.lblNote.Text, TabAlignment.Right))
                isInvalid = true;

            return isInvalid;
        }

        /// <summary>
        /// With five rows whose group ids are 0, 7, 7, 9 and 0, the first branch runs and shows a
        /// total of 5 requests and 2 groups. The request count counts list rows, so several rows of
        /// one group each add to it.
        /// </summary>
        public void Read()
        {
            this.txtNote.Text = Model?.Note ?? string.Empty;
            // The user name and the date are for display only; Write copies neither into the
            // model.
            this.txtUndoBy.Text = CCShareValue.Instance.UserFormalName;
            this.txtDate.Text = DateTime.Now.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime]);

            if (this.RequestListModels.Any(x => x.RequestGroupId > 0))
            {
                this.lblRequest.Text = String.Format(
                    "{0} {1}, {2} {3}",
                    String.Format(Properties.Resources._Total, Domain.Resources.Request),
                    this.RequestListModels.Count,
                    Properties.Resources.RequestGroup,
                    this.RequestListModels.Select(x=> x.RequestGroupId).Where(x => x > 0).Distinct().Count()
                );
            }
            else
            {
                this.lblRequest.Text = String.Format(
                    "{0} {1}",
                    String.Format(Properties.Resources._Total, Domain.Resources.Request),
                    this.RequestListModels.Count);
            }
        }
        
        /// <summary>
        /// Invalid input returns before Write, so Model is left unchanged. A null API result leaves
        /// the dialog open for another try.
        /// </summary>
        public async void Save()
        {
            
            if (InValid()) return;
            this.Write();

            var data = await this.btnSave.RunAsync(() => RequestAPILogic.Instance.UndoBatchRequest(this.Model));

            if (data != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        
        public void ViewChangeLog() {}

        /// <summary>
        /// Expects at least one request: on an empty list FirstOrDefault yields null and reading
        /// ServiceId throws. Only the first row's ServiceId is sent for the whole batch.
        /// </summary>
        public void Write()
        {
            this.Model = this.Model ?? new BatchUndoRequestOutfaceModel();

            this.Model.Note = this.txtNote.Text;

            this.Model.ServiceId = this.RequestListModels.FirstOrDefault().ServiceId;

            // Every list row becomes one undo entry carrying its id and RowDate; duplicate ids are
            // not merged here.
            this.Model.Requests = this.RequestListModels.Select(x => new UndoRequestOutfaceModel
            {
                RequestId = x.Id,
                RowDate = x.RowDate
            }).ToList();
        }

        # region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            this.ViewChangeLog();
        }

        /// <summary>
        /// The fetch must finish before generateGridViewNodes, which reads parallelActionRequests;
        /// InitEvent must come before it too, because nodes take their icons by image key.
        /// </summary>
        private async void UndoBatchRequestDialog_Load(object sender, EventArgs e)
        {
            this.Bind();

            await this.RunAsync(() =>
            {
                // Request ids are made distinct before they are sent, so repeated rows of one
                // request are asked about only once.
                this.parallelActionRequests = TBaseAPILogic<Request, long, RequestAPILogic>.Instance.GetParallelActionRequest(new ParallelActionRequestInquiry
                {
                    RequestIds = this.RequestListModels.Select(x => x.Id)
                        .Distinct()
                        .ToList()
                });

                // The lambda's return value is just a flag; the fetched data reaches the dialog
                // through the field assigned above.
                return true;
            }, false, false, null, null, null, this.dgv);

            this.Read();
            this.InitEvent();
            generateGridViewNodes();

            // Comparing with true makes a null list count the same as an empty one, which hides
            // the link label.
            if(this.parallelActionRequests.ParallelActionRequests?.Any() == true){
                var requests = this.nodesWithParallelActions.Select(x=> x.Tag as RequestListModel);
                var countRequest = requests.Count();
                // If nodes for requests 1, 2 and 3 have parallel actions and their group ids are
                // 0, 4 and 4, countRequest is 3 and countRequestGroup is 1, so the longer format
                // is used.
                var countRequestGroup = requests.Select(x=>x.RequestGroupId).Where(x=>x>0).Distinct().Count();
                if(countRequestGroup > 0)
                {
                    this._lblRequestWithProcessParallelAction.Text = string.Format(
                        "{0} ({1} {2}, {3} {4})",
                        Properties.Resources.RequestWithProcessParallelAction,
                        countRequest,
                        Domain.Resources.Request,
                        countRequestGroup,
                        Properties.Resources.RequestGroup
                    );
                }
                else 
                {
                    this._lblRequestWithProcessParallelAction.Text = string.Format(
                        "{0} ({1} {2})",
                        Properties.Resources.RequestWithProcessParallelAction,
                        countRequest,
                        Domain.Resources.Request
                    );
                }
                this._lblRequestWithProcessParallelAction.Visible = true;
            }
            else 
            {
                this._lblRequestWithProcessParallelAction.Visible = false;
            }
        }

        private void container_Paint(object sender, PaintEventArgs e) {}

        /// <summary>
        /// Adds a child row under the node for each parallel action whose root request id matches
        /// the node's request. Only tags of type Request qualify. For rows inside a group range the
        /// tag is the original list item, so its incoming Type decides.
        /// </summary>
        private void addParallelAction(TreeGridNode node){
            
            if(node.Tag is RequestListModel request){
                if(request.Type == RequestListModelType.Request)
                {
                    var parallelActionRequests = this.parallelActionRequests.ParallelActionRequests?.Where(x=>x.RootRequestId == request.GetRootRequestId())?.ToList();
                    // A null list is replaced with an empty one so the Any check and the loop need
                    // no null guard.
                    parallelActionRequests = parallelActionRequests ?? new List<ParallelActionRequestModel>();
                    if(parallelActionRequests.Any())
                    {
                        // The parent is recorded once, before its children are added, however many
                        // actions match.
                        this.nodesWithParallelActions.Add(node);
                        var visited = false;
                        foreach (var item in parallelActionRequests)
                        {
                            var nodeParallelAction = node.Nodes.Add();
                            // Child tags are ParallelActionRequestModel, not RequestListModel, so
                            // the link handler's type checks pass over these rows.
                            nodeParallelAction.Tag = item;
                            nodeParallelAction.Height = this.dgv.RowTemplate.Height;
                            nodeParallelAction.Image = this.dgvImageList.Images["turn_down_right"];
                            // Only the first child shows the pending caption in the tree column,
                            // so several actions under one request read as a single labelled
                            // block.
                            if(!visited)
                            {
                                nodeParallelAction.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = Properties.Resources.PendingParallelAction;
                                visited = true;
                            }

                            nodeParallelAction.Cells[dgv.Columns[colParallelTransitionAction.Name].Index].Value = item.ParallelAction;
                            nodeParallelAction.Cells[dgv.Columns[colStation.Name].Index].Value = item.Station;
                            nodeParallelAction.Cells[dgv.Columns[colStatus.Name].Index].Value = item.ServiceStatus;
                            nodeParallelAction.Cells[dgv.Columns[colLastStatusTransitionDate.Name].Index].Value = item.LastTransitionDateTime;
                            // The chained assignment gives the same colour to ForeColor and
                            // SelectionForeColor, so the action keeps its colour while the row is
                            // selected.
                            nodeParallelAction.Cells[dgv.Columns[colParallelTransitionAction.Name].Index].Style.ForeColor = nodeParallelAction.Cells[dgv.Columns[colParallelTransitionAction.Name].Index].Style.SelectionForeColor = Constants.RequestListColor[item.LastTransitionLogType];
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Builds the top level as one node per request group plus one node per ungrouped request
        /// id. Grouped rows share the key (group id, null) and ungrouped rows use (0, id). For
        /// example, rows (group 0, id 1), (0, 1), (5, 2) and (5, 3) give two nodes. GroupBy keeps
        /// first-seen order, so after the sort each node is built from its most recently updated
        /// row.
        /// </summary>
        private void generateGridViewNodes()
        {
            // Load data to Grid view
            //    - Generate Request Nodes
            //    - Generate RequestGroup Nodes
            var Requests = this.RequestListModels
                .OrderByDescending(x => x.LastUpdate)
                .ThenByDescending(x => x.LastStatusTranitionDate)
                .ThenBy(x => x.Type)
                .GroupBy(x => new { x.RequestGroupId, Request = x.RequestGroupId > 0 ? null : (object)x.Id })
                .Select(x => (RequestListModel)new RequestListModel(x.First())).ToList(); // Clone object to separate Reference Type Memory


            foreach (var req in Requests) // generate RequestGroup and Request node
            {
                var nodeRequest = this.dgv.Nodes.Add();
                Font alternativeFont = this.dgv.DefaultCellStyle.Font;
                // Index is read after Add, so the colour alternates by top-level position only;
                // child rows are not set here.
                Color colorAlternative = _alternative[nodeRequest.Index % 2];
                // Type is set here from the group id, whatever Type the row had on input.
                req.Type = req.RequestGroupId > 0 ? RequestListModelType.RequestGroup : RequestListModelType.Request;

                nodeRequest.Tag = req;
                nodeRequest.Height = this.dgv.RowTemplate.Height;
                nodeRequest.DefaultCellStyle.BackColor = colorAlternative;

                nodeRequest.Cells[colLastStatusTransitionDate.Name].Value = req.LastStatusTranitionDate;

                nodeRequest.Cells[colService.Name].Value = req.Service;

                if (req.Type == RequestListModelType.Request)
                {
                    nodeRequest.Cells[colAddRequestBy.Name].Value = RequestPageAndActionHelper.DisplayRequestBy(req.RequestBy, req.NewRequestBy);
                    nodeRequest.Image = this.dgvImageList.Images["empty_file"];
                    nodeRequest.Cells[colRequestGroup_Request.Name].Value = req.RequestNo;
                    nodeRequest.Cells[colStation.Name].Value = req.Station;
                    nodeRequest.Cells[colStatus.Name].Value = req.ServiceStatus;
                    nodeRequest.Cells[colParallelTransitionAction.Name].Value = req.ParallelAction;
                    this.addParallelAction(nodeRequest);
                }
                else if (req.Type == RequestListModelType.RequestGroup)
                {
                    nodeRequest.Image = this.dgvImageList.Images["folder"];
                    nodeRequest.Cells[colRequestGroup_Request.Name].Value = req.RequestGroupNo;
                    nodeRequest.Cells[colRequestGroup_Request.Name].Style.Font = new Font(this.dgv.DefaultCellStyle.Font, FontStyle.Bold);
                    nodeRequest.Cells[colParallelTransitionAction.Name].Value = req.ParallelAction;

                    // Rows of this group are sorted by range number and then reduced to one per
                    // range id, so ranges appear in ascending range-number order.
                    var RequestGroupRanges = this.RequestListModels.Where(x => x.RequestGroupId == req.RequestGroupId)
                        .OrderBy(x => x.RequestGroupRangeNo)
                        .GroupBy(x => x.RequestGroupRangeId)
                        .Select(x => (RequestListModel)new RequestListModel(x.First())).ToList(); // Clone object;

                    if (RequestGroupRanges.Any())
                    {
                        foreach (var gRange in RequestGroupRanges)
                        {
                            var nodeRequestGroupRange = nodeRequest.Nodes.Add();

                            gRange.Type = RequestListModelType.RequestGroupRange;

                            nodeRequestGroupRange.Tag = gRange;
                            nodeRequestGroupRange.Height = this.dgv.RowTemplate.Height;
                            nodeRequestGroupRange.Image = this.dgvImageList.Images["folder"];
                            nodeRequestGroupRange.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = gRange.RequestGroupRangeNo;

                            // Filters the full list by range id and sorts by RequestNo; every
                            // matching row gets its own node, with no deduplication.
                            foreach (var requestInGroupRange in this.RequestListModels.Where(x => x.RequestGroupRangeId == gRange.RequestGroupRangeId).OrderBy(x => x.RequestNo))
                            {
                                var nodeRequestInGroupRange = nodeRequestGroupRange.Nodes.Add();

                                nodeRequestInGroupRange.Tag = requestInGroupRange;
                                nodeRequestInGroupRange.Height = this.dgv.RowTemplate.Height;
                                nodeRequestInGroupRange.Image = this.dgvImageList.Images["empty_file"];
                                nodeRequestInGroupRange.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = requestInGroupRange.RequestNo;
                                nodeRequestInGroupRange.Cells[dgv.Columns[colLastStatusTransitionDate.Name].Index].Value = requestInGroupRange.LastStatusTranitionDate;

                                nodeRequestInGroupRange.Cells[dgv.Columns[colAddRequestBy.Name].Index].Value = RequestPageAndActionHelper.DisplayRequestBy(requestInGroupRange.RequestBy, requestInGroupRange.NewRequestBy);
                                nodeRequestInGroupRange.Cells[dgv.Columns[colStation.Name].Index].Value = requestInGroupRange.Station;
                                nodeRequestInGroupRange.Cells[dgv.Columns[colStatus.Name].Index].Value = requestInGroupRange.ServiceStatus;

                                nodeRequestInGroupRange.Cells[dgv.Columns[colParallelTransitionAction.Name].Index].Value = requestInGroupRange.ParallelAction;

                                this.addParallelAction(nodeRequestInGroupRange);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Right expands and Left collapses the current node; with no current node the key does
        /// nothing.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
                this.dgv.CurrentNode?.Expand();
            else if (e.KeyCode == Keys.Left)
                this.dgv.CurrentNode?.Collapse();
        }

        private void dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            
        }

        /// <summary>
        /// Each click flips LinkVisited, and the new value chooses the branch. The first click sets
        /// it to true and filters the tree, and the next click shows everything again. The show
        /// branch goes three levels deep, which covers group, range and request rows.
        /// </summary>
        private void _lblRequestWithProcessParallelAction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var visited = !this._lblRequestWithProcessParallelAction.LinkVisited;
            this._lblRequestWithProcessParallelAction.LinkVisited = visited;

            if(!visited)
            {
                foreach (TreeGridNode node in this.dgv.Nodes)
                {
                    if(node.Tag is RequestListModel request){
                        if(request.Type == RequestListModelType.Request)
                        {
                            node.Visible = true; 
                        }
                        else 
                        {
                            node.Visible = true;
                            if(node.Nodes.Any())
                            {
                                foreach (TreeGridNode item in node.Nodes)
                                {
                                    item.Visible = true;
                                    if(item.Nodes.Any())
                                    {
                                        foreach (TreeGridNode child in item.Nodes)
                                        {
                                            child.Visible = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else 
            {
                foreach (TreeGridNode node in this.dgv.Nodes)
                {
                    if(node.Tag is RequestListModel request){
                        if(request.Type == RequestListModelType.Request)
                        {
                            // A top-level request node can only have children added by
                            // addParallelAction, so it stays visible only when it has parallel
                            // actions.
                            node.Visible = node.Nodes?.Any() == true;
                        }
                        else 
                        {
                            if(node.Nodes.Any())
                            {
                                foreach (TreeGridNode item in node.Nodes)
                                {
                                    // request in range
                                    if(item.Nodes.Any()){
                                        foreach (TreeGridNode child in item.Nodes)
                                        {
                                            // A request inside a range is kept only when it has
                                            // parallel-action children. The range stays visible
                                            // when at least one of its requests does.
                                            child.Visible = child.Nodes?.Any() == true;
                                        }
                                        item.Visible = item.Nodes.Any(x=> x.Visible);
                                    }
                                    else 
                                        node.Visible = false;
                                }
                                // Recomputed after the loop, this overrides the hide set for a
                                // range with no requests: a group stays visible exactly when at
                                // least one of its ranges is visible.
                                node.Visible = node.Nodes.Any(x=>x.Visible);
                            }
                            else 
                                node.Visible = false;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// components owns the image list created with it in InitializeComponent, so disposing it
        /// also disposes the grid's icons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout. It runs inside the constructor before the request
        /// list is stored, and InitEvent later replaces several of the grid and image list
        /// settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.lblDoBy = new ExLabel();
            this.txtUndoBy = new TextBox();
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.txtDate = new TextBox();
            this.lblDate = new ExLabel();
            this.dgv = new TreeGridView();
            this.colRequestGroup_Request = new TreeGridColumn();
            this.colService = new DataGridViewTextBoxColumn();
            this.colParallelTransitionAction = new DataGridViewTextBoxColumn();
            this.colStation = new DataGridViewTextBoxColumn();
            this.colStatus = new DataGridViewTextBoxColumn();
            this.colLastStatusTransitionDate = new DataGridViewTextBoxColumn();
            this.colAddRequestBy = new DataGridViewTextBoxColumn();
            this.colNote = new DataGridViewTextBoxColumn();
            this.dgvImageList = new ImageList(this.components);
            this.panel1 = new Panel();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this._lblRequestWithProcessParallelAction = new LinkLabel();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.lblRequest = new ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.txtDate);
            this.container.Controls.Add(this.lblDate);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.txtUndoBy);
            this.container.Controls.Add(this.lblDoBy);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new Size(920, 599);
            this.container.Paint += new PaintEventHandler(this.container_Paint);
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
            // lblDoBy
            // 
            this.lblDoBy.AutoSize = true;
            this.lblDoBy.Location = new Point(18, 29);
            this.lblDoBy.Name = "lblDoBy";
            this.lblDoBy.Required = false;
            this.lblDoBy.Size = new Size(52, 19);
            this.lblDoBy.TabIndex = 289;
            this.lblDoBy.Text = "ធ្វើដោយ";
            // 
            // txtUndoBy
            // 
            this.txtUndoBy.Location = new Point(129, 25);
            this.txtUndoBy.Margin = new Padding(2);
            this.txtUndoBy.Name = "txtUndoBy";
            this.txtUndoBy.ReadOnly = true;
            this.txtUndoBy.Size = new Size(203, 27);
            this.txtUndoBy.TabIndex = 0;
            this.txtUndoBy.TabStop = false;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(18, 59);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new Size(74, 19);
            this.lblNote.TabIndex = 296;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNote.Location = new Point(129, 56);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(767, 70);
            this.txtNote.TabIndex = 2;
            // 
            // txtDate
            // 
            this.txtDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDate.Location = new Point(693, 25);
            this.txtDate.Margin = new Padding(2);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new Size(203, 27);
            this.txtDate.TabIndex = 1;
            this.txtDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(579, 29);
            this.lblDate.Name = "lblDate";
            this.lblDate.Required = false;
            this.lblDate.Size = new Size(68, 19);
            this.lblDate.TabIndex = 298;
            this.lblDate.Text = "កាលបរិច្ឆេទ";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
                this.colRequestGroup_Request,
                this.colService,
                this.colParallelTransitionAction,
                this.colStation,
                this.colStatus,
                this.colLastStatusTransitionDate,
                this.colAddRequestBy,
                this.colNote});
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new Point(22, 157);
            this.dgv.Margin = new Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(192, 192, 255);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(874, 382);
            this.dgv.TabIndex = 307;
            // 
            // colRequestGroup_Request
            // 
            this.colRequestGroup_Request.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestGroup_Request.DefaultNodeImage = null;
            this.colRequestGroup_Request.HeaderText = "លេខសំណើ";
            this.colRequestGroup_Request.MinimumWidth = 100;
            this.colRequestGroup_Request.Name = "colRequestGroup_Request";
            this.colRequestGroup_Request.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colService
            // 
            this.colService.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colService.HeaderText = "សេវាកម្ម";
            this.colService.MinimumWidth = 100;
            this.colService.Name = "colService";
            this.colService.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colParallelTransitionAction
            // 
            this.colParallelTransitionAction.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParallelTransitionAction.HeaderText = "សកម្មភាពរង";
            this.colParallelTransitionAction.MinimumWidth = 100;
            this.colParallelTransitionAction.Name = "colParallelTransitionAction";
            this.colParallelTransitionAction.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.colNote.HeaderText = "ចំណាំ";
            this.colNote.MinimumWidth = 100;
            this.colNote.Name = "colNote";
            this.colNote.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = ColorDepth.Depth8Bit;
            this.dgvImageList.ImageSize = new Size(16, 16);
            this.dgvImageList.TransparentColor = Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.flowLayoutPanel5);
            this.panel1.Controls.Add(this.flowLayoutPanel4);
            this.panel1.Location = new Point(22, 133);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(874, 23);
            this.panel1.TabIndex = 327;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this._lblRequestWithProcessParallelAction);
            this.flowLayoutPanel5.Dock = DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new Point(422, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new Size(452, 23);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // _lblRequestWithProcessParallelAction
            // 
            this._lblRequestWithProcessParallelAction.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._lblRequestWithProcessParallelAction.AutoSize = true;
            this._lblRequestWithProcessParallelAction.ForeColor = Color.Black;
            this._lblRequestWithProcessParallelAction.LinkBehavior = LinkBehavior.HoverUnderline;
            this._lblRequestWithProcessParallelAction.Location = new Point(145, 1);
            this._lblRequestWithProcessParallelAction.Margin = new Padding(0, 1, 0, 0);
            this._lblRequestWithProcessParallelAction.Name = "_lblRequestWithProcessParallelAction";
            this._lblRequestWithProcessParallelAction.Size = new Size(307, 19);
            this._lblRequestWithProcessParallelAction.TabIndex = 325;
            this._lblRequestWithProcessParallelAction.TabStop = true;
            this._lblRequestWithProcessParallelAction.Text = "សំណើមានសកម្មភាពរងដំណើរការ (10 សំណើ, 1 សំណុំសំណើ)";
            this._lblRequestWithProcessParallelAction.Visible = false;
            this._lblRequestWithProcessParallelAction.LinkClicked += new LinkLabelLinkClickedEventHandler(this._lblRequestWithProcessParallelAction_LinkClicked);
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
            // UndoBatchRequestDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(920, 620);
            this.Location = new Point(0, 0);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "UndoBatchRequestDialog";
            this.Text = "MainStatusDialog";
            this.Load += new EventHandler(this.UndoBatchRequestDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)this.dgv).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
