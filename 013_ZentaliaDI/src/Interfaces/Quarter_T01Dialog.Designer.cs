namespace Zentalia.DI.Interfaces
{
    partial class Quarter_T01Dialog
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblGeneratorStartUseDate = new Zentalia.Component.ExLabel();
            this.dtpStartUseDate = new System.Windows.Forms.DateTimePicker();
            this.cboReportRun = new Zentalia.Component.ExSearchCombo();
            this.lblReportRun = new Zentalia.Component.ExLabel();
            this.lblFactory = new Zentalia.Component.ExLabel();
            this.cboFactory = new Zentalia.Component.ExSearchCombo();
            this.lblGenerator = new Zentalia.Component.ExLabel();
            this.cboGenerator = new Zentalia.Component.ExSearchCombo();
            this.dtpEndUseDate = new System.Windows.Forms.DateTimePicker();
            this.lblGeneratorEndUseDate = new Zentalia.Component.ExLabel();
            this.dtpMeterInstalledDate = new System.Windows.Forms.DateTimePicker();
            this.lblMeterInstalledDate = new Zentalia.Component.ExLabel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.lblGeneratorOperation = new Zentalia.Component.ExLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRemove = new System.Windows.Forms.LinkLabel();
            this.lblAdd = new System.Windows.Forms.LinkLabel();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRowNo_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProcessStartTime = new Zentalia.Component.DataGridViewDateTimePickerColumn();
            this.colProcessEndTime = new Zentalia.Component.DataGridViewDateTimePickerColumn();
            this.colRunningHours = new Zentalia.Component.DataGridViewMaskedTextColumn();
            this.colOldRunningHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.flowLayoutPanel4);
            this.container.Controls.Add(this.lblGeneratorOperation);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.dtpMeterInstalledDate);
            this.container.Controls.Add(this.lblMeterInstalledDate);
            this.container.Controls.Add(this.dtpEndUseDate);
            this.container.Controls.Add(this.lblGeneratorEndUseDate);
            this.container.Controls.Add(this.lblGenerator);
            this.container.Controls.Add(this.cboGenerator);
            this.container.Controls.Add(this.lblFactory);
            this.container.Controls.Add(this.cboFactory);
            this.container.Controls.Add(this.lblReportRun);
            this.container.Controls.Add(this.cboReportRun);
            this.container.Controls.Add(this.dtpStartUseDate);
            this.container.Controls.Add(this.lblGeneratorStartUseDate);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new System.Drawing.Size(760, 479);
            this.container.Text = "container";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(437, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.BtnChangeLog_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(541, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(20, 123);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(41, 19);
            this.lblNote.TabIndex = 20;
            this.lblNote.Text = "ចំណាំ";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(758, 36);
            this.exPanel.TabIndex = 8;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(140, 120);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(596, 54);
            this.txtNote.TabIndex = 7;
            // 
            // lblGeneratorStartUseDate
            // 
            this.lblGeneratorStartUseDate.AutoSize = true;
            this.lblGeneratorStartUseDate.Location = new System.Drawing.Point(411, 31);
            this.lblGeneratorStartUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblGeneratorStartUseDate.Name = "lblGeneratorStartUseDate";
            this.lblGeneratorStartUseDate.Required = true;
            this.lblGeneratorStartUseDate.Size = new System.Drawing.Size(80, 19);
            this.lblGeneratorStartUseDate.TabIndex = 30;
            this.lblGeneratorStartUseDate.Text = "ថ្ងៃចាប់ផ្ដើមប្រើ";
            // 
            // dtpStartUseDate
            // 
            this.dtpStartUseDate.Checked = false;
            this.dtpStartUseDate.CustomFormat = "dd-MM-yyyy";
            this.dtpStartUseDate.Enabled = false;
            this.dtpStartUseDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartUseDate.Location = new System.Drawing.Point(536, 27);
            this.dtpStartUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpStartUseDate.Name = "dtpStartUseDate";
            this.dtpStartUseDate.ShowCheckBox = true;
            this.dtpStartUseDate.Size = new System.Drawing.Size(200, 27);
            this.dtpStartUseDate.TabIndex = 4;
            // 
            // cboReportRun
            // 
            this.cboReportRun.Choose = "";
            this.cboReportRun.CustomSearchForm = null;
            this.cboReportRun.DataSourceFn = null;
            this.cboReportRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportRun.ExtDataSourceFn = null;
            this.cboReportRun.ExtSearchParamFn = null;
            this.cboReportRun.FormattingEnabled = true;
            this.cboReportRun.IsGirdViewColumn = false;
            this.cboReportRun.LoadAll = true;
            this.cboReportRun.Location = new System.Drawing.Point(140, 27);
            this.cboReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.cboReportRun.Name = "cboReportRun";
            this.cboReportRun.SearchParamFn = null;
            this.cboReportRun.SelectedItems = null;
            this.cboReportRun.SelectedObject = null;
            this.cboReportRun.ShowAll = false;
            this.cboReportRun.Size = new System.Drawing.Size(200, 27);
            this.cboReportRun.TabIndex = 1;
            this.cboReportRun.TextAll = "";
            // 
            // lblReportRun
            // 
            this.lblReportRun.AutoSize = true;
            this.lblReportRun.BackColor = System.Drawing.Color.Transparent;
            this.lblReportRun.Location = new System.Drawing.Point(20, 31);
            this.lblReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.lblReportRun.Name = "lblReportRun";
            this.lblReportRun.Required = true;
            this.lblReportRun.Size = new System.Drawing.Size(73, 19);
            this.lblReportRun.TabIndex = 35;
            this.lblReportRun.Text = "របាយការណ៍";
            // 
            // lblFactory
            // 
            this.lblFactory.AutoSize = true;
            this.lblFactory.BackColor = System.Drawing.Color.Transparent;
            this.lblFactory.Location = new System.Drawing.Point(20, 62);
            this.lblFactory.Margin = new System.Windows.Forms.Padding(2);
            this.lblFactory.Name = "lblFactory";
            this.lblFactory.Required = true;
            this.lblFactory.Size = new System.Drawing.Size(88, 19);
            this.lblFactory.TabIndex = 37;
            this.lblFactory.Text = "រោងចក្រអគ្គិសនី";
            // 
            // cboFactory
            // 
            this.cboFactory.Choose = "";
            this.cboFactory.CustomSearchForm = null;
            this.cboFactory.DataSourceFn = null;
            this.cboFactory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFactory.ExtDataSourceFn = null;
            this.cboFactory.ExtSearchParamFn = null;
            this.cboFactory.FormattingEnabled = true;
            this.cboFactory.IsGirdViewColumn = false;
            this.cboFactory.LoadAll = true;
            this.cboFactory.Location = new System.Drawing.Point(140, 58);
            this.cboFactory.Margin = new System.Windows.Forms.Padding(2);
            this.cboFactory.Name = "cboFactory";
            this.cboFactory.SearchParamFn = null;
            this.cboFactory.SelectedItems = null;
            this.cboFactory.SelectedObject = null;
            this.cboFactory.ShowAll = false;
            this.cboFactory.Size = new System.Drawing.Size(200, 27);
            this.cboFactory.TabIndex = 2;
            this.cboFactory.TextAll = "";
            // 
            // lblGenerator
            // 
            this.lblGenerator.AutoSize = true;
            this.lblGenerator.BackColor = System.Drawing.Color.Transparent;
            this.lblGenerator.Location = new System.Drawing.Point(20, 93);
            this.lblGenerator.Margin = new System.Windows.Forms.Padding(2);
            this.lblGenerator.Name = "lblGenerator";
            this.lblGenerator.Required = true;
            this.lblGenerator.Size = new System.Drawing.Size(64, 19);
            this.lblGenerator.TabIndex = 39;
            this.lblGenerator.Text = "ម៉ាស៊ីនភ្លើង";
            // 
            // cboGenerator
            // 
            this.cboGenerator.Choose = "";
            this.cboGenerator.CustomSearchForm = null;
            this.cboGenerator.DataSourceFn = null;
            this.cboGenerator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenerator.ExtDataSourceFn = null;
            this.cboGenerator.ExtSearchParamFn = null;
            this.cboGenerator.FormattingEnabled = true;
            this.cboGenerator.IsGirdViewColumn = false;
            this.cboGenerator.LoadAll = true;
            this.cboGenerator.Location = new System.Drawing.Point(140, 89);
            this.cboGenerator.Margin = new System.Windows.Forms.Padding(2);
            this.cboGenerator.Name = "cboGenerator";
            this.cboGenerator.SearchParamFn = null;
            this.cboGenerator.SelectedItems = null;
            this.cboGenerator.SelectedObject = null;
            this.cboGenerator.ShowAll = false;
            this.cboGenerator.Size = new System.Drawing.Size(200, 27);
            this.cboGenerator.TabIndex = 3;
            this.cboGenerator.TextAll = "";
            // 
            // dtpEndUseDate
            // 
            this.dtpEndUseDate.Checked = false;
            this.dtpEndUseDate.CustomFormat = "dd-MM-yyyy";
            this.dtpEndUseDate.Enabled = false;
            this.dtpEndUseDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndUseDate.Location = new System.Drawing.Point(536, 58);
            this.dtpEndUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEndUseDate.Name = "dtpEndUseDate";
            this.dtpEndUseDate.ShowCheckBox = true;
            this.dtpEndUseDate.Size = new System.Drawing.Size(200, 27);
            this.dtpEndUseDate.TabIndex = 5;
            // 
            // lblGeneratorEndUseDate
            // 
            this.lblGeneratorEndUseDate.AutoSize = true;
            this.lblGeneratorEndUseDate.Location = new System.Drawing.Point(411, 62);
            this.lblGeneratorEndUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblGeneratorEndUseDate.Name = "lblGeneratorEndUseDate";
            this.lblGeneratorEndUseDate.Required = false;
            this.lblGeneratorEndUseDate.Size = new System.Drawing.Size(65, 19);
            this.lblGeneratorEndUseDate.TabIndex = 40;
            this.lblGeneratorEndUseDate.Text = "ថ្ងៃឈប់ប្រើ";
            // 
            // dtpMeterInstalledDate
            // 
            this.dtpMeterInstalledDate.Checked = false;
            this.dtpMeterInstalledDate.CustomFormat = "dd-MM-yyyy";
            this.dtpMeterInstalledDate.Enabled = false;
            this.dtpMeterInstalledDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpMeterInstalledDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMeterInstalledDate.Location = new System.Drawing.Point(536, 89);
            this.dtpMeterInstalledDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpMeterInstalledDate.Name = "dtpMeterInstalledDate";
            this.dtpMeterInstalledDate.ShowCheckBox = true;
            this.dtpMeterInstalledDate.Size = new System.Drawing.Size(200, 27);
            this.dtpMeterInstalledDate.TabIndex = 6;
            // 
            // lblMeterInstalledDate
            // 
            this.lblMeterInstalledDate.AutoSize = true;
            this.lblMeterInstalledDate.Location = new System.Drawing.Point(411, 93);
            this.lblMeterInstalledDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblMeterInstalledDate.Name = "lblMeterInstalledDate";
            this.lblMeterInstalledDate.Required = false;
            this.lblMeterInstalledDate.Size = new System.Drawing.Size(108, 19);
            this.lblMeterInstalledDate.TabIndex = 42;
            this.lblMeterInstalledDate.Text = "ថ្ងៃតម្លើងនាឡិកាស្ទង់";
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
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
            this.colRowNo_,
            this.colProcessStartTime,
            this.colProcessEndTime,
            this.colRunningHours,
            this.colOldRunningHours,
            this.colNote});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(24, 204);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(712, 211);
            this.dgv.TabIndex = 43;
            // 
            // lblGeneratorOperation
            // 
            this.lblGeneratorOperation.AutoSize = true;
            this.lblGeneratorOperation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneratorOperation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblGeneratorOperation.Location = new System.Drawing.Point(20, 179);
            this.lblGeneratorOperation.Name = "lblGeneratorOperation";
            this.lblGeneratorOperation.Required = true;
            this.lblGeneratorOperation.Size = new System.Drawing.Size(71, 19);
            this.lblGeneratorOperation.TabIndex = 130;
            this.lblGeneratorOperation.Text = "ប្រតិបត្តិការ";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblRemove);
            this.flowLayoutPanel4.Controls.Add(this.lblAdd);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(602, 179);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(134, 19);
            this.flowLayoutPanel4.TabIndex = 131;
            // 
            // lblRemove
            // 
            this.lblRemove.AutoSize = true;
            this.lblRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblRemove.Location = new System.Drawing.Point(102, 0);
            this.lblRemove.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblRemove.Name = "lblRemove";
            this.lblRemove.Size = new System.Drawing.Size(29, 19);
            this.lblRemove.TabIndex = 1;
            this.lblRemove.TabStop = true;
            this.lblRemove.Text = "លុប";
            // 
            // lblAdd
            // 
            this.lblAdd.AutoSize = true;
            this.lblAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblAdd.Location = new System.Drawing.Point(65, 0);
            this.lblAdd.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(37, 19);
            this.lblAdd.TabIndex = 0;
            this.lblAdd.TabStop = true;
            this.lblAdd.Text = "បន្ថែម";
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colRowNo_
            // 
            this.colRowNo_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRowNo_.HeaderText = "";
            this.colRowNo_.MinimumWidth = 25;
            this.colRowNo_.Name = "colRowNo_";
            this.colRowNo_.ReadOnly = true;
            this.colRowNo_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRowNo_.Width = 25;
            // 
            // colProcessStartTime
            // 
            this.colProcessStartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colProcessStartTime.HeaderText = "ProcessStartTime";
            this.colProcessStartTime.MinimumWidth = 170;
            this.colProcessStartTime.Name = "colProcessStartTime";
            this.colProcessStartTime.NoneValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.colProcessStartTime.ReadOnly = true;
            this.colProcessStartTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colProcessStartTime.ShowCheckBox = false;
            this.colProcessStartTime.ShowUpDown = false;
            this.colProcessStartTime.Width = 170;
            // 
            // colProcessEndTime
            // 
            this.colProcessEndTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colProcessEndTime.HeaderText = "ProcessEndTime";
            this.colProcessEndTime.MinimumWidth = 170;
            this.colProcessEndTime.Name = "colProcessEndTime";
            this.colProcessEndTime.NoneValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.colProcessEndTime.ReadOnly = true;
            this.colProcessEndTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colProcessEndTime.ShowCheckBox = false;
            this.colProcessEndTime.ShowUpDown = false;
            this.colProcessEndTime.Width = 170;
            // 
            // colRunningHours
            // 
            this.colRunningHours.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRunningHours.CustomFormat = null;
            this.colRunningHours.DataPropertyName = "Period";
            this.colRunningHours.HeaderText = "RuningHours";
            this.colRunningHours.Mask = "";
            this.colRunningHours.MinimumWidth = 150;
            this.colRunningHours.Name = "colRunningHours";
            this.colRunningHours.ReadOnly = true;
            this.colRunningHours.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRunningHours.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRunningHours.Width = 150;
            // 
            // colOldRunningHours
            // 
            this.colOldRunningHours.DataPropertyName = "OldRunningHours";
            this.colOldRunningHours.HeaderText = "OldRunningHours";
            this.colOldRunningHours.Name = "colOldRunningHours";
            this.colOldRunningHours.ReadOnly = true;
            this.colOldRunningHours.Visible = false;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.HeaderText = "Note";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Quarter_T01Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "Quarter_T01Dialog";
            this.Text = "ម៉ាស៊ីនភ្លើង";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblGeneratorStartUseDate;
        private System.Windows.Forms.DateTimePicker dtpStartUseDate;
        private Zentalia.Component.ExLabel lblReportRun;
        private Zentalia.Component.ExSearchCombo cboReportRun;
        private Zentalia.Component.ExLabel lblGenerator;
        private Zentalia.Component.ExSearchCombo cboGenerator;
        private Zentalia.Component.ExLabel lblFactory;
        private Zentalia.Component.ExSearchCombo cboFactory;
        private System.Windows.Forms.DateTimePicker dtpEndUseDate;
        private Zentalia.Component.ExLabel lblGeneratorEndUseDate;
        private System.Windows.Forms.DateTimePicker dtpMeterInstalledDate;
        private Zentalia.Component.ExLabel lblMeterInstalledDate;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExLabel lblGeneratorOperation;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.LinkLabel lblRemove;
        private System.Windows.Forms.LinkLabel lblAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowNo_;
        private Zentalia.Component.DataGridViewDateTimePickerColumn colProcessStartTime;
        private Zentalia.Component.DataGridViewDateTimePickerColumn colProcessEndTime;
        private Zentalia.Component.DataGridViewMaskedTextColumn colRunningHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOldRunningHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
    }
}
