/*
 * Shows a read-only dialog that lays out a given list of records as a two-level tree grid. Each
 * record becomes a bold parent row, and its StatusTransitionFields become child rows sorted by
 * TransitionActionOrder. The constructor only stores the service, the external action and the
 * list. The Load handler then runs Bind, Read, InitEvent and Search in that order, and Search
 * draws the stored list through addRows. The dialog can be closed with the button or with Ctrl+Q.
 */
using Zentalia.Base.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Domain;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public class VerifyExternalActionPropertyName : ExDialog, IPage
    {
        public VerifyExternalActionPropertyName(Service service, ExternalAction externalAction, List<VerifyExternalActionDataPropertyName> datas)
        {
            InitializeComponent();
            Service = service;
            ExternalAction = externalAction;
            // The list is stored as given and drawn again, unchanged, every time Search runs; a
            // null or empty list leaves only the not-found row.
            _initList = datas;
            // This runs after InitializeComponent, so it replaces the caption set by the designer.
            Text = Properties.Resources.ExternalActionVerifyPropertyName;
            this.SetEnabled(false);
        }

        public Service Service { get; set; }
        public ExternalAction ExternalAction { get; set; }
        public GeneralProcess Flag { get; set; }
        private List<VerifyExternalActionDataPropertyName> _initList;
        /// <summary>
        /// Rows alternate between these two colors by index parity: index 0 gives White and index 1
        /// gives WhiteSmoke.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };

        public void Bind()
        {
            lblParameter.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
            // addRows looks up the images by the keys "folder" and "empty_file", so Bind has to
            // run before the first Search.
            imageList1.Images.Add("folder", Properties.Resources.folder);
            imageList1.Images.Add("empty_file", Properties.Resources.empty_file);
        }

        public void InitEvent()
        {
            txtService.ReadOnly = true;
            txtExternalAction.ReadOnly = true;
            dgvForms.Enabled = true;

            dgvForms.AllowRowNotFound = true;

            dgvForms.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgvForms.RowsDefaultCellStyle.SelectionForeColor = Color.Black;

            // addRows copies this height onto every parent and child node, so changing it here
            // changes the height of all rows.
            dgvForms.RowTemplate.Height = 28;
            dgvForms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvForms.ColumnHeadersHeight = 28;
            dgvForms.BackgroundColor = Color.White;
        }

        /// <summary>
        /// Search always redraws the same stored list, so a quick search rebuilds the grid but does
        /// not filter it.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            await Search();
        }

        #region Interfaces members

        public void Read()
        {
            txtService.Text = Service?.ToString() ?? string.Empty;
            txtExternalAction.Text = ExternalAction?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// The order matters: the images and the row height have to be set before Search builds the
        /// rows that use them.
        /// </summary>
        private async void StatusTransitionDialog_Load(object sender, EventArgs e)
        {
            Bind();
            Read();
            InitEvent();
            await Search();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void AddNew()
        {
        }

        public void Remove()
        {
        }

        public void View()
        {
        }

        public void Edit()
        {
        }

        /// <summary>
        /// Search does no work of its own; it hands the stored list straight to addRows.
        /// </summary>
        public async Task Search()
        {
            addRows(_initList);
        }

        #endregion Interfaces members

        /// <summary>
        /// Builds one parent node for each item in the list, with the item in Tag, and one child
        /// node for each of its fields, with the field in Tag.
        /// </summary>
        private void addRows(List<VerifyExternalActionDataPropertyName> lst)
        {
            if (lst != null && lst.Any())
            {
                // The nodes are cleared first so that calling Search again does not add the rows a
                // second time.
                dgvForms.Nodes.Clear();

                lst.ForEach(x =>
                {
                    var cellFont = dgvForms.DefaultCellStyle.Font;
                    var parentNode = dgvForms.Nodes.Add();
                    // For example, the parent at index 2 gets _alternative[0], which is White.
                    var currentColorParentNode = _alternative[parentNode.Index % 2];

                    parentNode.Height = dgvForms.RowTemplate.Height;
                    parentNode.Tag = x;
                    parentNode.DefaultCellStyle.BackColor = currentColorParentNode;
                    parentNode.Image = imageList1.Images["folder"];
                    parentNode.Cells[_colNameAndField.Name].Style.Font = new Font(cellFont, FontStyle.Bold);
                    parentNode.Cells[_colNameAndField.Name].Value = x.Name;
                    parentNode.Cells[colDataPropertyName.Name].Value = x.DataPropertyName;
                    parentNode.Cells[colRequired.Name].Value = x.Required;
                    parentNode.Cells[colReadOnly.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    parentNode.Cells[colRequired.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // Every parent gets an invisible first child, even when the item has no
                    // fields.
                    var hiddenNode = parentNode.Nodes.Add();

                    hiddenNode.Visible = false;

                    // When StatusTransitionFields is null or empty, the parent keeps only the
                    // hidden child.
                    if (x.StatusTransitionFields?.Any() ?? false)
                    {
                        // The fields are sorted into a new list, so the item's own collection
                        // keeps its order.
                        x.StatusTransitionFields.OrderBy(f => f.TransitionActionOrder).ToList().ForEach(f =>
                        {
                            var childNode = parentNode.Nodes.Add();

                            childNode.Height = dgvForms.RowTemplate.Height;
                            childNode.Tag = f;
                            // The color depends on both indexes: for example, parent 1 with child
                            // 2 gives (2+1)%2 = 1, which is WhiteSmoke.
                            childNode.DefaultCellStyle.BackColor = _alternative[(childNode.Index + parentNode.Index) % 2];
                            childNode.Image = imageList1.Images["empty_file"];
                            // Child cells are addressed by the grid column's index, while parent
                            // cells are addressed by column name; both refer to the same designer
                            // columns.
                            childNode.Cells[dgvForms.Columns[_colNameAndField.Name].Index].Value = f.Field;
                            childNode.Cells[dgvForms.Columns[colDataPropertyName.Name].Index].Value = f.DataPropertyName;
                            childNode.Cells[dgvForms.Columns[colAction.Name].Index].Value = f.TransitionActionName;
                            childNode.Cells[dgvForms.Columns[colDisplayLabel.Name].Index].Value = f.DisplayLabel;
                            childNode.Cells[dgvForms.Columns[colReadOnly.Name].Index].Value = f.ReadOnly;
                            childNode.Cells[dgvForms.Columns[colReadOnly.Name].Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            childNode.Cells[dgvForms.Columns[colRequired.Name].Index].Value = f.Required;
                            childNode.Cells[dgvForms.Columns[colRequired.Name].Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            childNode.Cells[dgvForms.Columns[colStatusTranstionOrder.Name].Index].Value = f.TransitionActionOrder;
                            childNode.Cells[dgvForms.Columns[colStatusTranstionOrder.Name].Index].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        });
                    }

                    // Each parent is expanded so that its field rows show without a click.
                    if (!parentNode.IsExpanded)
                    {
                        parentNode.Expand();
                    }
                });

                dgvForms.ShowRowNotFound();
            }
            else
            {
                dgvForms.Nodes.Clear();
                dgvForms.ShowRowNotFound();
            }
        }

        /// <summary>
        /// Ctrl+Q closes the dialog, matching the "Q" shortcut shown on btnClose; the key is still
        /// passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Q))
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns imageList1, before the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.lblParameter = new ExLabel();
            this.lblService = new ExLabel();
            this.txtService = new TextBox();
            this.lblExternalAction = new ExLabel();
            this.colFormsField = new TreeGridColumn();
            this.dgvForms = new TreeGridView();
            this.imageList1 = new ImageList(this.components);
            this.txtExternalAction = new TextBox();
            this._colNameAndField = new TreeGridColumn();
            this.colDataPropertyName = new DataGridViewTextBoxColumn();
            this.colRequired = new DataGridViewCheckBoxColumn();
            this.colReadOnly = new DataGridViewCheckBoxColumn();
            this.colDisplayLabel = new DataGridViewTextBoxColumn();
            this.colStatusTranstionOrder = new DataGridViewTextBoxColumn();
            this.colAction = new DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForms)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtExternalAction);
            this.container.Controls.Add(this.dgvForms);
            this.container.Controls.Add(this.lblExternalAction);
            this.container.Controls.Add(this.txtService);
            this.container.Controls.Add(this.lblParameter);
            this.container.Controls.Add(this.lblService);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new Size(900, 599);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(898, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnClose);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new Point(138, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(758, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(681, 3);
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
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Dock = DockStyle.Left;
            this.flowLayoutPanel4.Location = new Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(136, 32);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // lblParameter
            // 
            this.lblParameter.AutoSize = true;
            this.lblParameter.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblParameter.Location = new Point(21, 101);
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.Required = false;
            this.lblParameter.Size = new Size(84, 19);
            this.lblParameter.TabIndex = 8;
            this.lblParameter.Text = "ផ្ទាំងប្រើប្រាស់";
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.Location = new Point(21, 29);
            this.lblService.Margin = new Padding(2);
            this.lblService.Name = "lblService";
            this.lblService.Required = false;
            this.lblService.Size = new Size(52, 19);
            this.lblService.TabIndex = 294;
            this.lblService.Text = "សេវាកម្ម";
            this.lblService.TextAlign = ContentAlignment.TopCenter;
            // 
            // txtService
            // 
            this.txtService.Location = new Point(140, 25);
            this.txtService.Name = "txtService";
            this.txtService.ReadOnly = true;
            this.txtService.Size = new Size(200, 27);
            this.txtService.TabIndex = 0;
            this.txtService.TabStop = false;
            // 
            // lblExternalAction
            // 
            this.lblExternalAction.AutoSize = true;
            this.lblExternalAction.Location = new Point(21, 62);
            this.lblExternalAction.Margin = new Padding(2);
            this.lblExternalAction.Name = "lblExternalAction";
            this.lblExternalAction.Required = false;
            this.lblExternalAction.Size = new Size(100, 19);
            this.lblExternalAction.TabIndex = 296;
            this.lblExternalAction.Text = "សកម្មភាពខាងក្រៅ";
            this.lblExternalAction.TextAlign = ContentAlignment.TopCenter;
            // 
            // colFormsField
            // 
            this.colFormsField.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFormsField.DefaultNodeImage = null;
            this.colFormsField.HeaderText = "ផ្ទាំងប្រើប្រាស់ / ធាតុបញ្ចូល";
            this.colFormsField.Name = "colFormsField";
            this.colFormsField.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvForms
            // 
            this.dgvForms.AllowUserToAddRows = false;
            this.dgvForms.AllowUserToDeleteRows = false;
            this.dgvForms.AllowUserToResizeColumns = false;
            this.dgvForms.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgvForms.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvForms.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvForms.BackgroundColor = Color.White;
            this.dgvForms.BorderStyle = BorderStyle.Fixed3D;
            this.dgvForms.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvForms.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvForms.ColumnHeadersHeight = 25;
            this.dgvForms.Columns.AddRange(new DataGridViewColumn[] {
            this._colNameAndField,
            this.colDataPropertyName,
            this.colRequired,
            this.colReadOnly,
            this.colDisplayLabel,
            this.colStatusTranstionOrder,
            this.colAction});
            this.dgvForms.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvForms.EnableHeadersVisualStyles = false;
            this.dgvForms.Executing = false;
            this.dgvForms.ImageList = null;
            this.dgvForms.Location = new Point(25, 130);
            this.dgvForms.Margin = new Padding(0);
            this.dgvForms.MultiSelect = false;
            this.dgvForms.Name = "dgvForms";
            this.dgvForms.RowHeadersVisible = false;
            this.dgvForms.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvForms.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvForms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvForms.Size = new Size(851, 409);
            this.dgvForms.TabIndex = 297;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(14, 14);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // txtExternalAction
            // 
            this.txtExternalAction.Location = new Point(140, 58);
            this.txtExternalAction.Name = "txtExternalAction";
            this.txtExternalAction.ReadOnly = true;
            this.txtExternalAction.Size = new Size(200, 27);
            this.txtExternalAction.TabIndex = 298;
            this.txtExternalAction.TabStop = false;
            // 
            // _colNameAndField
            // 
            this._colNameAndField.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colNameAndField.DefaultNodeImage = null;
            this._colNameAndField.HeaderText = "ឈ្មោះ / ធាតុបញ្ចូល";
            this._colNameAndField.Name = "_colNameAndField";
            this._colNameAndField.Resizable = DataGridViewTriState.True;
            this._colNameAndField.SortMode = DataGridViewColumnSortMode.NotSortable;
            this._colNameAndField.Width = 105;
            // 
            // colDataPropertyName
            // 
            this.colDataPropertyName.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDataPropertyName.HeaderText = "Property Name";
            this.colDataPropertyName.Name = "colDataPropertyName";
            this.colDataPropertyName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDataPropertyName.Width = 86;
            // 
            // colRequired
            // 
            this.colRequired.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequired.HeaderText = "Required";
            this.colRequired.Name = "colRequired";
            this.colRequired.Resizable = DataGridViewTriState.True;
            this.colRequired.Width = 57;
            // 
            // colReadOnly
            // 
            this.colReadOnly.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadOnly.HeaderText = "Read Only";
            this.colReadOnly.Name = "colReadOnly";
            this.colReadOnly.Resizable = DataGridViewTriState.True;
            this.colReadOnly.Width = 65;
            // 
            // colDisplayLabel
            // 
            this.colDisplayLabel.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDisplayLabel.HeaderText = "DisplayLabel";
            this.colDisplayLabel.Name = "colDisplayLabel";
            this.colDisplayLabel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDisplayLabel.Width = 73;
            // 
            // colStatusTranstionOrder
            // 
            this.colStatusTranstionOrder.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatusTranstionOrder.HeaderText = "លំដាប់ជំហានប្តូរស្ថានភាព";
            this.colStatusTranstionOrder.MinimumWidth = 100;
            this.colStatusTranstionOrder.Name = "colStatusTranstionOrder";
            this.colStatusTranstionOrder.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colStatusTranstionOrder.Width = 135;
            // 
            // colAction
            // 
            this.colAction.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colAction.HeaderText = "Action";
            this.colAction.Name = "colAction";
            this.colAction.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // VerifyExternalActionPropertyName
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 620);
            this.Location = new Point(0, 0);
            this.Name = "VerifyExternalActionPropertyName";
            this.Text = "StatusTransactionDialog";
            this.Load += new EventHandler(this.StatusTransitionDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvForms)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExLabel lblParameter;
        private ExLabel lblService;
        private TextBox txtService;
        private ExLabel lblExternalAction;
        private TreeGridColumn colFormsField;
        /// <summary>
        /// The tree grid that addRows fills; only its nodes carry the records, which are kept in
        /// each node's Tag.
        /// </summary>
        private TreeGridView dgvForms;
        private ImageList imageList1;
        private TextBox txtExternalAction;
        private TreeGridColumn _colNameAndField;
        private DataGridViewTextBoxColumn colDataPropertyName;
        private DataGridViewCheckBoxColumn colRequired;
        private DataGridViewCheckBoxColumn colReadOnly;
        private DataGridViewTextBoxColumn colDisplayLabel;
        private DataGridViewTextBoxColumn colStatusTranstionOrder;
        private DataGridViewTextBoxColumn colAction;
    }
}
