namespace MelneDor.Interfaces
{
    partial class ControlTypeUsingDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOk = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.topPanel = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.btnChoosePanel = new System.Windows.Forms.FlowLayoutPanel();
            this.filterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFormSearch = new Zentalia.Component.ExTextbox();
            this.dgvForm = new Zentalia.Component.ExDataGridView();
            this.colFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFieldId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDefaultPropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTabOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabForm = new System.Windows.Forms.TabPage();
            this.tabControlType = new System.Windows.Forms.TabPage();
            this.dgvControlType = new Zentalia.Component.ExDataGridView();
            this.ReportSourceTopPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtControlTypeSearch = new Zentalia.Component.ExTextbox();
            this.cboControlType = new Zentalia.Component.ExSearchCombo();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboForm = new Zentalia.Component.ExSearchCombo();
            this.colControlTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colControlType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayLabel_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKeyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabForm.SuspendLayout();
            this.tabControlType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControlType)).BeginInit();
            this.ReportSourceTopPanel.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabMain);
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
            this.flowLayoutPanel3.Location = new System.Drawing.Point(492, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(404, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(327, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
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
            this.btnOk.Location = new System.Drawing.Point(223, 3);
            this.btnOk.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            this.btnOk.ShortcutText = "S";
            this.btnOk.Size = new System.Drawing.Size(100, 27);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "យល់ព្រម";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(490, 32);
            this.flowLayoutPanel2.TabIndex = 0;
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
            this.topPanel.ImagePosition = Zentalia.Component.ImagePositions.TopLeft;
            this.topPanel.ImageSize = new System.Drawing.Size(48, 48);
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topPanel.Name = "topPanel";
            this.topPanel.Rounded = true;
            this.topPanel.Size = new System.Drawing.Size(890, 35);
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
            this.btnChoosePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChoosePanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.btnChoosePanel.Location = new System.Drawing.Point(705, 0);
            this.btnChoosePanel.Name = "btnChoosePanel";
            this.btnChoosePanel.Size = new System.Drawing.Size(185, 35);
            this.btnChoosePanel.TabIndex = 1;
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.txtFormSearch);
            this.filterPanel.Controls.Add(this.cboForm);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(705, 35);
            this.filterPanel.TabIndex = 0;
            // 
            // txtFormSearch
            // 
            this.txtFormSearch.BackColor = System.Drawing.Color.White;
            this.txtFormSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormSearch.Location = new System.Drawing.Point(4, 4);
            this.txtFormSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.txtFormSearch.Name = "txtFormSearch";
            this.txtFormSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtFormSearch.PlaceHolderText = "";
            this.txtFormSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.ByEnter;
            this.txtFormSearch.Size = new System.Drawing.Size(160, 27);
            this.txtFormSearch.TabIndex = 0;
            // 
            // dgvForm
            // 
            this.dgvForm.AllowEnterToNextCell = false;
            this.dgvForm.AllowRowNotFound = true;
            this.dgvForm.AllowRowNumber = false;
            this.dgvForm.AllowUserToAddRows = false;
            this.dgvForm.AllowUserToDeleteRows = false;
            this.dgvForm.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvForm.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvForm.BackgroundColor = System.Drawing.Color.White;
            this.dgvForm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvForm.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvForm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvForm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFormId,
            this.colForm,
            this.colFieldId,
            this.colDisplayLabel,
            this.colDefaultPropertyName,
            this.colDisplayOrder,
            this.colTabOrder});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvForm.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvForm.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvForm.EnableHeadersVisualStyles = false;
            this.dgvForm.Executing = false;
            this.dgvForm.IgnoreDoubleClickView = false;
            this.dgvForm.Location = new System.Drawing.Point(0, 35);
            this.dgvForm.MultiSelect = false;
            this.dgvForm.Name = "dgvForm";
            this.dgvForm.Paging = null;
            this.dgvForm.ReadOnly = true;
            this.dgvForm.RowHeadersVisible = false;
            this.dgvForm.RowHeadersWidth = 51;
            this.dgvForm.RowTemplate.Height = 28;
            this.dgvForm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForm.Size = new System.Drawing.Size(890, 494);
            this.dgvForm.TabIndex = 13;
            // 
            // colFormId
            // 
            this.colFormId.DataPropertyName = "FormId";
            this.colFormId.HeaderText = "FormId";
            this.colFormId.Name = "colFormId";
            this.colFormId.ReadOnly = true;
            this.colFormId.Visible = false;
            // 
            // colForm
            // 
            this.colForm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colForm.DataPropertyName = "Form";
            this.colForm.FillWeight = 50F;
            this.colForm.HeaderText = "Form";
            this.colForm.Name = "colForm";
            this.colForm.ReadOnly = true;
            // 
            // colFieldId
            // 
            this.colFieldId.DataPropertyName = "FieldId";
            this.colFieldId.HeaderText = "FieldId";
            this.colFieldId.Name = "colFieldId";
            this.colFieldId.ReadOnly = true;
            this.colFieldId.Visible = false;
            // 
            // colDisplayLabel
            // 
            this.colDisplayLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDisplayLabel.DataPropertyName = "DisplayLabel";
            this.colDisplayLabel.FillWeight = 30F;
            this.colDisplayLabel.HeaderText = "DisplayLabel";
            this.colDisplayLabel.Name = "colDisplayLabel";
            this.colDisplayLabel.ReadOnly = true;
            // 
            // colDefaultPropertyName
            // 
            this.colDefaultPropertyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDefaultPropertyName.DataPropertyName = "DefaultPropertyName";
            this.colDefaultPropertyName.FillWeight = 30F;
            this.colDefaultPropertyName.HeaderText = "DefaultPropertyName";
            this.colDefaultPropertyName.Name = "colDefaultPropertyName";
            this.colDefaultPropertyName.ReadOnly = true;
            // 
            // colDisplayOrder
            // 
            this.colDisplayOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDisplayOrder.DataPropertyName = "DisplayOrder";
            this.colDisplayOrder.HeaderText = "DisplayOrder";
            this.colDisplayOrder.MinimumWidth = 100;
            this.colDisplayOrder.Name = "colDisplayOrder";
            this.colDisplayOrder.ReadOnly = true;
            // 
            // colTabOrder
            // 
            this.colTabOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTabOrder.DataPropertyName = "TabOrder";
            this.colTabOrder.HeaderText = "TabOrder";
            this.colTabOrder.MinimumWidth = 100;
            this.colTabOrder.Name = "colTabOrder";
            this.colTabOrder.ReadOnly = true;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabForm);
            this.tabMain.Controls.Add(this.tabControlType);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(1, 1);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(898, 561);
            this.tabMain.TabIndex = 311;
            // 
            // tabForm
            // 
            this.tabForm.Controls.Add(this.dgvForm);
            this.tabForm.Controls.Add(this.topPanel);
            this.tabForm.Location = new System.Drawing.Point(4, 28);
            this.tabForm.Name = "tabForm";
            this.tabForm.Size = new System.Drawing.Size(890, 529);
            this.tabForm.TabIndex = 0;
            this.tabForm.Text = "ផ្ទាំងប្រើប្រាស់";
            this.tabForm.UseVisualStyleBackColor = true;
            // 
            // tabControlType
            // 
            this.tabControlType.Controls.Add(this.dgvControlType);
            this.tabControlType.Controls.Add(this.ReportSourceTopPanel);
            this.tabControlType.Location = new System.Drawing.Point(4, 28);
            this.tabControlType.Name = "tabControlType";
            this.tabControlType.Size = new System.Drawing.Size(890, 529);
            this.tabControlType.TabIndex = 3;
            this.tabControlType.Text = "ប្រភេទធាតុបញ្ចូល";
            this.tabControlType.UseVisualStyleBackColor = true;
            // 
            // dgvControlType
            // 
            this.dgvControlType.AllowEnterToNextCell = false;
            this.dgvControlType.AllowRowNotFound = true;
            this.dgvControlType.AllowRowNumber = false;
            this.dgvControlType.AllowUserToAddRows = false;
            this.dgvControlType.AllowUserToDeleteRows = false;
            this.dgvControlType.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvControlType.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvControlType.BackgroundColor = System.Drawing.Color.White;
            this.dgvControlType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvControlType.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvControlType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControlType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colControlTypeId,
            this.colControlType,
            this.colDisplayLabel_1,
            this.colKeyName});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvControlType.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvControlType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvControlType.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvControlType.EnableHeadersVisualStyles = false;
            this.dgvControlType.Executing = false;
            this.dgvControlType.IgnoreDoubleClickView = false;
            this.dgvControlType.Location = new System.Drawing.Point(0, 35);
            this.dgvControlType.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dgvControlType.MultiSelect = false;
            this.dgvControlType.Name = "dgvControlType";
            this.dgvControlType.Paging = null;
            this.dgvControlType.ReadOnly = true;
            this.dgvControlType.RowHeadersVisible = false;
            this.dgvControlType.RowTemplate.Height = 28;
            this.dgvControlType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvControlType.Size = new System.Drawing.Size(890, 494);
            this.dgvControlType.TabIndex = 0;
            // 
            // ReportSourceTopPanel
            // 
            this.ReportSourceTopPanel.Controls.Add(this.flowLayoutPanel4);
            this.ReportSourceTopPanel.Controls.Add(this.flowLayoutPanel5);
            this.ReportSourceTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReportSourceTopPanel.Location = new System.Drawing.Point(0, 0);
            this.ReportSourceTopPanel.Name = "ReportSourceTopPanel";
            this.ReportSourceTopPanel.Size = new System.Drawing.Size(890, 35);
            this.ReportSourceTopPanel.TabIndex = 7;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.txtControlTypeSearch);
            this.flowLayoutPanel4.Controls.Add(this.cboControlType);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(695, 35);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // txtControlTypeSearch
            // 
            this.txtControlTypeSearch.BackColor = System.Drawing.Color.White;
            this.txtControlTypeSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtControlTypeSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtControlTypeSearch.Location = new System.Drawing.Point(4, 4);
            this.txtControlTypeSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.txtControlTypeSearch.Name = "txtControlTypeSearch";
            this.txtControlTypeSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtControlTypeSearch.PlaceHolderText = "";
            this.txtControlTypeSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.ByEnter;
            this.txtControlTypeSearch.Size = new System.Drawing.Size(160, 27);
            this.txtControlTypeSearch.TabIndex = 0;
            // 
            // cboControlType
            // 
            this.cboControlType.Choose = "";
            this.cboControlType.CustomSearchForm = null;
            this.cboControlType.DataSourceFn = null;
            this.cboControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboControlType.ExtDataSourceFn = null;
            this.cboControlType.ExtSearchParamFn = null;
            this.cboControlType.FormattingEnabled = true;
            this.cboControlType.IsGirdViewColumn = false;
            this.cboControlType.LoadAll = true;
            this.cboControlType.Location = new System.Drawing.Point(168, 4);
            this.cboControlType.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.cboControlType.Name = "cboControlType";
            this.cboControlType.SearchParamFn = null;
            this.cboControlType.SelectedItems = null;
            this.cboControlType.SelectedObject = null;
            this.cboControlType.ShowAll = false;
            this.cboControlType.Size = new System.Drawing.Size(160, 27);
            this.cboControlType.TabIndex = 1;
            this.cboControlType.TextAll = "";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(695, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(195, 35);
            this.flowLayoutPanel5.TabIndex = 1;
            this.flowLayoutPanel5.Visible = false;
            // 
            // cboForm
            // 
            this.cboForm.Choose = "";
            this.cboForm.CustomSearchForm = null;
            this.cboForm.DataSourceFn = null;
            this.cboForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboForm.ExtDataSourceFn = null;
            this.cboForm.ExtSearchParamFn = null;
            this.cboForm.FormattingEnabled = true;
            this.cboForm.IsGirdViewColumn = false;
            this.cboForm.LoadAll = true;
            this.cboForm.Location = new System.Drawing.Point(168, 4);
            this.cboForm.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.cboForm.Name = "cboForm";
            this.cboForm.SearchParamFn = null;
            this.cboForm.SelectedItems = null;
            this.cboForm.SelectedObject = null;
            this.cboForm.ShowAll = false;
            this.cboForm.Size = new System.Drawing.Size(160, 27);
            this.cboForm.TabIndex = 1;
            this.cboForm.TextAll = "";
            // 
            // colControlTypeId
            // 
            this.colControlTypeId.DataPropertyName = "ControlTypeId";
            this.colControlTypeId.HeaderText = "ControlTypeId";
            this.colControlTypeId.Name = "colControlTypeId";
            this.colControlTypeId.ReadOnly = true;
            this.colControlTypeId.Visible = false;
            // 
            // colControlType
            // 
            this.colControlType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colControlType.DataPropertyName = "ControlType";
            this.colControlType.FillWeight = 50F;
            this.colControlType.HeaderText = "ControlType";
            this.colControlType.Name = "colControlType";
            this.colControlType.ReadOnly = true;
            // 
            // colDisplayLabel_1
            // 
            this.colDisplayLabel_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDisplayLabel_1.DataPropertyName = "DisplayLabel";
            this.colDisplayLabel_1.FillWeight = 30F;
            this.colDisplayLabel_1.HeaderText = "DisplayLabel_1";
            this.colDisplayLabel_1.MinimumWidth = 100;
            this.colDisplayLabel_1.Name = "colDisplayLabel_1";
            this.colDisplayLabel_1.ReadOnly = true;
            // 
            // colKeyName
            // 
            this.colKeyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colKeyName.DataPropertyName = "KeyName";
            this.colKeyName.FillWeight = 20F;
            this.colKeyName.HeaderText = "KeyName";
            this.colKeyName.MinimumWidth = 100;
            this.colKeyName.Name = "colKeyName";
            this.colKeyName.ReadOnly = true;
            // 
            // ControlTypeUsingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "ControlTypeUsingDialog";
            this.Text = "ការប្រើប្រាស់";
            this.Load += new System.EventHandler(this.CopyRequestDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabForm.ResumeLayout(false);
            this.tabControlType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvControlType)).EndInit();
            this.ReportSourceTopPanel.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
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
        private System.Windows.Forms.FlowLayoutPanel filterPanel;
        private Zentalia.Component.ExTextbox txtFormSearch;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ExDataGridView dgvForm;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabForm;
        private System.Windows.Forms.TabPage tabControlType;
        private Zentalia.Component.ExDataGridView dgvControlType;
        private System.Windows.Forms.Panel ReportSourceTopPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExTextbox txtControlTypeSearch;
        private Zentalia.Component.ExSearchCombo cboControlType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFieldId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDefaultPropertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTabOrder;
        private Zentalia.Component.ExSearchCombo cboForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colControlTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colControlType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayLabel_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKeyName;
    }
}
