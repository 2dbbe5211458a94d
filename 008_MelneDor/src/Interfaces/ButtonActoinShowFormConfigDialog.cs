/*
 * A WinForms dialog for editing which grid columns a show-form button action copies, plus a row
 * count held in KeepCopyFromIgnoreOnRow. On load it fetches the control type's grid metadata off
 * the UI thread and adds one row per grid property, with copy checked. It then overlays the saved
 * settings from Model, matched by KeyName, and only after that wires up input rules and the
 * buttons. Saving rebuilds Model's config from every grid row and sets DialogResult to OK, so
 * callers should read Model afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;

namespace MelneDor.Interfaces
{
    public class ButtonActoinShowFormConfigDialog : ExDialog
    {
        /// <summary>
        /// Id passed to ControlTypeAPI to fetch the metadata whose properties become the grid rows.
        /// </summary>
        private int _controlTypeId;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExDataGridView dgv;
        private TextBox txtKeepCopyFromIgnoreOnRow;
        private ExLabel lblKeepCopyFromIgnoreOnRow;
        private ExLabel lblColumnsToCopy;
        private DataGridViewCheckBoxColumn colCopy;
        private DataGridViewTextBoxColumn colDisplayLabel;
        private DataGridViewTextBoxColumn colKeyName;
        private DataGridViewTextBoxColumn colDefaultValueOnIgnore;
        private System.ComponentModel.IContainer components = null;

        public ButtonActoinShowFormConfigDialog(ButtonActionShowFormFieldProperty model, int controlTypeId, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model;
            Flag = flag;
            _controlTypeId = controlTypeId;
            Text = Resources.ButtonActoinShowFormCopyConfig;
            Load += ButtonActoinShowFormConfigDialog_Load;
        }

        /// <summary>
        /// May be null on entry: read then shows "0", and write creates a fresh instance, so the
        /// caller's original reference may not hold the result.
        /// </summary>
        public ButtonActionShowFormFieldProperty Model { get; set; }
        /// <summary>
        /// Only View is tested; any other value makes the copy and default columns editable.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// The order matters: read only updates rows that loadFielControlType has already added,
        /// and events are wired last so edits can't happen before the data is in place.
        /// </summary>
        private async void ButtonActoinShowFormConfigDialog_Load(object sender, EventArgs e)
        {
            bind();
            await loadFielControlType();
            read();
            initEvent();
        }

        private void initEvent()
        {
            txtKeepCopyFromIgnoreOnRow.RegisterEnglishInput();
            txtKeepCopyFromIgnoreOnRow.RegisterInputNumberOnly();
            txtKeepCopyFromIgnoreOnRow.RegisterKeyEnterNextControl();
            // Locked first so that View mode leaves the whole grid read-only.
            dgv.ReadOnly = true;
            // The copy flags and defaults take input unless Flag is View. Then the grid stays
            // read-only.
            if (Flag != GeneralProcess.View)
            {
                dgv.ReadOnly = false;
                // Display label and key name stay read-only; only the copy flag and the default
                // value can be edited.
                colCopy.ReadOnly = colDefaultValueOnIgnore.ReadOnly = false;
                dgv.EditColumnIcon(colCopy, colDefaultValueOnIgnore);
                dgv.RegisterEnglishInputColumns(colKeyName, colDefaultValueOnIgnore);
                dgv.RegisterPrimaryInputColumns(colDisplayLabel);
            }

            btnSave.Click += (s, e) => save();
            btnClose.Click += (s, e) => Close();
        }

        private void bind()
        {
        }

        private async System.Threading.Tasks.Task loadFielControlType()
        {
            // The lookup and JSON parse run through dgv.RunAsync; a null result is caught by the
            // check below and leaves the grid empty.
            var dataGridViewMetaData = await dgv.RunAsync(() =>
            {
                var controlType = ControlTypeAPI.Instance.Find(_controlTypeId, false);
                return JsonHelper.DeserializeObject<DataGridViewMetaData>(controlType?.MetaData);
            });

            // Cleared so that a reload doesn't duplicate rows.
            dgv.Rows.Clear();

            if (dataGridViewMetaData?.DataGridViewProperties?.Any() == true)
            {
                foreach (var item in dataGridViewMetaData.DataGridViewProperties)
                {
                    var rowIndex = dgv.Rows[dgv.Rows.Add()];
                    // Properties with no saved config default to being copied.
                    rowIndex.Cells[colCopy.Name].Value = true;
                    rowIndex.Cells[colDisplayLabel.Name].Value = item.DisplayLabel;
                    rowIndex.Cells[colKeyName.Name].Value = item.KeyName;
                }
            }
        }

        private void read()
        {
            // With a null Model the ?. chain yields null and the text falls back to "0"; a Model
            // with 3 shows "3".
            txtKeepCopyFromIgnoreOnRow.Text = Model?.KeepCopyFromIgnoreOnRow.ToString() ?? "0";
            if (Model?.DataGridViewConfig?.Any() == true)
            {
                foreach (DataGridViewRow rowIndex in dgv.Rows)
                {
                    var rowKeyName = rowIndex.Cells[colKeyName.Name].Value?.ToString();
                    // The first entry with a matching KeyName wins; unmatched rows keep copy
                    // checked and an empty default.
                    var item = Model.DataGridViewConfig.FirstOrDefault(x => x.KeyName == rowKeyName);
                    if (item != null)
                    {
                        rowIndex.Cells[colCopy.Name].Value = item.IsCopy;
                        rowIndex.Cells[colDefaultValueOnIgnore.Name].Value = item.DefaultValueOnIgnore;
                    }
                }
            }
        }

        private void save()
        {
            // Ignored while the dialog or grid is busy, for example during the metadata load.
            if (Executing || dgv.Executing)
                return;

            write();

            DialogResult = DialogResult.OK;
        }

        private void write()
        {
            if (Model == null)
            {
                Model = new ButtonActionShowFormFieldProperty();
            }

            Model.KeepCopyFromIgnoreOnRow = txtKeepCopyFromIgnoreOnRow.Text.ToInt();
            // Replaced, not merged: saved entries for keys no longer in the metadata are dropped.
            Model.DataGridViewConfig = new List<ButtonActionShowFormCopyDataGridViewConfig>();
            foreach (DataGridViewRow rowIndex in dgv.Rows)
            {
                // The (bool) cast relies on load and read having set every copy cell; Format is
                // always written as empty.
                Model.DataGridViewConfig.Add(new ButtonActionShowFormCopyDataGridViewConfig()
                {
                    KeyName = rowIndex.Cells[colKeyName.Name].Value?.ToString() ?? string.Empty,
                    IsCopy = (bool)rowIndex.Cells[colCopy.Name].Value,
                    DefaultValueOnIgnore = rowIndex.Cells[colDefaultValueOnIgnore.Name].Value?.ToString() ?? string.Empty,
                    Format = string.Empty
                });
            }
        }

        /// <summary>
        /// Allow from Ctrl+S and Ctrl+Q
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                if (btnSave.Enabled && btnSave.Visible)
                {
                    // Commits the cell being edited, such as a just-toggled checkbox, so that save
                    // sees its value.
                    dgv.EndEdit();
                    save();
                    // Returning true consumes Ctrl+S; when the save button is hidden or disabled,
                    // the key falls through to the base handler.
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Q))
            {
                // Ctrl+Q closes the dialog but still passes on to the base handler.
                Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: the row-count box, a grid with copy, label, key and default
        /// columns all locked until initEvent, and the Save and Close buttons.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingRowsCellStyle = new DataGridViewCellStyle();
            var columnHeadersCellStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            dgv = new ExDataGridView();
            colCopy = new DataGridViewCheckBoxColumn();
            colDisplayLabel = new DataGridViewTextBoxColumn();
            colKeyName = new DataGridViewTextBoxColumn();
            colDefaultValueOnIgnore = new DataGridViewTextBoxColumn();
            txtKeepCopyFromIgnoreOnRow = new TextBox();
            lblKeepCopyFromIgnoreOnRow = new ExLabel();
            lblColumnsToCopy = new ExLabel();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(lblColumnsToCopy);
            container.Controls.Add(txtKeepCopyFromIgnoreOnRow);
            container.Controls.Add(lblKeepCopyFromIgnoreOnRow);
            container.Controls.Add(dgv);
            container.Controls.Add(exPanel);
            container.Size = new Size(600, 419);
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 382);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(598, 36);
            exPanel.TabIndex = 2;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(458, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(381, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(277, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = "S";
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(136, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            alternatingRowsCellStyle.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersCellStyle.BackColor = Color.FromArgb(247, 247, 247);
            columnHeadersCellStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeadersCellStyle.ForeColor = Color.FromArgb(0, 0, 0);
            columnHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colCopy, colDisplayLabel, colKeyName, colDefaultValueOnIgnore });
            dgv.Cursor = Cursors.Default;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = defaultCellStyle;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.GridColor = Color.WhiteSmoke;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new Point(26, 79);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(548, 279);
            dgv.TabIndex = 1;
            // 
            // colCopy
            // 
            colCopy.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCopy.DataPropertyName = "Copy";
            colCopy.HeaderText = "Copy";
            colCopy.MinimumWidth = 50;
            colCopy.Name = "colCopy";
            colCopy.ReadOnly = true;
            colCopy.Width = 50;
            // 
            // colDisplayLabel
            // 
            colDisplayLabel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDisplayLabel.DataPropertyName = "DisplayLabel";
            colDisplayLabel.HeaderText = "ចំណងជើង";
            colDisplayLabel.MinimumWidth = 100;
            colDisplayLabel.Name = "colDisplayLabel";
            colDisplayLabel.ReadOnly = true;
            colDisplayLabel.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colKeyName
            // 
            colKeyName.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colKeyName.HeaderText = "KeyName";
            colKeyName.MinimumWidth = 100;
            colKeyName.Name = "colKeyName";
            colKeyName.ReadOnly = true;
            colKeyName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDefaultValueOnIgnore
            // 
            colDefaultValueOnIgnore.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colDefaultValueOnIgnore.HeaderText = "Default Value ពេលមិនចម្លង";
            colDefaultValueOnIgnore.MinimumWidth = 150;
            colDefaultValueOnIgnore.Name = "colDefaultValueOnIgnore";
            colDefaultValueOnIgnore.ReadOnly = true;
            colDefaultValueOnIgnore.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDefaultValueOnIgnore.Width = 150;
            // 
            // txtKeepCopyFromIgnoreOnRow
            // 
            txtKeepCopyFromIgnoreOnRow.Location = new Point(286, 16);
            txtKeepCopyFromIgnoreOnRow.Margin = new Padding(2);
            txtKeepCopyFromIgnoreOnRow.Name = "txtKeepCopyFromIgnoreOnRow";
            txtKeepCopyFromIgnoreOnRow.Size = new Size(288, 27);
            txtKeepCopyFromIgnoreOnRow.TabIndex = 0;
            // 
            // lblKeepCopyFromIgnoreOnRow
            // 
            lblKeepCopyFromIgnoreOnRow.AutoSize = true;
            lblKeepCopyFromIgnoreOnRow.Location = new Point(23, 20);
            lblKeepCopyFromIgnoreOnRow.Name = "lblKeepCopyFromIgnoreOnRow";
            lblKeepCopyFromIgnoreOnRow.Required = true;
            lblKeepCopyFromIgnoreOnRow.Size = new Size(207, 19);
            lblKeepCopyFromIgnoreOnRow.TabIndex = 310;
            lblKeepCopyFromIgnoreOnRow.Text = "ចំនួនជួរដែលចាំបាច់ត្រូវចម្លងគ្រប់ Columns";
            // 
            // lblColumnsToCopy
            // 
            lblColumnsToCopy.AutoSize = true;
            lblColumnsToCopy.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblColumnsToCopy.ForeColor = Color.FromArgb(135, 90, 123);
            lblColumnsToCopy.Location = new Point(24, 54);
            lblColumnsToCopy.Name = "lblColumnsToCopy";
            lblColumnsToCopy.Required = false;
            lblColumnsToCopy.Size = new Size(136, 19);
            lblColumnsToCopy.TabIndex = 311;
            lblColumnsToCopy.Text = "Columns ដែលត្រូវចម្លង";
            // 
            // ButtonActoinShowFormConfigDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 440);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "ButtonActoinShowFormConfigDialog";
            Text = "ButtonActoinShowFormConfigDialog";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }
    }
}
