/*
 * Shows a dialog where the user picks which field settings of a form to restore to their defaults.
 * Bind builds one bold top-level row per setting kind, tagged with an int. ReadAsync then adds one
 * child row under each of those rows for every FormConfigs entry that has a default with the same
 * FieldId, showing its current and default value side by side. Ticking the reset column on a
 * top-level row ticks its children, and a change on a child re-derives the parent's tick. Save
 * copies default values into the ticked FormConfigs entries and sets DialogResult to OK, so the
 * caller reads the changed list afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using MelneDor.Components;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using DataGridViewTextImageColumn = Zentalia.Component.Components.DataGridViewTextImageColumn;
using FontStyle = System.Drawing.FontStyle;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Current and default entries are matched by FieldId in both ReadAsync and Save, taking the
    /// first match each time.
    /// </summary>
    public class ResetFormConfigDialog : ExDialog, IDialog
    {
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtForm;
        private ExLabel lblForm;
        private TextBox txtParent;
        private TextBox txtFormUsageType;
        private ExLabel lblFormType;
        private ExLabel lblParent_;
        private ExLabel lblSetting;
        private TreeGridView dgv;
        private ImageList dgvImageList;
        private TreeGridColumn _colColumn_Field;
        private DataGridViewCheckBoxColumn colResetValue;
        private DataGridViewTextImageColumn colCurrentSetting;
        private DataGridViewTextImageColumn colDefaultSetting;
        private ExButtonLoading btnOk;
        /// <summary>
        /// Tags for the top-level grid rows, one per setting kind. ReadAsync and Save compare
        /// node.Tag against them to choose which config property is shown or reset, so the values
        /// must stay distinct.
        /// </summary>
        private readonly int displayLabel = 1;
        private readonly int required = 2;
        private readonly int readOnly = 3;
        private readonly int propertyName = 4;
        private readonly int referencePropertyName = 5;
        private readonly int tabOrder = 6;
        private LinkLabel lblResetFieldConfig;

        public GeneralProcess Flag { get; set; }

        public bool InputForm { get; set; }

        public Service Service { get; set; }

        public StatusTransition StatusTransition { get; set; }

        public Domain.Models.Form Form { get; set; }

        /// <summary>
        /// Current per-field configs. The same objects become child-row tags in ReadAsync, and Save
        /// writes default values into them in place.
        /// </summary>
        public List<StatusTransitionFormConfig> FormConfigs { get; set; } = new List<StatusTransitionFormConfig>();
        /// <summary>
        /// Defaults looked up by FieldId; a config with no match here gets no rows in the grid.
        /// </summary>
        public List<StatusTransitionFormConfigListModel> DefaultFormConfigs { get; set; } = new List<StatusTransitionFormConfigListModel>();

        /// <summary>
        /// Row background colors picked by node Index modulo 2, so index 0 gets White and index 1
        /// gets WhiteSmoke.
        /// </summary>
        private Color[] _alternative =
        {
            Color.White,
            Color.WhiteSmoke
        };

        public ResetFormConfigDialog()
        {
            InitializeComponent();

            this.SetEnabled(Flag != GeneralProcess.View && Flag != GeneralProcess.Remove);

            Text = "កំណត់ឡើងវិញ ការកំណត់ផ្ទាំងប្រើប្រាស់";
        }

        public void Bind()
        {
            lblSetting.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            // Service takes precedence: this label, and the parent text box in ReadAsync, describe
            // the status transition only when Service is null.
            lblParent_.Text = Service == null ? MelneDor.Domain.Resources.StatusTransition : MelneDor.Domain.Resources.Service;
            txtParent.ReadOnly = txtForm.ReadOnly = txtFormUsageType.ReadOnly = true;

           _colColumn_Field.HeaderText = $@"Column / {MelneDor.Domain.Resources.Field}";
           
            // Both value columns share Constants.TrueFalseImageList; ReadAsync writes required and
            // read-only values into them through Constants.BoolToEnum.
            colCurrentSetting.ImageList = Constants.TrueFalseImageList;
            colDefaultSetting.ImageList = Constants.TrueFalseImageList;

            // Several of these settings replace the designer values. Header height 25 becomes 28
            // and EditProgrammatically becomes EditOnEnter, so grid behaviour is decided here
            // rather than in InitializeComponent.
            dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.ShowLines = false;
            dgv.ReadOnly = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            // Leaves the reset checkbox as the only editable column.
            dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Name != colResetValue.Name).ToList().ForEach(x => x.ReadOnly = true);

            // Set before the images are added, so the folder and file images go in at 32-bit depth
            // and 14 by 14 pixels.
            dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            dgvImageList.ImageSize = new Size(14, 14);
            dgvImageList.Images.Add("folder", Properties.Resources.folder);
            dgvImageList.Images.Add("empty_file", Properties.Resources.empty_file);

            // Matches the selection back color set above.
            dgvImageList.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;

            // Input forms get all six setting groups; otherwise only display label and property
            // name, giving two top-level rows. The call order here is the row order in the grid.
            if (InputForm)
            {
                generateLevelOneNode(displayLabel, Properties.Resources.DisplayText);
                generateLevelOneNode(required, Domain.Resources.Require);
                generateLevelOneNode(readOnly, Domain.Resources.ReadOnly);
                generateLevelOneNode(propertyName, Domain.Resources.DataPropertyName);
                generateLevelOneNode(referencePropertyName, Domain.Resources.ReferencePropertyName);
                generateLevelOneNode(tabOrder, Domain.Resources.TabOrder);
            }
            else
            {
                generateLevelOneNode(displayLabel, Properties.Resources.DisplayText);
                generateLevelOneNode(propertyName, Domain.Resources.DataPropertyName);
            }
        }

        /// <summary>
        /// Called last from the Load handler, so the grid handlers are attached only after
        /// ReadAsync has filled the tree. The anchor adds Bottom to the designer's Top, Left and
        /// Right.
        /// </summary>
        public void InitEvent()
        {
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            
            dgv.NodeExpanded += dgv_NodeExpanded;

            dgv.KeyDown += dgv_KeyDown;
            dgv.CellContentClick += dgv_CellContentClick;
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Pushes the checkbox edit into the cell Value first; without this, the click would
            // read the previous tick state.
            dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (e.ColumnIndex == colResetValue.Index)
            {
                updateNodeSelectChange();
            }
            
        }

        /// <summary>
        /// Keeps parent and child ticks consistent for the current row. When the focused cell is
        /// the reset column, the tick already set by the checkbox is kept; from any other column
        /// (Space key) the value is flipped here. A top-level row copies its value to all its
        /// children. A child makes its parent ticked only when all siblings are ticked: with three
        /// children and two ticked the parent is unticked, and ticking the third ticks it.
        /// </summary>
        private void updateNodeSelectChange()
        {
            if (dgv.CurrentNode.Tag is int)
            {
                // A cell never edited holds null, which counts as unticked.
                bool value = (bool) (dgv.CurrentNode.Cells[colResetValue.Name].Value ?? false);
                value = dgv.CurrentCell.ColumnIndex != colResetValue.Index ? !value : value;

                dgv.CurrentNode.Cells[colResetValue.Name].Value = value;

                foreach (TreeGridNode childNode in dgv.CurrentNode.Nodes)
                {
                    childNode.Cells[dgv.Columns[colResetValue.Name].Index].Value = value;

                }
            }
            else if (dgv.CurrentNode.Tag is StatusTransitionFormConfig config)
            {
                if (dgv.CurrentNode.Parent != null)
                {
                    if (dgv.CurrentCell.ColumnIndex != colResetValue.Index)
                    {
                        bool currentValue = (bool)(dgv.CurrentNode.Cells[dgv.Columns[colResetValue.Index].Index].Value ?? false);
                        dgv.CurrentNode.Cells[dgv.Columns[colResetValue.Index].Index].Value = !currentValue;
                    }

                    int cValue = dgv.CurrentNode.Parent.Nodes.OfType<TreeGridNode>()
                        .Where(x =>
                            (bool) (x.Cells[dgv.Columns[colResetValue.Index].Index].Value ?? false))
                        .Count();

                    dgv.CurrentNode.Parent.Cells[colResetValue.Name].Value =
                        cValue == dgv.CurrentNode.Parent.Nodes.Count;
                }
            }
        }

        /// <summary>
        /// Commits first so the Space branch reads the committed tick; Right and Left expand and
        /// collapse the current row like a tree.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);

            if (e.KeyCode == Keys.Right)
            {
                dgv.CurrentNode?.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgv.CurrentNode?.Collapse();
            }
            else if (e.KeyCode == Keys.Space)
            {
                updateNodeSelectChange();
            }
        }

        private void dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            
        }

        /// <summary>
        /// Reports no validation errors; the result is always false.
        /// </summary>
        public bool InValid()
        {
            bool isInvalid = false;

            return isInvalid;
        }

        /// <summary>
        /// Relies on Bind having created the int-tagged top-level rows, because children are only
        /// added under those. Contains no await, so it runs to completion synchronously. Each
        /// config that has a default gets one child row in every group, so each group lists the
        /// same fields in FormConfigs order. For example, two configs under six groups give twelve
        /// child rows.
        /// </summary>
        public async Task ReadAsync()
        {
            txtParent.Text = Service == null ? this.StatusTransition.ToString() : this.Service.ToString();
            txtForm.Text = this.Form.ToString();
            txtFormUsageType.Text = InputForm ? Properties.Resources.Form : MelneDor.Domain.Resources.DisplayForm;

            foreach (var config in FormConfigs)
            {
                var defaultConfig =
                    DefaultFormConfigs.FirstOrDefault(x => 
                    x.FieldId == config.FieldId);

                // Configs without a default are left out of the grid entirely, so they can never
                // be ticked for reset.
                if (defaultConfig == null) continue;

                int configColumn;

                foreach (var node in dgv.Nodes.OfType<TreeGridNode>())
                {
                    if (node.Tag is int)
                    {
                        configColumn = (int) node.Tag;

                        TreeGridNode childNode = node.Nodes.Add();
                        // Alternates the background by the child's Index.
                        Color backColor = _alternative[childNode.Index%2];

                        // The tag carries the config object; Save reads its FieldId to find the
                        // entry to change.
                        childNode.Tag = config;
                        childNode.Height = dgv.RowTemplate.Height;
                        childNode.DefaultCellStyle.BackColor = backColor;
                        childNode.Image = dgvImageList.Images["empty_file"];

                        // The first column names the field by its current display label, whatever
                        // group the row is in.
                        childNode.Cells[_colColumn_Field.Index].Value = config.DisplayLabel;

                        if (configColumn == displayLabel)
                        {
                            childNode.Cells[dgv.Columns[colCurrentSetting.Index].Index].Value =
                                config.DisplayLabel;
                            childNode.Cells[dgv.Columns[colDefaultSetting.Index].Index].Value =
                                defaultConfig.DisplayLabel;
                        }
                        else if (configColumn == required)
                        {
                            // Boolean settings go through BoolToEnum for the image columns; text
                            // settings are shown as stored, and tab order as a string.
                            childNode.Cells[dgv.Columns[colCurrentSetting.Index].Index].Value =
                                Constants.BoolToEnum(config.Required);
                            childNode.Cells[dgv.Columns[colDefaultSetting.Index].Index].Value =
                                Constants.BoolToEnum(defaultConfig.Required);
                        }
                        else if (configColumn == readOnly)
                        {
                            childNode.Cells[dgv.Columns[colCurrentSetting.Index].Index].Value =
                                Constants.BoolToEnum(config.ReadOnly);
                            childNode.Cells[dgv.Columns[colDefaultSetting.Index].Index].Value =
                                Constants.BoolToEnum(defaultConfig.ReadOnly);
                        }
                        else if (configColumn == propertyName)
                        {
                            childNode.Cells[dgv.Columns[colCurrentSetting.Index].Index].Value =
                                config.DataPropertyName;
                            childNode.Cells[dgv.Columns[colDefaultSetting.Index].Index].Value =
                                defaultConfig.DataPropertyName;
                        }
                        else if (configColumn == referencePropertyName)
                        {
                            childNode.Cells[dgv.Columns[colCurrentSetting.Index].Index].Value =
                                config.ReferencePropertyName;
                            childNode.Cells[dgv.Columns[colDefaultSetting.Index].Index].Value =
                                defaultConfig.ReferencePropertyName;
                        }
                        else if (configColumn == tabOrder)
                        {
                            childNode.Cells[dgv.Columns[colCurrentSetting.Index].Index].Value =
                                config.TabOrder.ToString();
                            childNode.Cells[dgv.Columns[colDefaultSetting.Index].Index].Value =
                                defaultConfig.TabOrder.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one bold top-level row with the folder image. The int tag is what ReadAsync and
        /// Save use to recognise the group and its setting kind.
        /// </summary>
        private void generateLevelOneNode(int tag, string displayText)
        {
            TreeGridNode node = dgv.Nodes.Add();
            Color backColor = _alternative[node.Index % 2];
            Font defaultFont = dgv.DefaultCellStyle.Font;
            
            node.Tag = tag;
            node.Height = dgv.RowTemplate.Height;
            node.DefaultCellStyle.BackColor = backColor;
            // Builds a bold variant of the grid's default font for group rows.
            node.DefaultCellStyle.Font = new Font(defaultFont, FontStyle.Bold);
            node.Image = dgvImageList.Images["folder"];

            node.Cells[_colColumn_Field.Name].Value = displayText;
        }

        /// <summary>
        /// Walks the groups selected by Level == 1. For each ticked child, it copies the default
        /// value of that group's setting into the matching FormConfigs entry and leaves the other
        /// settings untouched, so ticking a field only under Required resets only Required. Nothing
        /// is stored elsewhere; setting DialogResult hands the changed list back to the caller.
        /// Contains no await despite being async void.
        /// </summary>
        public async void Save()
        {
            int configColumn;

            foreach (var columnNode in dgv.Nodes.Where(x => x.Level == 1))
            {
                if (columnNode.Tag is int)
                {
                    configColumn = (int)columnNode.Tag;

                    // A null tick counts as unticked. The query is lazy, so it is evaluated again
                    // by the foreach after Any.
                    var resetConfigNodes = columnNode.Nodes
                        .Where(x => (bool) (x.Cells[dgv.Columns[colResetValue.Index].Index].Value ?? false));

                    if (resetConfigNodes.Any())
                    {
                        foreach (var configNode in resetConfigNodes)
                        {
                            if (configNode.Tag is StatusTransitionFormConfig tagConf)
                            {
                                // Looks up by FieldId rather than using the tag object directly,
                                // taking the first match.
                                var config =
                                    FormConfigs.FirstOrDefault(x => x.FieldId == tagConf.FieldId);

                                var defaultConfig =
                                    DefaultFormConfigs.FirstOrDefault(x =>
                                        x.FieldId == config.FieldId);
                                if (configColumn == displayLabel)
                                {
                                    config.DisplayLabel = defaultConfig.DisplayLabel;
                                }
                                else if (configColumn == required)
                                {
                                    config.Required = defaultConfig.Required;
                                }
                                else if (configColumn == readOnly)
                                {
                                    config.ReadOnly = defaultConfig.ReadOnly;
                                }
                                else if (configColumn == propertyName)
                                {
                                    config.DataPropertyName = defaultConfig.DataPropertyName;
                                }
                                else if (configColumn == referencePropertyName)
                                {
                                    config.ReferencePropertyName = defaultConfig.ReferencePropertyName;
                                }
                                else if (configColumn == tabOrder)
                                {
                                    config.TabOrder = defaultConfig.TabOrder;
                                }
                            }
                            
                        }
                    }
                }
            }

            // Set unconditionally, so OK is reported even when nothing was ticked.
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            
        }

        public void Write()
        {

        }

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Fixed order: Bind creates the groups and styles, ReadAsync fills them, and InitEvent
        /// attaches the grid handlers.
        /// </summary>
        private async void MainStatusDialog_Load(object sender, EventArgs e)
        {
            Bind();
            await ReadAsync();
            InitEvent();
        }

        /// <summary>
        /// Ctrl+S runs the same path as the OK button. Base processing still follows, so the key is
        /// not consumed here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                btnSave_Click(btnOk, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The interface Read has an empty body; loading goes through ReadAsync from the Load
        /// handler.
        /// </summary>
        async void IDialog.Read()
        {
        }

        #endregion

        /// <summary>
        /// Uses LinkVisited as the on/off state of a filter that shows only ticked fields. When on,
        /// a group with any ticked child hides its unticked children, and a group with no ticked
        /// child is hidden whole. When off, every group and child is shown again. The filter
        /// reflects the ticks at click time only.
        /// </summary>
        private void lblResetFieldConfig_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lblResetFieldConfig.LinkVisited = !lblResetFieldConfig.LinkVisited;
            foreach (TreeGridNode node in dgv.Nodes)
            {
                if (lblResetFieldConfig.LinkVisited)
                {
                    var hasSelectedItem = node.Nodes.Where(x =>
                        (bool) (x.Cells[dgv.Columns[colResetValue.Index].Index].Value ?? false));

                    if (hasSelectedItem.Any())
                    {
                        foreach (var childNode in node.Nodes.Where(x =>
                            !(bool) (x.Cells[dgv.Columns[colResetValue.Index].Index].Value ?? false)))
                        {
                            childNode.Visible = false;
                        }
                    }
                    else
                    {
                        node.Visible = false;
                    }
                }
                else
                {
                    node.Visible = true;
                    if (node.Nodes.Any())
                    {
                        foreach (TreeGridNode childNode in node.Nodes)
                        {
                            childNode.Visible = true;
                        }
                    }
                }
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the ImageList created with it, so disposing it releases that list.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout. Bind overrides several values set here at load time, such as header
        /// height, edit mode, selection color and image list size and depth.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOk = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtParent = new System.Windows.Forms.TextBox();
            this.txtForm = new System.Windows.Forms.TextBox();
            this.lblForm = new Zentalia.Component.ExLabel();
            this.lblFormType = new Zentalia.Component.ExLabel();
            this.lblParent_ = new Zentalia.Component.ExLabel();
            this.txtFormUsageType = new System.Windows.Forms.TextBox();
            this.lblSetting = new Zentalia.Component.ExLabel();
            this.dgv = new Zentalia.Component.TreeGridView();
            this._colColumn_Field = new Zentalia.Component.TreeGridColumn();
            this.colResetValue = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCurrentSetting = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colDefaultSetting = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.dgvImageList = new System.Windows.Forms.ImageList(this.components);
            this.lblResetFieldConfig = new System.Windows.Forms.LinkLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblResetFieldConfig);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.lblSetting);
            this.container.Controls.Add(this.txtFormUsageType);
            this.container.Controls.Add(this.lblFormType);
            this.container.Controls.Add(this.lblParent_);
            this.container.Controls.Add(this.txtForm);
            this.container.Controls.Add(this.lblForm);
            this.container.Controls.Add(this.txtParent);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(750, 499);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 462);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(748, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOk);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(608, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(531, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DefaultImage = null;
            this.btnOk.Executing = false;
            this.btnOk.Location = new System.Drawing.Point(428, 3);
            this.btnOk.Margin = new System.Windows.Forms.Padding(2, 3, 1, 2);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnOk.ShortcutText = "S";
            this.btnOk.Size = new System.Drawing.Size(100, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "យល់ព្រម";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // txtParent
            // 
            this.txtParent.Location = new System.Drawing.Point(130, 18);
            this.txtParent.Margin = new System.Windows.Forms.Padding(2);
            this.txtParent.Name = "txtParent";
            this.txtParent.ReadOnly = true;
            this.txtParent.Size = new System.Drawing.Size(200, 27);
            this.txtParent.TabIndex = 0;
            this.txtParent.TabStop = false;
            // 
            // txtForm
            // 
            this.txtForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtForm.Location = new System.Drawing.Point(528, 18);
            this.txtForm.Margin = new System.Windows.Forms.Padding(2);
            this.txtForm.Name = "txtForm";
            this.txtForm.ReadOnly = true;
            this.txtForm.Size = new System.Drawing.Size(200, 27);
            this.txtForm.TabIndex = 2;
            this.txtForm.TabStop = false;
            // 
            // lblForm
            // 
            this.lblForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblForm.AutoSize = true;
            this.lblForm.Location = new System.Drawing.Point(414, 22);
            this.lblForm.Margin = new System.Windows.Forms.Padding(2);
            this.lblForm.Name = "lblForm";
            this.lblForm.Required = false;
            this.lblForm.Size = new System.Drawing.Size(76, 19);
            this.lblForm.TabIndex = 374;
            this.lblForm.Text = "ផ្ទាំងប្រើប្រាស់";
            this.lblForm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.Location = new System.Drawing.Point(17, 53);
            this.lblFormType.Margin = new System.Windows.Forms.Padding(2);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Required = false;
            this.lblFormType.Size = new System.Drawing.Size(108, 19);
            this.lblFormType.TabIndex = 376;
            this.lblFormType.Text = "ប្រភេទផ្ទាំងប្រើប្រាស់";
            this.lblFormType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblParent_
            // 
            this.lblParent_.AutoSize = true;
            this.lblParent_.Location = new System.Drawing.Point(17, 22);
            this.lblParent_.Margin = new System.Windows.Forms.Padding(2);
            this.lblParent_.Name = "lblParent_";
            this.lblParent_.Required = false;
            this.lblParent_.Size = new System.Drawing.Size(88, 19);
            this.lblParent_.TabIndex = 375;
            this.lblParent_.Text = "សេវាកម្ម/ជំហាន";
            this.lblParent_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtFormUsageType
            // 
            this.txtFormUsageType.Location = new System.Drawing.Point(130, 49);
            this.txtFormUsageType.Margin = new System.Windows.Forms.Padding(2);
            this.txtFormUsageType.Name = "txtFormUsageType";
            this.txtFormUsageType.ReadOnly = true;
            this.txtFormUsageType.Size = new System.Drawing.Size(200, 27);
            this.txtFormUsageType.TabIndex = 1;
            this.txtFormUsageType.TabStop = false;
            // 
            // lblSetting
            // 
            this.lblSetting.AutoSize = true;
            this.lblSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting.Location = new System.Drawing.Point(17, 81);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Required = false;
            this.lblSetting.Size = new System.Drawing.Size(66, 19);
            this.lblSetting.TabIndex = 3;
            this.lblSetting.Text = "ការកំណត់";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._colColumn_Field,
            this.colResetValue,
            this.colCurrentSetting,
            this.colDefaultSetting});
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(21, 106);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(192,192,255);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(707, 334);
            this.dgv.TabIndex = 4;
            // 
            // _colColumn_Field
            // 
            this._colColumn_Field.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this._colColumn_Field.DefaultCellStyle = dataGridViewCellStyle3;
            this._colColumn_Field.DefaultNodeImage = null;
            this._colColumn_Field.HeaderText = "Column / ធាតុបញ្ចូល";
            this._colColumn_Field.MinimumWidth = 150;
            this._colColumn_Field.Name = "_colColumn_Field";
            this._colColumn_Field.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colResetValue
            // 
            this.colResetValue.HeaderText = "កំណត់ឡើងវិញ";
            this.colResetValue.MinimumWidth = 95;
            this.colResetValue.Name = "colResetValue";
            this.colResetValue.Width = 95;
            // 
            // colCurrentSetting
            // 
            this.colCurrentSetting.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCurrentSetting.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCurrentSetting.HeaderText = "តម្លៃបច្ចុប្បន្ន";
            this.colCurrentSetting.MinimumWidth = 140;
            this.colCurrentSetting.Name = "colCurrentSetting";
            this.colCurrentSetting.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCurrentSetting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrentSetting.Width = 140;
            // 
            // colDefaultSetting
            // 
            this.colDefaultSetting.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDefaultSetting.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDefaultSetting.HeaderText = "តម្លៃដើម";
            this.colDefaultSetting.MinimumWidth = 130;
            this.colDefaultSetting.Name = "colDefaultSetting";
            this.colDefaultSetting.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDefaultSetting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDefaultSetting.Width = 130;
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.dgvImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.dgvImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblResetFieldConfig
            // 
            this.lblResetFieldConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblResetFieldConfig.AutoSize = true;
            this.lblResetFieldConfig.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblResetFieldConfig.Location = new System.Drawing.Point(570, 81);
            this.lblResetFieldConfig.Name = "lblResetFieldConfig";
            this.lblResetFieldConfig.Size = new System.Drawing.Size(158, 19);
            this.lblResetFieldConfig.TabIndex = 377;
            this.lblResetFieldConfig.TabStop = true;
            this.lblResetFieldConfig.Text = "ធាតុបញ្ចូលដែលកំំណត់ឡើងវិញ";
            this.lblResetFieldConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblResetFieldConfig.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblResetFieldConfig_LinkClicked);
            // 
            // ResetFormConfigDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 520);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "ResetFormConfigDialog";
            this.Text = "ResetFormConfigDialog";
            this.Load += new System.EventHandler(this.MainStatusDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
