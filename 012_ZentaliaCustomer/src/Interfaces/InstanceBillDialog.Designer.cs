namespace Zentalia.Customer.Interfaces
{
    using System;
    using System.Windows.Forms;

    partial class InstanceBillDialog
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblIsTrailBill = new Zentalia.Component.ExLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkIsTrailBill = new System.Windows.Forms.CheckBox();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.dtpStartUseDate = new System.Windows.Forms.DateTimePicker();
            this.dtpEndUseDate = new System.Windows.Forms.DateTimePicker();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.lblStartUseDate_EndUseDate = new Zentalia.Component.ExLabel();
            this.lblDueDate = new Zentalia.Component.ExLabel();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colMeterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsRenew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPrevious = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterCurrentReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblUsage = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.chkIsKeepMeter = new System.Windows.Forms.CheckBox();
            this.lblIsFinalBill = new Zentalia.Component.ExLabel();
            this.btnPullReading = new Zentalia.Component.ExButtonLoading();
            this.lblTimeOfUse = new Zentalia.Component.ExLabel();
            this.txtTimeOfUse = new System.Windows.Forms.TextBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblTimeOfUse);
            this.container.Controls.Add(this.txtTimeOfUse);
            this.container.Controls.Add(this.btnPullReading);
            this.container.Controls.Add(this.lblIsFinalBill);
            this.container.Controls.Add(this.chkIsKeepMeter);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblUsage);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.lblDueDate);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Controls.Add(this.lblStartUseDate_EndUseDate);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.dtpDueDate);
            this.container.Controls.Add(this.dtpEndUseDate);
            this.container.Controls.Add(this.dtpStartUseDate);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(920, 599);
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
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 11;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Controls.Add(this.lblIsTrailBill);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(206, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(710, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(633, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(529, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblIsTrailBill
            // 
            this.lblIsTrailBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIsTrailBill.AutoSize = true;
            this.lblIsTrailBill.Font = new System.Drawing.Font("Khmer OS Siemreap", 12.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsTrailBill.ForeColor = System.Drawing.Color.Red;
            this.lblIsTrailBill.Location = new System.Drawing.Point(367, 1);
            this.lblIsTrailBill.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.lblIsTrailBill.Name = "lblIsTrailBill";
            this.lblIsTrailBill.Required = false;
            this.lblIsTrailBill.Size = new System.Drawing.Size(159, 31);
            this.lblIsTrailBill.TabIndex = 44;
            this.lblIsTrailBill.Text = "វិក្កយបត្រសាកល្បង";
            this.lblIsTrailBill.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.chkIsTrailBill);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(204, 32);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // chkIsTrailBill
            // 
            this.chkIsTrailBill.AutoSize = true;
            this.chkIsTrailBill.Location = new System.Drawing.Point(6, 6);
            this.chkIsTrailBill.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.chkIsTrailBill.Name = "chkIsTrailBill";
            this.chkIsTrailBill.Size = new System.Drawing.Size(121, 23);
            this.chkIsTrailBill.TabIndex = 2;
            this.chkIsTrailBill.Text = "វិក្កយបត្រសាកល្បង";
            this.chkIsTrailBill.UseVisualStyleBackColor = true;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(163, 27);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallation.TabIndex = 0;
            this.txtInstallation.TabStop = false;
            // 
            // dtpStartUseDate
            // 
            this.dtpStartUseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpStartUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartUseDate.Location = new System.Drawing.Point(677, 27);
            this.dtpStartUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpStartUseDate.Name = "dtpStartUseDate";
            this.dtpStartUseDate.Size = new System.Drawing.Size(108, 27);
            this.dtpStartUseDate.TabIndex = 3;
            // 
            // dtpEndUseDate
            // 
            this.dtpEndUseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpEndUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndUseDate.Location = new System.Drawing.Point(789, 27);
            this.dtpEndUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEndUseDate.Name = "dtpEndUseDate";
            this.dtpEndUseDate.Size = new System.Drawing.Size(108, 27);
            this.dtpEndUseDate.TabIndex = 4;
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(677, 58);
            this.dtpDueDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(220, 27);
            this.dtpDueDate.TabIndex = 5;
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(163, 58);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 1;
            this.txtInstallationLocation.TabStop = false;
            // 
            // lblStartUseDate_EndUseDate
            // 
            this.lblStartUseDate_EndUseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartUseDate_EndUseDate.AutoSize = true;
            this.lblStartUseDate_EndUseDate.Location = new System.Drawing.Point(547, 31);
            this.lblStartUseDate_EndUseDate.Name = "lblStartUseDate_EndUseDate";
            this.lblStartUseDate_EndUseDate.Required = true;
            this.lblStartUseDate_EndUseDate.Size = new System.Drawing.Size(89, 19);
            this.lblStartUseDate_EndUseDate.TabIndex = 32;
            this.lblStartUseDate_EndUseDate.Text = "ចាប់ពី / ដល់ថ្ងៃទី";
            // 
            // lblDueDate
            // 
            this.lblDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.Location = new System.Drawing.Point(547, 62);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Required = true;
            this.lblDueDate.Size = new System.Drawing.Size(73, 19);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = "ថ្ងៃផុតកំណត់";
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(17, 31);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(84, 19);
            this.lblInstallation.TabIndex = 33;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 62);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(132, 19);
            this.lblInstallationLocation.TabIndex = 35;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត (Location)";
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMeterCode,
            this.colMeterClass,
            this.colMultiplier,
            this.colIsRenew,
            this.colPrevious,
            this.colMeterCurrentReading,
            this.colTotalUsage});
            this.dgv.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(21, 144);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(876, 291);
            this.dgv.TabIndex = 9;
            // 
            // colMeterCode
            // 
            this.colMeterCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCode.DataPropertyName = "MeterCode";
            this.colMeterCode.HeaderText = "នាឡិកា";
            this.colMeterCode.MinimumWidth = 160;
            this.colMeterCode.Name = "colMeterCode";
            this.colMeterCode.ReadOnly = true;
            this.colMeterCode.Width = 160;
            // 
            // colMeterClass
            // 
            this.colMeterClass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMeterClass.DataPropertyName = "MeterClass";
            this.colMeterClass.HeaderText = "ថ្នាក់នាឡិកា";
            this.colMeterClass.Name = "colMeterClass";
            this.colMeterClass.ReadOnly = true;
            this.colMeterClass.Width = 90;
            // 
            // colMultiplier
            // 
            this.colMultiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMultiplier.DataPropertyName = "Multiplier";
            this.colMultiplier.HeaderText = "មេគុណ";
            this.colMultiplier.Name = "colMultiplier";
            this.colMultiplier.ReadOnly = true;
            this.colMultiplier.Width = 71;
            // 
            // colIsRenew
            // 
            this.colIsRenew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colIsRenew.FalseValue = "";
            this.colIsRenew.HeaderText = "ជុំថ្មី";
            this.colIsRenew.Name = "colIsRenew";
            this.colIsRenew.ReadOnly = true;
            this.colIsRenew.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsRenew.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colIsRenew.Width = 50;
            // 
            // colPrevious
            // 
            this.colPrevious.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPrevious.DataPropertyName = "Previous";
            this.colPrevious.HeaderText = "អំណានចាស់";
            this.colPrevious.MinimumWidth = 160;
            this.colPrevious.Name = "colPrevious";
            this.colPrevious.ReadOnly = true;
            this.colPrevious.Width = 160;
            // 
            // colMeterCurrentReading
            // 
            this.colMeterCurrentReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCurrentReading.DataPropertyName = "Current";
            this.colMeterCurrentReading.HeaderText = "អំណានថ្មី";
            this.colMeterCurrentReading.MinimumWidth = 160;
            this.colMeterCurrentReading.Name = "colMeterCurrentReading";
            this.colMeterCurrentReading.ReadOnly = true;
            this.colMeterCurrentReading.Width = 160;
            // 
            // colTotalUsage
            // 
            this.colTotalUsage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTotalUsage.FillWeight = 40F;
            this.colTotalUsage.HeaderText = "សរុប";
            this.colTotalUsage.MinimumWidth = 100;
            this.colTotalUsage.Name = "colTotalUsage";
            this.colTotalUsage.ReadOnly = true;
            // 
            // lblUsage
            // 
            this.lblUsage.AutoSize = true;
            this.lblUsage.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUsage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblUsage.Location = new System.Drawing.Point(17, 121);
            this.lblUsage.Name = "lblUsage";
            this.lblUsage.Required = false;
            this.lblUsage.Size = new System.Drawing.Size(80, 19);
            this.lblUsage.TabIndex = 37;
            this.lblUsage.Text = "ការប្រើប្រាស់";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 440);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(81, 19);
            this.lblNote.TabIndex = 38;
            this.lblNote.Text = "កំណត់សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(21, 461);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(875, 72);
            this.txtNote.TabIndex = 10;
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 41;
            this.lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(163, 89);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationType.TabIndex = 2;
            this.txtInstallationType.TabStop = false;
            // 
            // chkIsKeepMeter
            // 
            this.chkIsKeepMeter.AutoSize = true;
            this.chkIsKeepMeter.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.chkIsKeepMeter.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkIsKeepMeter.Location = new System.Drawing.Point(677, 119);
            this.chkIsKeepMeter.Name = "chkIsKeepMeter";
            this.chkIsKeepMeter.Size = new System.Drawing.Size(156, 23);
            this.chkIsKeepMeter.TabIndex = 8;
            this.chkIsKeepMeter.Text = "រក្សាទុកព័ត៌មាននាឡិកាស្ទង់";
            this.chkIsKeepMeter.UseVisualStyleBackColor = true;
            // 
            // lblIsFinalBill
            // 
            this.lblIsFinalBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIsFinalBill.AutoSize = true;
            this.lblIsFinalBill.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIsFinalBill.ForeColor = System.Drawing.Color.Red;
            this.lblIsFinalBill.Location = new System.Drawing.Point(547, 121);
            this.lblIsFinalBill.Name = "lblIsFinalBill";
            this.lblIsFinalBill.Required = false;
            this.lblIsFinalBill.Size = new System.Drawing.Size(93, 19);
            this.lblIsFinalBill.TabIndex = 42;
            this.lblIsFinalBill.Text = "វិក្កយបត្របញ្ចប់";
            // 
            // btnPullReading
            // 
            this.btnPullReading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPullReading.DefaultImage = null;
            this.btnPullReading.Executing = false;
            this.btnPullReading.Location = new System.Drawing.Point(789, 89);
            this.btnPullReading.Margin = new System.Windows.Forms.Padding(2);
            this.btnPullReading.Name = "btnPullReading";
            this.btnPullReading.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
            this.btnPullReading.ShortcutText = "R";
            this.btnPullReading.Size = new System.Drawing.Size(107, 27);
            this.btnPullReading.TabIndex = 7;
            this.btnPullReading.Text = "ទាញយកអំណាន";
            this.btnPullReading.UseVisualStyleBackColor = true;
            // 
            // lblTimeOfUse
            // 
            this.lblTimeOfUse.AutoSize = true;
            this.lblTimeOfUse.Location = new System.Drawing.Point(547, 93);
            this.lblTimeOfUse.Name = "lblTimeOfUse";
            this.lblTimeOfUse.Required = false;
            this.lblTimeOfUse.Size = new System.Drawing.Size(107, 19);
            this.lblTimeOfUse.TabIndex = 45;
            this.lblTimeOfUse.Text = "ប្រើតាមពេល (TOU)";
            // 
            // txtTimeOfUse
            // 
            this.txtTimeOfUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimeOfUse.Location = new System.Drawing.Point(677, 89);
            this.txtTimeOfUse.Margin = new System.Windows.Forms.Padding(2);
            this.txtTimeOfUse.Name = "txtTimeOfUse";
            this.txtTimeOfUse.ReadOnly = true;
            this.txtTimeOfUse.Size = new System.Drawing.Size(108, 27);
            this.txtTimeOfUse.TabIndex = 6;
            this.txtTimeOfUse.TabStop = false;
            // 
            // InstanceBillDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstanceBillDialog";
            this.Text = "InstanceBillDialog";
            this.Load += new System.EventHandler(this.InstanceBillDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnSave;
        private TextBox txtInstallation;
        private DateTimePicker dtpStartUseDate;
        private DateTimePicker dtpDueDate;
        private DateTimePicker dtpEndUseDate;
        private TextBox txtInstallationLocation;
        private Component.ExLabel lblStartUseDate_EndUseDate;
        private Component.ExLabel lblDueDate;
        private Component.ExLabel lblInstallation;
        private Component.ExLabel lblInstallationLocation;
        private Component.ExDataGridView dgv;
        private Component.ExLabel lblUsage;
        private System.Windows.Forms.TextBox txtNote;
        private Component.ExLabel lblNote;
        private Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMultiplier;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsRenew;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrevious;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterCurrentReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalUsage;
        private System.Windows.Forms.CheckBox chkIsKeepMeter;
        private Component.ExLabel lblIsFinalBill;
        private FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox chkIsTrailBill;
        private Component.ExLabel lblIsTrailBill;
        private Component.ExButtonLoading btnPullReading;
        private Component.ExLabel lblTimeOfUse;
        private System.Windows.Forms.TextBox txtTimeOfUse;
    }
}
