/*
 * Lets the user choose which status transitions of a service belong to a task assignee's metadata,
 * and whether each one is strict. The transitions searched for are those reaching the smallest
 * station id listed in a control type's metadata. When the dialog loads, Bind styles the tree grid
 * and ReadAsync fetches the control type and the matching transitions. ReadAsync then renders them
 * as a tree, with each parallel action as a bold branch row holding its own transitions.
 * Checkboxes start from the metadata given to the constructor or, when there is none, from
 * matching the dialog's own transition. Save walks the tree, rewrites the Details entry of every
 * shown transition and serializes the metadata into StringMetaData before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// After Save, MetaData holds the edited selection, StringMetaData holds its JSON, and
    /// DialogResult is OK.
    /// </summary>
    public class FormConfigSelectUserMetaDataDialog : ExDialog, IFormConfigMetaData
    {
        public StatusTransition StatusTransition { get; set; }
        public TaskAssigneeStatusTransitionMetaData MetaData { get; set; }
        public StatusTransitionFormConfigListModel FormConfig { get; set; }
        public ControlType ControlType { get; set; }
        /// <summary>
        /// Save sets this to the JSON serialization of MetaData, after Write has copied the grid
        /// into it.
        /// </summary>
        public string StringMetaData { get; set; }
        public Zentalia.Base.Helpers.GeneralProcess Flag { get; set; }

        /// <summary>
        /// Row back colors alternate by a node's index among its siblings: index 0 gets White, 1
        /// gets WhiteSmoke, 2 gets White again.
        /// </summary>
        private Color[] _alternative = { Color.White, Color.WhiteSmoke };
        /// <summary>
        /// The same alternation for transition rows rendered under a parallel-action branch, which
        /// sets them apart from top-level rows.
        /// </summary>
        private Color[] _parallelActionTransitionAlternateColor = { Color.LightYellow, Color.LightGoldenrodYellow };

        /// <summary>
        /// Compared with parallel-action ids during rendering; the matching branch row becomes the
        /// node that is selected and scrolled to.
        /// </summary>
        private int _selectParallelActionId;
        /// <summary>
        /// Compared with transition ids during rendering; the matching row becomes the node that is
        /// selected and scrolled to after the tree is built.
        /// </summary>
        private int _selectStatusTransitionId;
        /// <summary>
        /// Set by renderStatusTransitions when an id matches; ReadAsync clears it before rendering
        /// and selects it afterwards.
        /// </summary>
        private TreeGridNode _selectedDgvStatusTransitioinNode;
        /// <summary>
        /// Flat list of every transition the search returns; rendering takes top-level rows with
        /// ParentId 0, and branch children whose ParentId equals a parallel action's Id.
        /// </summary>
        private List<ServiceStatusTransitionListModel> statusTransitionListModels = new List<ServiceStatusTransitionListModel>();

        /// <summary>
        /// Only stores the arguments and sets the title; nothing is loaded until the Load event
        /// runs Bind and ReadAsync. If Model is null, Write creates a fresh instance.
        /// </summary>
        public FormConfigSelectUserMetaDataDialog(TaskAssigneeStatusTransitionMetaData Model, StatusTransitionFormConfigListModel formConfig, StatusTransition transition)
        {
            InitializeComponent();

            this.FormConfig = formConfig;
            MetaData = Model;
            this.StatusTransition = transition;
            this.SetEnabled(true);

            this.Text = Domain.Resources.Setting + " " + Domain.Resources.StaticControlType_UserByStation;
            MaximizeBox = true;
        }

        public void Bind()
        {
            lblStatusTransition.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);

            // Anchoring all four sides makes the grid stretch with the dialog, which can be
            // maximized.
            this.dgvStatusTransiton.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;

            this.txtConfigName.ReadOnly = this.txtDataPropertyName.ReadOnly = this.txtControlType.ReadOnly = true;

            this.dgvStatusTransiton.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            this.dgvStatusTransiton.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgvStatusTransiton.RowTemplate.Height = 28;
            this.dgvStatusTransiton.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStatusTransiton.ColumnHeadersHeight = 28;
            this.dgvStatusTransiton.BackgroundColor = Color.White;
            this.dgvStatusTransiton.ShowLines = false;
            // Formats the Order column with the default decimal format and aligns it right.
            this.dgvStatusTransiton.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Default], DataGridViewContentAlignment.MiddleRight, colOrder1);

            /// Start Not Read Only Exception
            this.dgvStatusTransiton.ReadOnly = false;

            // Every column except check and strict becomes read-only, so with the grid itself
            // editable only those two checkbox columns can change; renderStatusTransitions decides
            // their editability cell by cell.
            List<string> notReadOnlyColumnNames = new List<string>() { _colCheck.Name, colStrict.Name };
            this.dgvStatusTransiton.Columns
                .OfType<DataGridViewColumn>()
                .Where(x => !notReadOnlyColumnNames.Contains(x.Name))
                .ToList()
                .ForEach((DataGridViewColumn c) =>
                {
                    c.ReadOnly = true;
                });

            /// END Not Read Only Exception
            this.dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            // The two images used for transition rows and parallel-action rows, looked up by these
            // keys in renderStatusTransitions.
            this.dgvImageList.ImageSize = new Size(14, 14);
            this.dgvImageList.Images.Add("process1", Resources.process1);
            this.dgvImageList.Images.Add("split_call", Resources.split_call);
            this.dgvImageList.TransparentColor = this.dgvStatusTransiton.DefaultCellStyle.SelectionBackColor;

            colOrder1.HeaderText = Resources.Order;
        }

        public void InitEvent()
        {

        }

        /// <summary>
        /// Always returns false, so Save never stops on validation.
        /// </summary>
        public bool InValid()
        {
            bool check = false;

            return check;
        }

        public void Read()
        {
            return;
        }

        public async Task ReadAsync()
        {
            // Fetches data inside the grid's RunAsync; the lambda returns true whether or not the
            // control type was found.
            await dgvStatusTransiton.RunAsync(() =>
            {
                // If no control type is found, no search runs and the transition list keeps its
                // earlier contents, which is empty on first load.
                this.ControlType = TBaseAPILogic<ControlType, int, ControlTypeAPI>.Instance.Find(FormConfig.ControlTypeId, false);

                if (ControlType != null)
                {
                    UserByStationMetaData controlTypeMetaData = JsonHelper.DeserializeObject<UserByStationMetaData>(this.ControlType.MetaData);

                    // UserByStation can be from multiple status transition so we will query with the smallest toStationId
                    int toStationId = controlTypeMetaData.StationIds.OrderBy(x => x).FirstOrDefault();

                    // Searches with the service of the dialog's transition and the station picked
                    // above; StationIds [12, 4, 9] give 4, and an empty list gives 0 from
                    // FirstOrDefault.
                    StatusTransitionSearch search = new StatusTransitionSearch()
                    {
                        ServiceId = StatusTransition.ServiceId,
                        ToStationId = toStationId,
                        ParentId = -1,
                        OnlyPendingMainStatus = true,
                    };

                    this.statusTransitionListModels = TBaseAPILogic<StatusTransition, int, StatusTransitionAPI>.Instance.List<ServiceStatusTransitionListModel>(search).ToList();
                }
                return true;
            });

            txtConfigName.Text = FormConfig.DisplayLabel;
            txtDataPropertyName.Text = FormConfig.DataPropertyName;
            txtControlType.Text = ControlType?.Name ?? string.Empty;

            // Each mobile column is shown only when at least one loaded transition has a value for
            // it. This must be set before rendering, because parallel rows put their trigger text
            // in Mobile Status when that column is visible and in To Status otherwise.
            this.colMobileAppStation.Visible = this.statusTransitionListModels.Any(x => !string.IsNullOrEmpty(x.DisplayMobileAppStation));
            this.colMobileAppStatus.Visible = this.statusTransitionListModels.Any(x => !string.IsNullOrEmpty(x.DisplayMobileAppStatus));
            // Hidden here; rendering shows it again as soon as any transition or parallel action
            // has a condition.
            this.colCondition.Visible = false;

            dgvStatusTransiton.Nodes.Clear();
            this.dgvStatusTransiton.ShowRowNotFound();
            // Cleared so a node from an earlier load is not selected again.
            this._selectedDgvStatusTransitioinNode = null;

            // Top-level rows are the transitions with ParentId 0, in Order; deeper rows are
            // attached through their parallel actions.
            this.renderStatusTransitions(transitions: this.statusTransitionListModels.Where(x => x.ParentId == 0).OrderBy(x => x.Order).ToList(), parentNode: null);

            /// Expand All Node If it's Node
            if (this.dgvStatusTransiton.Nodes.Any())
            {
                TreeGridHelper.ExpandAllNodes(this.dgvStatusTransiton.Nodes);
            }

            if (this._selectedDgvStatusTransitioinNode != null)
            {
                this._selectedDgvStatusTransitioinNode.Selected = true;
                // Scrolls so the matched row becomes the first visible one.
                this.dgvStatusTransiton.FirstDisplayedScrollingRowIndex = this._selectedDgvStatusTransitioinNode.RowIndex;
            }

            this.dgvStatusTransiton.ShowRowNotFound();
        }

        /// <summary>
        /// Write runs before serialization so the JSON reflects the current checkbox states;
        /// setting DialogResult closes the modal dialog.
        /// </summary>
        public async void Save()
        {
            if (this.InValid()) return;
            Write();

            StringMetaData = JsonHelper.SerializeObject(MetaData);

            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            return;
        }

        public void Write()
        {
            // Makes sure MetaData and its Details exist so writeMetaData can remove and add
            // entries.
            this.MetaData = MetaData ?? new TaskAssigneeStatusTransitionMetaData();
            this.MetaData.Details = MetaData.Details ?? new List<TaskAssigneeStatusTransitionDetailMetaData>();

            // Starts at the root nodes; writeMetaData recurses into the children.
            this.writeMetaData(this.dgvStatusTransiton.Nodes.OfType<TreeGridNode>().ToList());
        }

        /// <summary>
        /// Each transition row replaces its own entry: any detail with its id is removed, then
        /// added back only if checked, carrying the strict flag. Details for transitions not shown
        /// stay untouched. Example: Details hold {5, strict}; with row 5 unchecked and row 7
        /// checked but not strict, the result is {7, not strict} plus any ids that were not shown.
        /// </summary>
        private void writeMetaData(List<TreeGridNode> nodes)
        {
            foreach (TreeGridNode node in nodes)
            {
                TreeGridNode parentNode = node.Parent;
                DataGridViewCell checkCell = parentNode == null ? node.Cells[_colCheck.Name] : node.Cells[this.dgvStatusTransiton.Columns[_colCheck.Name].Index];
                DataGridViewCell strictCell = parentNode == null ? node.Cells[colStrict.Name] : node.Cells[this.dgvStatusTransiton.Columns[colStrict.Name].Index];

                // Parallel-action rows are tagged with a ParallelTransitionAction, so they are
                // skipped here but still recursed into below.
                if (node.Tag is ServiceStatusTransitionListModel statusTransition)
                {
                    // A checkbox cell that was never set has a null value, which counts as
                    // unchecked.
                    bool isCheck = (bool)(checkCell.Value ?? false);
                    bool isStrict = (bool)(strictCell.Value ?? false);

                    // Removing before adding keeps at most one detail per transition id, even
                    // after repeated saves.
                    this.MetaData.Details.RemoveAll(x => x.StatusTransitionId == statusTransition.Id);

                    if (isCheck)
                    {
                        this.MetaData.Details.Add(new TaskAssigneeStatusTransitionDetailMetaData()
                        {
                            StatusTransitionId = statusTransition.Id,
                            IsStrict = isStrict,
                        });
                    }
                }

                if (node.Nodes?.Any() == true)
                {
                    this.writeMetaData(node.Nodes.OfType<TreeGridNode>().ToList());
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Adds each transition as a row under parentNode, or at the root, fills its cells and sets
        /// its first checkbox values. Then, for each parallel action that has child transitions, it
        /// adds a bold branch row and recurses into those children with paralleAction set.
        /// </summary>
        private void renderStatusTransitions(List<ServiceStatusTransitionListModel> transitions, TreeGridNode parentNode, bool paralleAction = false)
        {
            foreach (ServiceStatusTransitionListModel transition in transitions)
            {
                TreeGridNode node = parentNode == null ? dgvStatusTransiton.Nodes.Add() : parentNode.Nodes.Add();

                Font font = this.dgvStatusTransiton.DefaultCellStyle.Font;
                // Index is the row's position among its siblings, so the alternation restarts
                // under each parent.
                Color backColor = !paralleAction ? _alternative[node.Index % 2] : _parallelActionTransitionAlternateColor[node.Index % 2];

                node.Tag = transition;
                node.Height = dgvStatusTransiton.RowTemplate.Height;
                node.DefaultCellStyle.BackColor = backColor;

                if (transition.Id == _selectStatusTransitionId)
                {
                    this._selectedDgvStatusTransitioinNode = node;
                }

                if (!string.IsNullOrEmpty(transition.ConditionSetup) && !colCondition.Visible)
                {
                    colCondition.Visible = true;
                }

                node.Image = dgvImageList.Images["process1"];

                // A previously saved detail for this transition decides both of its checkboxes.
                TaskAssigneeStatusTransitionDetailMetaData transitionDetail = this.MetaData?.Details?.FirstOrDefault(x => x.StatusTransitionId == transition.Id);

                // Root rows find their cells by column name and child rows by the column's index
                // in the grid; both point to the same column.
                DataGridViewCell nodeToStationCell = parentNode == null ? node.Cells[colTransitionId.Name] : node.Cells[this.dgvStatusTransiton.Columns[colTransitionId.Name].Index];
                DataGridViewCell nodeToStatus = parentNode == null ? node.Cells[colToStation.Name] : node.Cells[this.dgvStatusTransiton.Columns[colToStation.Name].Index];
                DataGridViewCell nodeMobileAppStation = parentNode == null ? node.Cells[colMobileAppStation.Name] : node.Cells[this.dgvStatusTransiton.Columns[colMobileAppStation.Name].Index];
                DataGridViewCell nodeToServiceStatus = parentNode == null ? node.Cells[colToStatus.Name] : node.Cells[this.dgvStatusTransiton.Columns[colToStatus.Name].Index];
                DataGridViewCell nodeMobileAppStatus = parentNode == null ? node.Cells[colMobileAppStatus.Name] : node.Cells[this.dgvStatusTransiton.Columns[colMobileAppStatus.Name].Index];
                DataGridViewCell nodeOrder = parentNode == null ? node.Cells[colOrder1.Name] : node.Cells[this.dgvStatusTransiton.Columns[colOrder1.Name].Index];
                DataGridViewCell nodeActionName = parentNode == null ? node.Cells[colAction.Name] : node.Cells[this.dgvStatusTransiton.Columns[colAction.Name].Index];
                DataGridViewCell nodeCondition = parentNode == null ? node.Cells[colCondition.Name] : node.Cells[this.dgvStatusTransiton.Columns[colCondition.Name].Index];

                DataGridViewCell checkCell = parentNode == null ? node.Cells[_colCheck.Name] : node.Cells[this.dgvStatusTransiton.Columns[_colCheck.Name].Index];
                DataGridViewCell strictCell = parentNode == null ? node.Cells[colStrict.Name] : node.Cells[this.dgvStatusTransiton.Columns[colStrict.Name].Index];

                // Transition rows get editable checkboxes; the branch rows below lock theirs.
                checkCell.ReadOnly = false;
                strictCell.ReadOnly = false;

                // The hidden Transition Id column gets the id, and the To Station text goes into
                // the tree column.
                nodeToStationCell.Value = transition.Id;
                nodeToStatus.Value = transition.ToStation;
                nodeMobileAppStation.Value = transition.DisplayMobileAppStation;
                nodeToServiceStatus.Value = transition.ToServiceStatus;
                nodeMobileAppStatus.Value = transition.DisplayMobileAppStatus;
                nodeOrder.Value = transition.Order;
                nodeActionName.Value = transition.ActionName;
                nodeCondition.Value = transition.ConditionSetup;

                if (transitionDetail != null)
                {
                    checkCell.Value = true;
                    strictCell.Value = transitionDetail.IsStrict;
                }
                else
                {
                    // With no saved detail, a row is checked if it is the dialog's own transition
                    // or leaves from the same station and service status; strict is left unset.
                    if (transition.Id == this.StatusTransition.Id
                        || (transition.FromStationId == this.StatusTransition.FromStationId && transition.FromServiceStatusId == this.StatusTransition.FromServiceStatusId))
                    {
                        checkCell.Value = true;
                    }
                }


                if (transition.ParallelTransitionActions?.Any() == true)
                {
                    foreach (ParallelTransitionAction parallel in transition.ParallelTransitionActions.OrderBy(x => x.Order))
                    {
                        // Transitions whose ParentId equals this action's Id; an action with none
                        // gets no branch row.
                        IEnumerable<ServiceStatusTransitionListModel> toParalelStatusTransitions = statusTransitionListModels.Where(x => x.ParentId == parallel.Id);
                        if (toParalelStatusTransitions.Any())
                        {
                            TreeGridNode parallelNode = node.Nodes.Add();
                            // The branch row uses the plain White/WhiteSmoke alternation whatever
                            // its depth.
                            backColor = this._alternative[parallelNode.Index % 2];

                            parallelNode.Tag = parallel;
                            parallelNode.Height = node.Height;
                            parallelNode.DefaultCellStyle.BackColor = backColor;
                            parallelNode.DefaultCellStyle.Font = new Font(this.Font, FontStyle.Bold);

                            if (parallel.Id == _selectParallelActionId)
                            {
                                this._selectedDgvStatusTransitioinNode = parallelNode;
                            }

                            if (!string.IsNullOrEmpty(parallel.ConditionSetupString) && !colCondition.Visible)
                            {
                                colCondition.Visible = true;
                            }

                            parallelNode.Image = dgvImageList.Images["split_call"];
                            parallelNode.Cells[this.dgvStatusTransiton.Columns[colToStation.Name].Index].Value = parallel.ActionName;
                            parallelNode.Cells[this.dgvStatusTransiton.Columns[colOrder1.Name].Index].Value = parallel.Order;
                            // Branch rows are not transitions, so their checkboxes are locked;
                            // writeMetaData also skips them by their tag.
                            parallelNode.Cells[this.dgvStatusTransiton.Columns[_colCheck.Name].Index].ReadOnly = true;
                            parallelNode.Cells[this.dgvStatusTransiton.Columns[colStrict.Name].Index].ReadOnly = true;

                            string conditionString = $"{Domain.Resources.ActionTriggerCondition}: {parallel.ActionTriggerCondition.Translate()}";
                            // The trigger text goes into Mobile Status when that column is visible
                            // and into To Status otherwise, so it never lands in a hidden column.
                            if (colMobileAppStatus.Visible)
                            {
                                parallelNode.Cells[this.dgvStatusTransiton.Columns[colMobileAppStatus.Name].Index].Value = conditionString;
                            }
                            else
                            {
                                parallelNode.Cells[this.dgvStatusTransiton.Columns[colToStatus.Name].Index].Value = conditionString;
                            }

                            // Only a defined condition puts its setup text in the Condition
                            // column.
                            if (parallel.ActionTriggerCondition == ActionTriggerCondition.DefinedCondition)
                            {
                                parallelNode.Cells[this.dgvStatusTransiton.Columns[colCondition.Name].Index].Value = parallel.ConditionSetupString;
                            }

                            if (toParalelStatusTransitions.Any())
                            {
                                // The children are rendered as parallel rows, and their own
                                // parallel actions can nest further.
                                this.renderStatusTransitions(transitions: toParalelStatusTransitions.ToList(), parentNode: parallelNode, paralleAction: true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+S commits a checkbox still in edit mode before saving, so Write reads its latest
        /// value; Ctrl+Q closes. Both keys still pass on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                this.dgvStatusTransiton.EndEdit();
                btnSave_Click(this.btnOk, EventArgs.Empty);
            }
            else if (keyData == (Keys.Control | Keys.Q))
            {
                btnClose_Click(this.btnClose, EventArgs.Empty);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The order matters: Bind sets up columns and images before ReadAsync renders the rows
        /// that use them, and InitEvent runs last.
        /// </summary>
        private async  void FormConfigSelectUserMetaDataDialog_Load(object sender, EventArgs e)
        {
            this.Bind();
            await this.ReadAsync();
            this.InitEvent();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns the image list.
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
        /// Designer layout. The tree column comes first in the grid's columns. The grid and the
        /// check and strict columns start read-only, and Bind and rendering loosen this.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnOk = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dgvStatusTransiton = new TreeGridView();
            this.dgvImageList = new ImageList(this.components);
            this.lblStatusTransition = new ExLabel();
            this.txtConfigName = new TextBox();
            this.lblField = new ExLabel();
            this.txtDataPropertyName = new TextBox();
            this.lblDataPropertyName = new ExLabel();
            this.txtControlType = new TextBox();
            this.lblControlType = new ExLabel();
            this.colToStation = new TreeGridColumn();
            this.colTransitionId = new DataGridViewTextBoxColumn();
            this.colMobileAppStation = new DataGridViewTextBoxColumn();
            this.colToStatus = new DataGridViewTextBoxColumn();
            this.colMobileAppStatus = new DataGridViewTextBoxColumn();
            this.colCondition = new DataGridViewTextBoxColumn();
            this.colOrder1 = new DataGridViewTextBoxColumn();
            this._colCheck = new DataGridViewCheckBoxColumn();
            this.colStrict = new DataGridViewCheckBoxColumn();
            this.colAction = new DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatusTransiton)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtControlType);
            this.container.Controls.Add(this.lblControlType);
            this.container.Controls.Add(this.txtDataPropertyName);
            this.container.Controls.Add(this.lblDataPropertyName);
            this.container.Controls.Add(this.txtConfigName);
            this.container.Controls.Add(this.lblField);
            this.container.Controls.Add(this.lblStatusTransition);
            this.container.Controls.Add(this.dgvStatusTransiton);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new Size(884, 590);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 553);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(882, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOk);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(20, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(860, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(783, 3);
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
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DefaultImage = null;
            this.btnOk.Executing = false;
            this.btnOk.Location = new Point(679, 3);
            this.btnOk.Margin = new Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnOk.ShortcutText = "S";
            this.btnOk.Size = new Size(100, 27);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "យល់ព្រម";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnSave_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(18, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // dgvStatusTransiton
            // 
            this.dgvStatusTransiton.AllowUserToAddRows = false;
            this.dgvStatusTransiton.AllowUserToDeleteRows = false;
            this.dgvStatusTransiton.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.WhiteSmoke;
            this.dgvStatusTransiton.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvStatusTransiton.Anchor = AnchorStyles.None;
            this.dgvStatusTransiton.BackgroundColor = Color.White;
            this.dgvStatusTransiton.BorderStyle = BorderStyle.Fixed3D;
            this.dgvStatusTransiton.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvStatusTransiton.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStatusTransiton.Columns.AddRange(new DataGridViewColumn[] {
            this.colToStation,
            this.colTransitionId,
            this.colMobileAppStation,
            this.colToStatus,
            this.colMobileAppStatus,
            this.colCondition,
            this.colOrder1,
            this._colCheck,
            this.colStrict,
            this.colAction});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvStatusTransiton.DefaultCellStyle = defaultCellStyle;
            this.dgvStatusTransiton.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvStatusTransiton.EnableHeadersVisualStyles = false;
            this.dgvStatusTransiton.Executing = false;
            this.dgvStatusTransiton.ImageList = null;
            this.dgvStatusTransiton.Location = new Point(25, 120);
            this.dgvStatusTransiton.Margin = new Padding(1);
            this.dgvStatusTransiton.MultiSelect = false;
            this.dgvStatusTransiton.Name = "dgvStatusTransiton";
            this.dgvStatusTransiton.ReadOnly = true;
            this.dgvStatusTransiton.RowHeadersVisible = false;
            this.dgvStatusTransiton.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStatusTransiton.Size = new Size(834, 409);
            this.dgvStatusTransiton.TabIndex = 3;
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = ColorDepth.Depth8Bit;
            this.dgvImageList.ImageSize = new Size(16, 16);
            this.dgvImageList.TransparentColor = Color.Transparent;
            // 
            // lblStatusTransition
            // 
            this.lblStatusTransition.AutoSize = true;
            this.lblStatusTransition.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusTransition.Location = new Point(21, 96);
            this.lblStatusTransition.Name = "lblStatusTransition";
            this.lblStatusTransition.Required = false;
            this.lblStatusTransition.Size = new Size(111, 19);
            this.lblStatusTransition.TabIndex = 306;
            this.lblStatusTransition.Text = "ជំហានប្តូរស្ថានភាព";
            // 
            // txtConfigName
            // 
            this.txtConfigName.Location = new Point(142, 22);
            this.txtConfigName.Margin = new Padding(2);
            this.txtConfigName.Name = "txtConfigName";
            this.txtConfigName.Size = new Size(200, 27);
            this.txtConfigName.TabIndex = 0;
            this.txtConfigName.TabStop = false;
            // 
            // lblField
            // 
            this.lblField.AutoSize = true;
            this.lblField.Location = new Point(21, 26);
            this.lblField.Name = "lblField";
            this.lblField.Required = false;
            this.lblField.Size = new Size(64, 19);
            this.lblField.TabIndex = 308;
            this.lblField.Text = "ធាតុបញ្ចូល";
            // 
            // txtDataPropertyName
            // 
            this.txtDataPropertyName.Location = new Point(142, 53);
            this.txtDataPropertyName.Margin = new Padding(2);
            this.txtDataPropertyName.Name = "txtDataPropertyName";
            this.txtDataPropertyName.Size = new Size(200, 27);
            this.txtDataPropertyName.TabIndex = 1;
            this.txtDataPropertyName.TabStop = false;
            // 
            // lblDataPropertyName
            // 
            this.lblDataPropertyName.AutoSize = true;
            this.lblDataPropertyName.Location = new Point(21, 57);
            this.lblDataPropertyName.Name = "lblDataPropertyName";
            this.lblDataPropertyName.Required = false;
            this.lblDataPropertyName.Size = new Size(110, 19);
            this.lblDataPropertyName.TabIndex = 310;
            this.lblDataPropertyName.Text = "Data Property Name";
            // 
            // txtControlType
            // 
            this.txtControlType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtControlType.Location = new Point(660, 22);
            this.txtControlType.Margin = new Padding(2);
            this.txtControlType.Name = "txtControlType";
            this.txtControlType.Size = new Size(200, 27);
            this.txtControlType.TabIndex = 2;
            this.txtControlType.TabStop = false;
            // 
            // lblControlType
            // 
            this.lblControlType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblControlType.AutoSize = true;
            this.lblControlType.Location = new Point(539, 26);
            this.lblControlType.Name = "lblControlType";
            this.lblControlType.Required = false;
            this.lblControlType.Size = new Size(96, 19);
            this.lblControlType.TabIndex = 312;
            this.lblControlType.Text = "ប្រភេទធាតុបញ្ចូល";
            // 
            // colToStation
            // 
            this.colToStation.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colToStation.DefaultNodeImage = null;
            this.colToStation.HeaderText = "To Station";
            this.colToStation.MinimumWidth = 150;
            this.colToStation.Name = "colToStation";
            this.colToStation.ReadOnly = true;
            this.colToStation.Resizable = DataGridViewTriState.True;
            this.colToStation.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colTransitionId
            // 
            this.colTransitionId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransitionId.HeaderText = "Transition Id";
            this.colTransitionId.Name = "colTransitionId";
            this.colTransitionId.ReadOnly = true;
            this.colTransitionId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTransitionId.Visible = false;
            this.colTransitionId.Width = 74;
            // 
            // colMobileAppStation
            // 
            this.colMobileAppStation.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMobileAppStation.HeaderText = "Mobile Station";
            this.colMobileAppStation.Name = "colMobileAppStation";
            this.colMobileAppStation.ReadOnly = true;
            this.colMobileAppStation.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMobileAppStation.Width = 82;
            // 
            // colToStatus
            // 
            this.colToStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colToStatus.HeaderText = "To Status";
            this.colToStatus.MinimumWidth = 150;
            this.colToStatus.Name = "colToStatus";
            this.colToStatus.ReadOnly = true;
            this.colToStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMobileAppStatus
            // 
            this.colMobileAppStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMobileAppStatus.HeaderText = "Mobile Status";
            this.colMobileAppStatus.Name = "colMobileAppStatus";
            this.colMobileAppStatus.ReadOnly = true;
            this.colMobileAppStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMobileAppStatus.Width = 79;
            // 
            // colCondition
            // 
            this.colCondition.HeaderText = "Condition";
            this.colCondition.MinimumWidth = 150;
            this.colCondition.Name = "colCondition";
            this.colCondition.ReadOnly = true;
            this.colCondition.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCondition.Width = 150;
            // 
            // colOrder1
            // 
            this.colOrder1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOrder1.HeaderText = "Order";
            this.colOrder1.Name = "colOrder1";
            this.colOrder1.ReadOnly = true;
            this.colOrder1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colOrder1.Width = 44;
            // 
            // _colCheck
            // 
            this._colCheck.HeaderText = "";
            this._colCheck.MinimumWidth = 25;
            this._colCheck.Name = "_colCheck";
            this._colCheck.ReadOnly = true;
            this._colCheck.Width = 25;
            // 
            // colStrict
            // 
            this.colStrict.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colStrict.HeaderText = "Strict";
            this.colStrict.Name = "colStrict";
            this.colStrict.ReadOnly = true;
            this.colStrict.Width = 40;
            // 
            // colAction
            // 
            this.colAction.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAction.HeaderText = "Action Name";
            this.colAction.MinimumWidth = 150;
            this.colAction.Name = "colAction";
            this.colAction.ReadOnly = true;
            this.colAction.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAction.Width = 150;
            // 
            // FormConfigSelectUserMetaDataDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(884, 611);
            this.Location = new Point(0, 0);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "FormConfigSelectUserMetaDataDialog";
            this.Text = "FormConfigDatePickerMetaDataDialog";
            this.Load += new EventHandler(this.FormConfigSelectUserMetaDataDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatusTransiton)).EndInit();
            this.ResumeLayout(false);
        }

        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnOk;
        private FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Tree grid whose nodes hold either a ServiceStatusTransitionListModel or a
        /// ParallelTransitionAction in Tag.
        /// </summary>
        private TreeGridView dgvStatusTransiton;
        private ImageList dgvImageList;
        private ExLabel lblStatusTransition;
        private TextBox txtConfigName;
        private ExLabel lblField;
        private TextBox txtDataPropertyName;
        private ExLabel lblDataPropertyName;
        private TextBox txtControlType;
        private ExLabel lblControlType;
        /// <summary>
        /// Tree column showing the node's indent and image, with the To Station text or the
        /// parallel action name.
        /// </summary>
        private TreeGridColumn colToStation;
        private DataGridViewTextBoxColumn colTransitionId;
        private DataGridViewTextBoxColumn colMobileAppStation;
        private DataGridViewTextBoxColumn colToStatus;
        private DataGridViewTextBoxColumn colMobileAppStatus;
        private DataGridViewTextBoxColumn colCondition;
        private DataGridViewTextBoxColumn colOrder1;
        private DataGridViewCheckBoxColumn _colCheck;
        private DataGridViewCheckBoxColumn colStrict;
        private DataGridViewTextBoxColumn colAction;
    }
}
