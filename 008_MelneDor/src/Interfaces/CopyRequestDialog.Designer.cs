namespace MelneDor.Interfaces
{
    partial class CopyRequestDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOk = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this._lblChooseDatas = new System.Windows.Forms.LinkLabel();
            this.topPanel = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.btnChoosePanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChoose = new Zentalia.Component.ExButtonLoading();
            this.filterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextbox();
            this.cboStatusTransition = new System.Windows.Forms.ComboBox();
            this.cboRequestGroupRange = new System.Windows.Forms.ComboBox();
            this._btnExcel = new Zentalia.Component.ExButtonLoading();
            this._btnShowCheckBox = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheck_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDisplayLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataPropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusTransition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTempValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValueType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsCanView = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chkCheckAll_ = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.btnChoosePanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.chkCheckAll_);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.topPanel);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(900, 599);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(898, 36);
            this.exPanel.TabIndex = 5;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOk);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(617, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(279, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(202, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DefaultImage = null;
            this.btnOk.Executing = false;
            this.btnOk.Location = new System.Drawing.Point(98, 3);
            this.btnOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOk.ShortcutText = "S";
            this.btnOk.Size = new System.Drawing.Size(100, 27);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "យល់ព្រម";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this._lblChooseDatas);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(615, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // _lblChooseDatas
            // 
            this._lblChooseDatas.AutoSize = true;
            this._lblChooseDatas.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lblChooseDatas.Location = new System.Drawing.Point(2, 7);
            this._lblChooseDatas.Margin = new System.Windows.Forms.Padding(2, 7, 0, 2);
            this._lblChooseDatas.Name = "_lblChooseDatas";
            this._lblChooseDatas.Size = new System.Drawing.Size(139, 19);
            this._lblChooseDatas.TabIndex = 1;
            this._lblChooseDatas.TabStop = true;
            this._lblChooseDatas.Text = "ជ្រើសរើសទិន្នន័យ: ទាំងអស់";
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.Transparent;
            this.topPanel.Border = false;
            this.topPanel.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.topPanel.Colors.Add(this.colorWithAlpha1);
            this.topPanel.ContentPadding = new System.Windows.Forms.Padding(0);
            this.topPanel.Controls.Add(this.btnChoosePanel);
            this.topPanel.Controls.Add(this.filterPanel);
            this.topPanel.CornerRadius = 3;
            this.topPanel.Corners = Zentalia.Component.Corners.All;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Gradient = false;
            this.topPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topPanel.GradientOffset = 1F;
            this.topPanel.GradientSize = new System.Drawing.Size(0, 0);
            this.topPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.topPanel.Grayscale = false;
            this.topPanel.Image = null;
            this.topPanel.ImageAlpha = 75;
            this.topPanel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.topPanel.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.topPanel.ImageSize = new System.Drawing.Size(48, 48);
            this.topPanel.Location = new System.Drawing.Point(1, 1);
            this.topPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topPanel.Name = "topPanel";
            this.topPanel.Rounded = true;
            this.topPanel.Size = new System.Drawing.Size(898, 35);
            this.topPanel.TabIndex = 12;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.topPanel;
            // 
            // btnChoosePanel
            // 
            this.btnChoosePanel.Controls.Add(this.btnChoose);
            this.btnChoosePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChoosePanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.btnChoosePanel.Location = new System.Drawing.Point(800, 0);
            this.btnChoosePanel.Name = "btnChoosePanel";
            this.btnChoosePanel.Size = new System.Drawing.Size(98, 35);
            this.btnChoosePanel.TabIndex = 1;
            // 
            // btnChoose
            // 
            this.btnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChoose.DefaultImage = null;
            this.btnChoose.Executing = false;
            this.btnChoose.Location = new System.Drawing.Point(5, 3);
            this.btnChoose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChoose.ShortcutText = "";
            this.btnChoose.Size = new System.Drawing.Size(91, 27);
            this.btnChoose.TabIndex = 0;
            this.btnChoose.Text = "ជ្រើសរើស";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Visible = false;
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.txtSearch);
            this.filterPanel.Controls.Add(this.cboStatusTransition);
            this.filterPanel.Controls.Add(this.cboRequestGroupRange);
            this.filterPanel.Controls.Add(this._btnExcel);
            this.filterPanel.Controls.Add(this._btnShowCheckBox);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(800, 35);
            this.filterPanel.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(4, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.QuickSearch;
            this.txtSearch.Size = new System.Drawing.Size(160, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // cboStatusTransition
            // 
            this.cboStatusTransition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusTransition.FormattingEnabled = true;
            this.cboStatusTransition.Location = new System.Drawing.Point(168, 4);
            this.cboStatusTransition.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.cboStatusTransition.Name = "cboStatusTransition";
            this.cboStatusTransition.Size = new System.Drawing.Size(160, 27);
            this.cboStatusTransition.TabIndex = 1;
            // 
            // cboRequestGroupRange
            // 
            this.cboRequestGroupRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRequestGroupRange.FormattingEnabled = true;
            this.cboRequestGroupRange.Location = new System.Drawing.Point(332, 4);
            this.cboRequestGroupRange.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.cboRequestGroupRange.Name = "cboRequestGroupRange";
            this.cboRequestGroupRange.Size = new System.Drawing.Size(160, 27);
            this.cboRequestGroupRange.TabIndex = 2;
            this.cboRequestGroupRange.Visible = false;
            // 
            // _btnExcel
            // 
            this._btnExcel.DefaultImage = null;
            this._btnExcel.Executing = false;
            this._btnExcel.Image = Properties.Resources.img_old_excel;
            this._btnExcel.Location = new System.Drawing.Point(496, 4);
            this._btnExcel.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this._btnExcel.Name = "_btnExcel";
            this._btnExcel.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExcel.ShortcutText = "X";
            this._btnExcel.Size = new System.Drawing.Size(27, 27);
            this._btnExcel.TabIndex = 4;
            this._btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnExcel.UseVisualStyleBackColor = true;
            this._btnExcel.Visible = false;
            // 
            // _btnShowCheckBox
            // 
            this._btnShowCheckBox.DefaultImage = null;
            this._btnShowCheckBox.Executing = false;
            this._btnShowCheckBox.Image = Properties.Resources.check_list;
            this._btnShowCheckBox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnShowCheckBox.Location = new System.Drawing.Point(527, 4);
            this._btnShowCheckBox.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this._btnShowCheckBox.Name = "_btnShowCheckBox";
            this._btnShowCheckBox.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnShowCheckBox.ShortcutText = "H";
            this._btnShowCheckBox.Size = new System.Drawing.Size(27, 27);
            this._btnShowCheckBox.TabIndex = 0;
            this._btnShowCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnShowCheckBox.UseVisualStyleBackColor = true;
            this._btnShowCheckBox.Visible = false;
            this._btnShowCheckBox.Click += new System.EventHandler(this._btnShowCheckBox_Click);
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colCheck_,
            this.colDisplayLabel,
            this.colDataPropertyName,
            this.colForm,
            this.colStatusTransition,
            this.colDescription,
            this.colValue,
            this.colTempValue,
            this.colValueType,
            this.colIsCanView});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(1, 36);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(898, 526);
            this.dgv.TabIndex = 13;
            // 
            // colId
            // 
            this.colId.HeaderText = "RequestDataId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colCheck_
            // 
            this.colCheck_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCheck_.HeaderText = "";
            this.colCheck_.MinimumWidth = 25;
            this.colCheck_.Name = "colCheck_";
            this.colCheck_.ReadOnly = true;
            this.colCheck_.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCheck_.Width = 25;
            // 
            // colDisplayLabel
            // 
            this.colDisplayLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDisplayLabel.FillWeight = 50F;
            this.colDisplayLabel.HeaderText = "DisplayLabel";
            this.colDisplayLabel.MinimumWidth = 200;
            this.colDisplayLabel.Name = "colDisplayLabel";
            this.colDisplayLabel.ReadOnly = true;
            // 
            // colDataPropertyName
            // 
            this.colDataPropertyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDataPropertyName.HeaderText = "DataPropertyName";
            this.colDataPropertyName.MinimumWidth = 150;
            this.colDataPropertyName.Name = "colDataPropertyName";
            this.colDataPropertyName.ReadOnly = true;
            this.colDataPropertyName.Visible = false;
            this.colDataPropertyName.Width = 150;
            // 
            // colForm
            // 
            this.colForm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colForm.FillWeight = 30F;
            this.colForm.HeaderText = "Form";
            this.colForm.MinimumWidth = 100;
            this.colForm.Name = "colForm";
            this.colForm.ReadOnly = true;
            this.colForm.Visible = false;
            // 
            // colStatusTransition
            // 
            this.colStatusTransition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatusTransition.HeaderText = "StatusTransition";
            this.colStatusTransition.MinimumWidth = 100;
            this.colStatusTransition.Name = "colStatusTransition";
            this.colStatusTransition.ReadOnly = true;
            this.colStatusTransition.Visible = false;
            this.colStatusTransition.Width = 108;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.FillWeight = 50F;
            this.colDescription.HeaderText = "Description";
            this.colDescription.MinimumWidth = 100;
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.FillWeight = 30F;
            this.colValue.HeaderText = "Value";
            this.colValue.MinimumWidth = 150;
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            // 
            // colTempValue
            // 
            this.colTempValue.DataPropertyName = "Value";
            this.colTempValue.HeaderText = "TempValue";
            this.colTempValue.Name = "colTempValue";
            this.colTempValue.ReadOnly = true;
            this.colTempValue.Visible = false;
            // 
            // colValueType
            // 
            this.colValueType.HeaderText = "ValueType";
            this.colValueType.Name = "colValueType";
            this.colValueType.ReadOnly = true;
            this.colValueType.Visible = false;
            // 
            // colIsCanView
            // 
            this.colIsCanView.HeaderText = "IsCanView";
            this.colIsCanView.Name = "colIsCanView";
            this.colIsCanView.ReadOnly = true;
            this.colIsCanView.Visible = false;
            // 
            // chkCheckAll_
            // 
            this.chkCheckAll_.AutoCheck = false;
            this.chkCheckAll_.AutoSize = true;
            this.chkCheckAll_.Location = new System.Drawing.Point(7, 42);
            this.chkCheckAll_.Name = "chkCheckAll_";
            this.chkCheckAll_.Size = new System.Drawing.Size(15, 14);
            this.chkCheckAll_.TabIndex = 14;
            this.chkCheckAll_.ThreeState = true;
            this.chkCheckAll_.UseVisualStyleBackColor = true;
            // 
            // CopyRequestDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "CopyRequestDialog";
            this.Text = "ចំលងសំណើរ";
            this.Load += new System.EventHandler(this.CopyRequestDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.btnChoosePanel.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnOk;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.GRAPanel topPanel;
        private System.Windows.Forms.FlowLayoutPanel btnChoosePanel;
        private Zentalia.Component.ExButtonLoading btnChoose;
        private System.Windows.Forms.FlowLayoutPanel filterPanel;
        private Zentalia.Component.ExTextbox txtSearch;
        private System.Windows.Forms.ComboBox cboStatusTransition;
        private System.Windows.Forms.ComboBox cboRequestGroupRange;
        private Zentalia.Component.ExButtonLoading _btnExcel;
        private Zentalia.Component.ExButtonLoading _btnShowCheckBox;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.CheckBox chkCheckAll_;
        private System.Windows.Forms.LinkLabel _lblChooseDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPropertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTransition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTempValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValueType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsCanView;
    }
}
