namespace Zentalia.Payment.Interfaces
{
    partial class PaymentGatewaySettingDialog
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentGatewaySettingDialog));
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.lblAllowedInstallationStatuses_1 = new Zentalia.Component.ExLabel();
            this.lblAllowedDebtTypes_1 = new Zentalia.Component.ExLabel();
            this.dgvDebtType_1 = new Zentalia.Component.ExDataGridView();
            this.colDebtTypeId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMark_1_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDebtType_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOnlinePaymentSetting = new Zentalia.Component.ExLabel();
            this.lblAutoDirectDebitSetting = new Zentalia.Component.ExLabel();
            this.chkIsAllowedInquiryBlankDueDateBill_1 = new System.Windows.Forms.CheckBox();
            this.chkIsAllowedInquiryBlankDueDateBill_2 = new System.Windows.Forms.CheckBox();
            this.lblAllowedInstallationStatuses_2 = new Zentalia.Component.ExLabel();
            this.lblAllowedDebtTypes_2 = new Zentalia.Component.ExLabel();
            this.dgvInstallationStatus_1 = new Zentalia.Component.ExDataGridView();
            this.colInstallationStatusCode_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheck_1_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInstallationStatus_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkMark_1_ = new System.Windows.Forms.CheckBox();
            this.chkCheck_1_ = new System.Windows.Forms.CheckBox();
            this.dgvDebtType_2 = new Zentalia.Component.ExDataGridView();
            this.colDebtTypeId_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMark_2_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDebtType_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkMark_2_ = new System.Windows.Forms.CheckBox();
            this.dgvInstallationStatus_2 = new Zentalia.Component.ExDataGridView();
            this.colInstallationStatusCode_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheck_2_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInstallationStatus_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkCheck_2_ = new System.Windows.Forms.CheckBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabGeneralSetting = new System.Windows.Forms.TabPage();
            this.chkAllowedDaysSubmitPaymentBackDate_ = new System.Windows.Forms.CheckBox();
            this.lblUnlimited1 = new Zentalia.Component.ExLabel();
            this.txtAllowedDaysForceResubmitProgress = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAllowedDaysForceResubmitProgress = new Zentalia.Component.ExLabel();
            this.imgAllowedDaysForceResubmitProgress = new System.Windows.Forms.PictureBox();
            this.lblOnlinePayment = new Zentalia.Component.ExLabel();
            this.txtAllowedDaysSubmitPaymentBackDate = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAllowedDaysSubmitPaymentBackDate = new Zentalia.Component.ExLabel();
            this.imgAllowedDaysSubmitPaymentBackDate = new System.Windows.Forms.PictureBox();
            this.btnTest = new Zentalia.Component.ExButtonLoading();
            this.txtLinkedServerName = new System.Windows.Forms.TextBox();
            this.lblLinkedServerName = new Zentalia.Component.ExLabel();
            this.lblUnSyncConsumerSetting = new Zentalia.Component.ExLabel();
            this.txtDescriptionEn = new System.Windows.Forms.TextBox();
            this.lblOverDueMessageEn = new Zentalia.Component.ExLabel();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblOverDueMessageKh = new Zentalia.Component.ExLabel();
            this.lblMessageOnOverDue = new Zentalia.Component.ExLabel();
            this.chkIsUnderMaintenance = new System.Windows.Forms.CheckBox();
            this.lblGeneralSetting = new Zentalia.Component.ExLabel();
            this.tabSettleConditionSetting = new System.Windows.Forms.TabPage();
            this.label8 = new Zentalia.Component.ExLabel();
            this.currentToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebtType_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallationStatus_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebtType_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallationStatus_2)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabGeneralSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowedDaysForceResubmitProgress)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAllowedDaysForceResubmitProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowedDaysSubmitPaymentBackDate)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAllowedDaysSubmitPaymentBackDate)).BeginInit();
            this.tabSettleConditionSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabMain);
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
            this.exPanel.TabIndex = 37;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(778, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(701, 3);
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
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(597, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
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
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // lblAllowedInstallationStatuses_1
            // 
            this.lblAllowedInstallationStatuses_1.AutoSize = true;
            this.lblAllowedInstallationStatuses_1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowedInstallationStatuses_1.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblAllowedInstallationStatuses_1.Location = new System.Drawing.Point(14, 295);
            this.lblAllowedInstallationStatuses_1.Name = "lblAllowedInstallationStatuses_1";
            this.lblAllowedInstallationStatuses_1.Required = true;
            this.lblAllowedInstallationStatuses_1.Size = new System.Drawing.Size(162, 19);
            this.lblAllowedInstallationStatuses_1.TabIndex = 66;
            this.lblAllowedInstallationStatuses_1.Text = "ស្ថានភាពអតិថិជនដែលអនុញ្ញាត";
            // 
            // lblAllowedDebtTypes_1
            // 
            this.lblAllowedDebtTypes_1.AutoSize = true;
            this.lblAllowedDebtTypes_1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowedDebtTypes_1.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblAllowedDebtTypes_1.Location = new System.Drawing.Point(14, 68);
            this.lblAllowedDebtTypes_1.Name = "lblAllowedDebtTypes_1";
            this.lblAllowedDebtTypes_1.Required = true;
            this.lblAllowedDebtTypes_1.Size = new System.Drawing.Size(146, 19);
            this.lblAllowedDebtTypes_1.TabIndex = 64;
            this.lblAllowedDebtTypes_1.Text = "ប្រភេទបំណុលដែលអនុញ្ញាត";
            // 
            // dgvDebtType_1
            // 
            this.dgvDebtType_1.AllowEnterToNextCell = false;
            this.dgvDebtType_1.AllowRowNotFound = true;
            this.dgvDebtType_1.AllowRowNumber = false;
            this.dgvDebtType_1.AllowUserToAddRows = false;
            this.dgvDebtType_1.AllowUserToDeleteRows = false;
            this.dgvDebtType_1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDebtType_1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDebtType_1.BackgroundColor = System.Drawing.Color.White;
            this.dgvDebtType_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDebtType_1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDebtType_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDebtType_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDebtTypeId_1,
            this.colMark_1_,
            this.colDebtType_1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDebtType_1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDebtType_1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDebtType_1.EnableHeadersVisualStyles = false;
            this.dgvDebtType_1.Executing = false;
            this.dgvDebtType_1.IgnoreDoubleClickView = false;
            this.dgvDebtType_1.Location = new System.Drawing.Point(18, 90);
            this.dgvDebtType_1.MultiSelect = false;
            this.dgvDebtType_1.Name = "dgvDebtType_1";
            this.dgvDebtType_1.Paging = null;
            this.dgvDebtType_1.ReadOnly = true;
            this.dgvDebtType_1.RowHeadersVisible = false;
            this.dgvDebtType_1.RowTemplate.Height = 28;
            this.dgvDebtType_1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDebtType_1.Size = new System.Drawing.Size(410, 200);
            this.dgvDebtType_1.TabIndex = 63;
            // 
            // colDebtTypeId_1
            // 
            this.colDebtTypeId_1.HeaderText = "DebtTypeId_1";
            this.colDebtTypeId_1.Name = "colDebtTypeId_1";
            this.colDebtTypeId_1.ReadOnly = true;
            this.colDebtTypeId_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDebtTypeId_1.Visible = false;
            // 
            // colMark_1_
            // 
            this.colMark_1_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colMark_1_.HeaderText = "";
            this.colMark_1_.MinimumWidth = 25;
            this.colMark_1_.Name = "colMark_1_";
            this.colMark_1_.ReadOnly = true;
            this.colMark_1_.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMark_1_.Width = 25;
            // 
            // colDebtType_1
            // 
            this.colDebtType_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDebtType_1.HeaderText = "ប្រភេទបំណុល";
            this.colDebtType_1.MinimumWidth = 100;
            this.colDebtType_1.Name = "colDebtType_1";
            this.colDebtType_1.ReadOnly = true;
            this.colDebtType_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblOnlinePaymentSetting
            // 
            this.lblOnlinePaymentSetting.AutoSize = true;
            this.lblOnlinePaymentSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnlinePaymentSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblOnlinePaymentSetting.Location = new System.Drawing.Point(14, 18);
            this.lblOnlinePaymentSetting.Margin = new System.Windows.Forms.Padding(2);
            this.lblOnlinePaymentSetting.Name = "lblOnlinePaymentSetting";
            this.lblOnlinePaymentSetting.Required = false;
            this.lblOnlinePaymentSetting.Size = new System.Drawing.Size(102, 19);
            this.lblOnlinePaymentSetting.TabIndex = 67;
            this.lblOnlinePaymentSetting.Text = "ការទូទាត់ Online";
            // 
            // lblAutoDirectDebitSetting
            // 
            this.lblAutoDirectDebitSetting.AutoSize = true;
            this.lblAutoDirectDebitSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoDirectDebitSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblAutoDirectDebitSetting.Location = new System.Drawing.Point(479, 18);
            this.lblAutoDirectDebitSetting.Margin = new System.Windows.Forms.Padding(2);
            this.lblAutoDirectDebitSetting.Name = "lblAutoDirectDebitSetting";
            this.lblAutoDirectDebitSetting.Required = false;
            this.lblAutoDirectDebitSetting.Size = new System.Drawing.Size(155, 19);
            this.lblAutoDirectDebitSetting.TabIndex = 68;
            this.lblAutoDirectDebitSetting.Text = "ទូទាត់ប្រាក់ដោយស្វ័យប្រវត្តិ";
            // 
            // chkIsAllowedInquiryBlankDueDateBill_1
            // 
            this.chkIsAllowedInquiryBlankDueDateBill_1.AutoSize = true;
            this.chkIsAllowedInquiryBlankDueDateBill_1.Location = new System.Drawing.Point(18, 42);
            this.chkIsAllowedInquiryBlankDueDateBill_1.Name = "chkIsAllowedInquiryBlankDueDateBill_1";
            this.chkIsAllowedInquiryBlankDueDateBill_1.Size = new System.Drawing.Size(267, 23);
            this.chkIsAllowedInquiryBlankDueDateBill_1.TabIndex = 69;
            this.chkIsAllowedInquiryBlankDueDateBill_1.Text = "អនុញ្ញាតបង់ប្រាក់លើបំណុលដែលគ្មានថ្ងៃផុតកំណត់";
            this.chkIsAllowedInquiryBlankDueDateBill_1.UseVisualStyleBackColor = true;
            // 
            // chkIsAllowedInquiryBlankDueDateBill_2
            // 
            this.chkIsAllowedInquiryBlankDueDateBill_2.AutoSize = true;
            this.chkIsAllowedInquiryBlankDueDateBill_2.Location = new System.Drawing.Point(483, 42);
            this.chkIsAllowedInquiryBlankDueDateBill_2.Name = "chkIsAllowedInquiryBlankDueDateBill_2";
            this.chkIsAllowedInquiryBlankDueDateBill_2.Size = new System.Drawing.Size(267, 23);
            this.chkIsAllowedInquiryBlankDueDateBill_2.TabIndex = 74;
            this.chkIsAllowedInquiryBlankDueDateBill_2.Text = "អនុញ្ញាតបង់ប្រាក់លើបំណុលដែលគ្មានថ្ងៃផុតកំណត់";
            this.chkIsAllowedInquiryBlankDueDateBill_2.UseVisualStyleBackColor = true;
            // 
            // lblAllowedInstallationStatuses_2
            // 
            this.lblAllowedInstallationStatuses_2.AutoSize = true;
            this.lblAllowedInstallationStatuses_2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowedInstallationStatuses_2.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblAllowedInstallationStatuses_2.Location = new System.Drawing.Point(479, 295);
            this.lblAllowedInstallationStatuses_2.Name = "lblAllowedInstallationStatuses_2";
            this.lblAllowedInstallationStatuses_2.Required = true;
            this.lblAllowedInstallationStatuses_2.Size = new System.Drawing.Size(162, 19);
            this.lblAllowedInstallationStatuses_2.TabIndex = 73;
            this.lblAllowedInstallationStatuses_2.Text = "ស្ថានភាពអតិថិជនដែលអនុញ្ញាត";
            // 
            // lblAllowedDebtTypes_2
            // 
            this.lblAllowedDebtTypes_2.AutoSize = true;
            this.lblAllowedDebtTypes_2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowedDebtTypes_2.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblAllowedDebtTypes_2.Location = new System.Drawing.Point(479, 68);
            this.lblAllowedDebtTypes_2.Name = "lblAllowedDebtTypes_2";
            this.lblAllowedDebtTypes_2.Required = true;
            this.lblAllowedDebtTypes_2.Size = new System.Drawing.Size(146, 19);
            this.lblAllowedDebtTypes_2.TabIndex = 71;
            this.lblAllowedDebtTypes_2.Text = "ប្រភេទបំណុលដែលអនុញ្ញាត";
            // 
            // dgvInstallationStatus_1
            // 
            this.dgvInstallationStatus_1.AllowEnterToNextCell = false;
            this.dgvInstallationStatus_1.AllowRowNotFound = true;
            this.dgvInstallationStatus_1.AllowRowNumber = false;
            this.dgvInstallationStatus_1.AllowUserToAddRows = false;
            this.dgvInstallationStatus_1.AllowUserToDeleteRows = false;
            this.dgvInstallationStatus_1.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInstallationStatus_1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInstallationStatus_1.BackgroundColor = System.Drawing.Color.White;
            this.dgvInstallationStatus_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvInstallationStatus_1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInstallationStatus_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstallationStatus_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInstallationStatusCode_1,
            this.colCheck_1_,
            this.colInstallationStatus_1});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInstallationStatus_1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInstallationStatus_1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvInstallationStatus_1.EnableHeadersVisualStyles = false;
            this.dgvInstallationStatus_1.Executing = false;
            this.dgvInstallationStatus_1.IgnoreDoubleClickView = false;
            this.dgvInstallationStatus_1.Location = new System.Drawing.Point(18, 317);
            this.dgvInstallationStatus_1.MultiSelect = false;
            this.dgvInstallationStatus_1.Name = "dgvInstallationStatus_1";
            this.dgvInstallationStatus_1.Paging = null;
            this.dgvInstallationStatus_1.ReadOnly = true;
            this.dgvInstallationStatus_1.RowHeadersVisible = false;
            this.dgvInstallationStatus_1.RowTemplate.Height = 28;
            this.dgvInstallationStatus_1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstallationStatus_1.Size = new System.Drawing.Size(410, 200);
            this.dgvInstallationStatus_1.TabIndex = 75;
            // 
            // colInstallationStatusCode_1
            // 
            this.colInstallationStatusCode_1.HeaderText = "InstallationStatusCode_1";
            this.colInstallationStatusCode_1.Name = "colInstallationStatusCode_1";
            this.colInstallationStatusCode_1.ReadOnly = true;
            this.colInstallationStatusCode_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInstallationStatusCode_1.Visible = false;
            // 
            // colCheck_1_
            // 
            this.colCheck_1_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCheck_1_.HeaderText = "";
            this.colCheck_1_.MinimumWidth = 25;
            this.colCheck_1_.Name = "colCheck_1_";
            this.colCheck_1_.ReadOnly = true;
            this.colCheck_1_.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCheck_1_.Width = 25;
            // 
            // colInstallationStatus_1
            // 
            this.colInstallationStatus_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInstallationStatus_1.HeaderText = "ស្ថានភាពអតិថិជន";
            this.colInstallationStatus_1.MinimumWidth = 100;
            this.colInstallationStatus_1.Name = "colInstallationStatus_1";
            this.colInstallationStatus_1.ReadOnly = true;
            this.colInstallationStatus_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chkMark_1_
            // 
            this.chkMark_1_.AutoSize = true;
            this.chkMark_1_.Location = new System.Drawing.Point(25, 96);
            this.chkMark_1_.Name = "chkMark_1_";
            this.chkMark_1_.Size = new System.Drawing.Size(15, 14);
            this.chkMark_1_.TabIndex = 76;
            this.chkMark_1_.UseVisualStyleBackColor = true;
            // 
            // chkCheck_1_
            // 
            this.chkCheck_1_.AutoSize = true;
            this.chkCheck_1_.Location = new System.Drawing.Point(25, 323);
            this.chkCheck_1_.Name = "chkCheck_1_";
            this.chkCheck_1_.Size = new System.Drawing.Size(15, 14);
            this.chkCheck_1_.TabIndex = 77;
            this.chkCheck_1_.UseVisualStyleBackColor = true;
            // 
            // dgvDebtType_2
            // 
            this.dgvDebtType_2.AllowEnterToNextCell = false;
            this.dgvDebtType_2.AllowRowNotFound = true;
            this.dgvDebtType_2.AllowRowNumber = false;
            this.dgvDebtType_2.AllowUserToAddRows = false;
            this.dgvDebtType_2.AllowUserToDeleteRows = false;
            this.dgvDebtType_2.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDebtType_2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDebtType_2.BackgroundColor = System.Drawing.Color.White;
            this.dgvDebtType_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDebtType_2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDebtType_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDebtType_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDebtTypeId_2,
            this.colMark_2_,
            this.colDebtType_2});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDebtType_2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDebtType_2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDebtType_2.EnableHeadersVisualStyles = false;
            this.dgvDebtType_2.Executing = false;
            this.dgvDebtType_2.IgnoreDoubleClickView = false;
            this.dgvDebtType_2.Location = new System.Drawing.Point(483, 90);
            this.dgvDebtType_2.MultiSelect = false;
            this.dgvDebtType_2.Name = "dgvDebtType_2";
            this.dgvDebtType_2.Paging = null;
            this.dgvDebtType_2.ReadOnly = true;
            this.dgvDebtType_2.RowHeadersVisible = false;
            this.dgvDebtType_2.RowTemplate.Height = 28;
            this.dgvDebtType_2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDebtType_2.Size = new System.Drawing.Size(410, 200);
            this.dgvDebtType_2.TabIndex = 78;
            // 
            // colDebtTypeId_2
            // 
            this.colDebtTypeId_2.HeaderText = "DebtTypeId_1";
            this.colDebtTypeId_2.Name = "colDebtTypeId_2";
            this.colDebtTypeId_2.ReadOnly = true;
            this.colDebtTypeId_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDebtTypeId_2.Visible = false;
            // 
            // colMark_2_
            // 
            this.colMark_2_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colMark_2_.HeaderText = "";
            this.colMark_2_.MinimumWidth = 25;
            this.colMark_2_.Name = "colMark_2_";
            this.colMark_2_.ReadOnly = true;
            this.colMark_2_.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMark_2_.Width = 25;
            // 
            // colDebtType_2
            // 
            this.colDebtType_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDebtType_2.HeaderText = "ប្រភេទបំណុល";
            this.colDebtType_2.MinimumWidth = 100;
            this.colDebtType_2.Name = "colDebtType_2";
            this.colDebtType_2.ReadOnly = true;
            this.colDebtType_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chkMark_2_
            // 
            this.chkMark_2_.AutoSize = true;
            this.chkMark_2_.Location = new System.Drawing.Point(490, 96);
            this.chkMark_2_.Name = "chkMark_2_";
            this.chkMark_2_.Size = new System.Drawing.Size(15, 14);
            this.chkMark_2_.TabIndex = 79;
            this.chkMark_2_.UseVisualStyleBackColor = true;
            // 
            // dgvInstallationStatus_2
            // 
            this.dgvInstallationStatus_2.AllowEnterToNextCell = false;
            this.dgvInstallationStatus_2.AllowRowNotFound = true;
            this.dgvInstallationStatus_2.AllowRowNumber = false;
            this.dgvInstallationStatus_2.AllowUserToAddRows = false;
            this.dgvInstallationStatus_2.AllowUserToDeleteRows = false;
            this.dgvInstallationStatus_2.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInstallationStatus_2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvInstallationStatus_2.BackgroundColor = System.Drawing.Color.White;
            this.dgvInstallationStatus_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvInstallationStatus_2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInstallationStatus_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstallationStatus_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInstallationStatusCode_2,
            this.colCheck_2_,
            this.colInstallationStatus_2});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInstallationStatus_2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInstallationStatus_2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvInstallationStatus_2.EnableHeadersVisualStyles = false;
            this.dgvInstallationStatus_2.Executing = false;
            this.dgvInstallationStatus_2.IgnoreDoubleClickView = false;
            this.dgvInstallationStatus_2.Location = new System.Drawing.Point(483, 317);
            this.dgvInstallationStatus_2.MultiSelect = false;
            this.dgvInstallationStatus_2.Name = "dgvInstallationStatus_2";
            this.dgvInstallationStatus_2.Paging = null;
            this.dgvInstallationStatus_2.ReadOnly = true;
            this.dgvInstallationStatus_2.RowHeadersVisible = false;
            this.dgvInstallationStatus_2.RowTemplate.Height = 28;
            this.dgvInstallationStatus_2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstallationStatus_2.Size = new System.Drawing.Size(410, 200);
            this.dgvInstallationStatus_2.TabIndex = 80;
            // 
            // colInstallationStatusCode_2
            // 
            this.colInstallationStatusCode_2.HeaderText = "InstallationStatusCode_1";
            this.colInstallationStatusCode_2.Name = "colInstallationStatusCode_2";
            this.colInstallationStatusCode_2.ReadOnly = true;
            this.colInstallationStatusCode_2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colInstallationStatusCode_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInstallationStatusCode_2.Visible = false;
            // 
            // colCheck_2_
            // 
            this.colCheck_2_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCheck_2_.HeaderText = "";
            this.colCheck_2_.MinimumWidth = 25;
            this.colCheck_2_.Name = "colCheck_2_";
            this.colCheck_2_.ReadOnly = true;
            this.colCheck_2_.Width = 25;
            // 
            // colInstallationStatus_2
            // 
            this.colInstallationStatus_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInstallationStatus_2.HeaderText = "ស្ថានភាពអតិថិជន";
            this.colInstallationStatus_2.MinimumWidth = 100;
            this.colInstallationStatus_2.Name = "colInstallationStatus_2";
            this.colInstallationStatus_2.ReadOnly = true;
            this.colInstallationStatus_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chkCheck_2_
            // 
            this.chkCheck_2_.AutoSize = true;
            this.chkCheck_2_.Location = new System.Drawing.Point(490, 323);
            this.chkCheck_2_.Name = "chkCheck_2_";
            this.chkCheck_2_.Size = new System.Drawing.Size(15, 14);
            this.chkCheck_2_.TabIndex = 81;
            this.chkCheck_2_.UseVisualStyleBackColor = true;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabGeneralSetting);
            this.tabMain.Controls.Add(this.tabSettleConditionSetting);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(1, 1);
            this.tabMain.Margin = new System.Windows.Forms.Padding(2);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(918, 561);
            this.tabMain.TabIndex = 0;
            // 
            // tabGeneralSetting
            // 
            this.tabGeneralSetting.Controls.Add(this.chkAllowedDaysSubmitPaymentBackDate_);
            this.tabGeneralSetting.Controls.Add(this.lblUnlimited1);
            this.tabGeneralSetting.Controls.Add(this.txtAllowedDaysForceResubmitProgress);
            this.tabGeneralSetting.Controls.Add(this.flowLayoutPanel5);
            this.tabGeneralSetting.Controls.Add(this.lblOnlinePayment);
            this.tabGeneralSetting.Controls.Add(this.txtAllowedDaysSubmitPaymentBackDate);
            this.tabGeneralSetting.Controls.Add(this.flowLayoutPanel4);
            this.tabGeneralSetting.Controls.Add(this.btnTest);
            this.tabGeneralSetting.Controls.Add(this.txtLinkedServerName);
            this.tabGeneralSetting.Controls.Add(this.lblLinkedServerName);
            this.tabGeneralSetting.Controls.Add(this.lblUnSyncConsumerSetting);
            this.tabGeneralSetting.Controls.Add(this.txtDescriptionEn);
            this.tabGeneralSetting.Controls.Add(this.lblOverDueMessageEn);
            this.tabGeneralSetting.Controls.Add(this.txtDescription);
            this.tabGeneralSetting.Controls.Add(this.lblOverDueMessageKh);
            this.tabGeneralSetting.Controls.Add(this.lblMessageOnOverDue);
            this.tabGeneralSetting.Controls.Add(this.chkIsUnderMaintenance);
            this.tabGeneralSetting.Controls.Add(this.lblGeneralSetting);
            this.tabGeneralSetting.Location = new System.Drawing.Point(4, 28);
            this.tabGeneralSetting.Margin = new System.Windows.Forms.Padding(2);
            this.tabGeneralSetting.Name = "tabGeneralSetting";
            this.tabGeneralSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneralSetting.Size = new System.Drawing.Size(910, 529);
            this.tabGeneralSetting.TabIndex = 0;
            this.tabGeneralSetting.Text = "ការកំណត់ទូទៅ";
            this.tabGeneralSetting.UseVisualStyleBackColor = true;
            // 
            // chkAllowedDaysSubmitPaymentBackDate_
            // 
            this.chkAllowedDaysSubmitPaymentBackDate_.AutoSize = true;
            this.chkAllowedDaysSubmitPaymentBackDate_.Checked = true;
            this.chkAllowedDaysSubmitPaymentBackDate_.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllowedDaysSubmitPaymentBackDate_.Location = new System.Drawing.Point(234, 105);
            this.chkAllowedDaysSubmitPaymentBackDate_.Name = "chkAllowedDaysSubmitPaymentBackDate_";
            this.chkAllowedDaysSubmitPaymentBackDate_.Size = new System.Drawing.Size(15, 14);
            this.chkAllowedDaysSubmitPaymentBackDate_.TabIndex = 17;
            this.chkAllowedDaysSubmitPaymentBackDate_.UseVisualStyleBackColor = true;
            // 
            // lblUnlimited1
            // 
            this.lblUnlimited1.BackColor = System.Drawing.SystemColors.Control;
            this.lblUnlimited1.Location = new System.Drawing.Point(229, 100);
            this.lblUnlimited1.Margin = new System.Windows.Forms.Padding(2);
            this.lblUnlimited1.Name = "lblUnlimited1";
            this.lblUnlimited1.Required = false;
            this.lblUnlimited1.Size = new System.Drawing.Size(198, 22);
            this.lblUnlimited1.TabIndex = 18;
            this.lblUnlimited1.Text = "មិនកំណត់";
            this.lblUnlimited1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblUnlimited1.Visible = false;
            // 
            // txtAllowedDaysForceResubmitProgress
            // 
            this.txtAllowedDaysForceResubmitProgress.Location = new System.Drawing.Point(689, 98);
            this.txtAllowedDaysForceResubmitProgress.Margin = new System.Windows.Forms.Padding(2);
            this.txtAllowedDaysForceResubmitProgress.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.txtAllowedDaysForceResubmitProgress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtAllowedDaysForceResubmitProgress.Name = "txtAllowedDaysForceResubmitProgress";
            this.txtAllowedDaysForceResubmitProgress.Size = new System.Drawing.Size(200, 27);
            this.txtAllowedDaysForceResubmitProgress.TabIndex = 15;
            this.txtAllowedDaysForceResubmitProgress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAllowedDaysForceResubmitProgress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.lblAllowedDaysForceResubmitProgress);
            this.flowLayoutPanel5.Controls.Add(this.imgAllowedDaysForceResubmitProgress);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(478, 100);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(258, 22);
            this.flowLayoutPanel5.TabIndex = 16;
            // 
            // lblAllowedDaysForceResubmitProgress
            // 
            this.lblAllowedDaysForceResubmitProgress.AutoSize = true;
            this.lblAllowedDaysForceResubmitProgress.Location = new System.Drawing.Point(2, 2);
            this.lblAllowedDaysForceResubmitProgress.Margin = new System.Windows.Forms.Padding(2);
            this.lblAllowedDaysForceResubmitProgress.Name = "lblAllowedDaysForceResubmitProgress";
            this.lblAllowedDaysForceResubmitProgress.Required = false;
            this.lblAllowedDaysForceResubmitProgress.Size = new System.Drawing.Size(149, 19);
            this.lblAllowedDaysForceResubmitProgress.TabIndex = 11;
            this.lblAllowedDaysForceResubmitProgress.Text = "ចំនួនថ្ងៃប្រតិបត្តិការដំណើរការ";
            // 
            // imgAllowedDaysForceResubmitProgress
            // 
            this.imgAllowedDaysForceResubmitProgress.BackColor = System.Drawing.SystemColors.Window;
            this.imgAllowedDaysForceResubmitProgress.Image = ((System.Drawing.Image)(resources.GetObject("imgAllowedDaysForceResubmitProgress.Image")));
            this.imgAllowedDaysForceResubmitProgress.Location = new System.Drawing.Point(153, 3);
            this.imgAllowedDaysForceResubmitProgress.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.imgAllowedDaysForceResubmitProgress.Name = "imgAllowedDaysForceResubmitProgress";
            this.imgAllowedDaysForceResubmitProgress.Size = new System.Drawing.Size(16, 16);
            this.imgAllowedDaysForceResubmitProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgAllowedDaysForceResubmitProgress.TabIndex = 328;
            this.imgAllowedDaysForceResubmitProgress.TabStop = false;
            // 
            // lblOnlinePayment
            // 
            this.lblOnlinePayment.AutoSize = true;
            this.lblOnlinePayment.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnlinePayment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblOnlinePayment.Location = new System.Drawing.Point(14, 73);
            this.lblOnlinePayment.Margin = new System.Windows.Forms.Padding(2);
            this.lblOnlinePayment.Name = "lblOnlinePayment";
            this.lblOnlinePayment.Required = false;
            this.lblOnlinePayment.Size = new System.Drawing.Size(115, 19);
            this.lblOnlinePayment.TabIndex = 14;
            this.lblOnlinePayment.Text = "ការកំណត់ការទូទាត់";
            // 
            // txtAllowedDaysSubmitPaymentBackDate
            // 
            this.txtAllowedDaysSubmitPaymentBackDate.Location = new System.Drawing.Point(228, 98);
            this.txtAllowedDaysSubmitPaymentBackDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtAllowedDaysSubmitPaymentBackDate.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.txtAllowedDaysSubmitPaymentBackDate.Name = "txtAllowedDaysSubmitPaymentBackDate";
            this.txtAllowedDaysSubmitPaymentBackDate.ReadOnly = true;
            this.txtAllowedDaysSubmitPaymentBackDate.Size = new System.Drawing.Size(200, 27);
            this.txtAllowedDaysSubmitPaymentBackDate.TabIndex = 12;
            this.txtAllowedDaysSubmitPaymentBackDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAllowedDaysSubmitPaymentBackDate.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblAllowedDaysSubmitPaymentBackDate);
            this.flowLayoutPanel4.Controls.Add(this.imgAllowedDaysSubmitPaymentBackDate);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(12, 100);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(211, 22);
            this.flowLayoutPanel4.TabIndex = 13;
            // 
            // lblAllowedDaysSubmitPaymentBackDate
            // 
            this.lblAllowedDaysSubmitPaymentBackDate.AutoSize = true;
            this.lblAllowedDaysSubmitPaymentBackDate.Location = new System.Drawing.Point(2, 2);
            this.lblAllowedDaysSubmitPaymentBackDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblAllowedDaysSubmitPaymentBackDate.Name = "lblAllowedDaysSubmitPaymentBackDate";
            this.lblAllowedDaysSubmitPaymentBackDate.Required = false;
            this.lblAllowedDaysSubmitPaymentBackDate.Size = new System.Drawing.Size(148, 19);
            this.lblAllowedDaysSubmitPaymentBackDate.TabIndex = 11;
            this.lblAllowedDaysSubmitPaymentBackDate.Text = "ចំនួនថ្ងៃអាចទូទាត់ប្រតិបត្តិការ";
            // 
            // imgAllowedDaysSubmitPaymentBackDate
            // 
            this.imgAllowedDaysSubmitPaymentBackDate.BackColor = System.Drawing.SystemColors.Window;
            this.imgAllowedDaysSubmitPaymentBackDate.Image = ((System.Drawing.Image)(resources.GetObject("imgAllowedDaysSubmitPaymentBackDate.Image")));
            this.imgAllowedDaysSubmitPaymentBackDate.Location = new System.Drawing.Point(152, 3);
            this.imgAllowedDaysSubmitPaymentBackDate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.imgAllowedDaysSubmitPaymentBackDate.Name = "imgAllowedDaysSubmitPaymentBackDate";
            this.imgAllowedDaysSubmitPaymentBackDate.Size = new System.Drawing.Size(16, 16);
            this.imgAllowedDaysSubmitPaymentBackDate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgAllowedDaysSubmitPaymentBackDate.TabIndex = 328;
            this.imgAllowedDaysSubmitPaymentBackDate.TabStop = false;
            this.imgAllowedDaysSubmitPaymentBackDate.Visible = false;
            // 
            // btnTest
            // 
            this.btnTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTest.DefaultImage = null;
            this.btnTest.Executing = false;
            this.btnTest.Location = new System.Drawing.Point(789, 158);
            this.btnTest.Margin = new System.Windows.Forms.Padding(2);
            this.btnTest.Name = "btnTest";
            this.btnTest.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnTest.ShortcutText = null;
            this.btnTest.Size = new System.Drawing.Size(100, 27);
            this.btnTest.TabIndex = 5;
            this.btnTest.Text = "តេស្ត";
            this.btnTest.UseVisualStyleBackColor = true;
            // 
            // txtLinkedServerName
            // 
            this.txtLinkedServerName.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLinkedServerName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLinkedServerName.Location = new System.Drawing.Point(228, 158);
            this.txtLinkedServerName.Margin = new System.Windows.Forms.Padding(2);
            this.txtLinkedServerName.MaxLength = 200;
            this.txtLinkedServerName.Name = "txtLinkedServerName";
            this.txtLinkedServerName.Size = new System.Drawing.Size(557, 27);
            this.txtLinkedServerName.TabIndex = 4;
            // 
            // lblLinkedServerName
            // 
            this.lblLinkedServerName.AutoSize = true;
            this.lblLinkedServerName.Location = new System.Drawing.Point(17, 161);
            this.lblLinkedServerName.Margin = new System.Windows.Forms.Padding(2);
            this.lblLinkedServerName.Name = "lblLinkedServerName";
            this.lblLinkedServerName.Required = false;
            this.lblLinkedServerName.Size = new System.Drawing.Size(111, 19);
            this.lblLinkedServerName.TabIndex = 3;
            this.lblLinkedServerName.Text = "Linked Server Name";
            // 
            // lblUnSyncConsumerSetting
            // 
            this.lblUnSyncConsumerSetting.AutoSize = true;
            this.lblUnSyncConsumerSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnSyncConsumerSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblUnSyncConsumerSetting.Location = new System.Drawing.Point(14, 135);
            this.lblUnSyncConsumerSetting.Margin = new System.Windows.Forms.Padding(2);
            this.lblUnSyncConsumerSetting.Name = "lblUnSyncConsumerSetting";
            this.lblUnSyncConsumerSetting.Required = false;
            this.lblUnSyncConsumerSetting.Size = new System.Drawing.Size(182, 19);
            this.lblUnSyncConsumerSetting.TabIndex = 2;
            this.lblUnSyncConsumerSetting.Text = "ការកំណត់អតិថិជនមិនទាន់បញ្ជូន";
            // 
            // txtDescriptionEn
            // 
            this.txtDescriptionEn.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescriptionEn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescriptionEn.Location = new System.Drawing.Point(228, 334);
            this.txtDescriptionEn.Margin = new System.Windows.Forms.Padding(2);
            this.txtDescriptionEn.MaxLength = 200;
            this.txtDescriptionEn.Multiline = true;
            this.txtDescriptionEn.Name = "txtDescriptionEn";
            this.txtDescriptionEn.Size = new System.Drawing.Size(661, 105);
            this.txtDescriptionEn.TabIndex = 10;
            // 
            // lblOverDueMessageEn
            // 
            this.lblOverDueMessageEn.AutoSize = true;
            this.lblOverDueMessageEn.Location = new System.Drawing.Point(17, 337);
            this.lblOverDueMessageEn.Margin = new System.Windows.Forms.Padding(2);
            this.lblOverDueMessageEn.Name = "lblOverDueMessageEn";
            this.lblOverDueMessageEn.Required = false;
            this.lblOverDueMessageEn.Size = new System.Drawing.Size(110, 19);
            this.lblOverDueMessageEn.TabIndex = 9;
            this.lblOverDueMessageEn.Text = "Description (English)";
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescription.Location = new System.Drawing.Point(228, 225);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(2);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(661, 105);
            this.txtDescription.TabIndex = 8;
            // 
            // lblOverDueMessageKh
            // 
            this.lblOverDueMessageKh.AutoSize = true;
            this.lblOverDueMessageKh.Location = new System.Drawing.Point(17, 228);
            this.lblOverDueMessageKh.Margin = new System.Windows.Forms.Padding(2);
            this.lblOverDueMessageKh.Name = "lblOverDueMessageKh";
            this.lblOverDueMessageKh.Required = false;
            this.lblOverDueMessageKh.Size = new System.Drawing.Size(109, 19);
            this.lblOverDueMessageKh.TabIndex = 7;
            this.lblOverDueMessageKh.Text = "បរិយាយ (ភាសាខ្មែរ)";
            // 
            // lblMessageOnOverDue
            // 
            this.lblMessageOnOverDue.AutoSize = true;
            this.lblMessageOnOverDue.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageOnOverDue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblMessageOnOverDue.Location = new System.Drawing.Point(14, 198);
            this.lblMessageOnOverDue.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageOnOverDue.Name = "lblMessageOnOverDue";
            this.lblMessageOnOverDue.Required = false;
            this.lblMessageOnOverDue.Size = new System.Drawing.Size(201, 19);
            this.lblMessageOnOverDue.TabIndex = 6;
            this.lblMessageOnOverDue.Text = "បរិយាយពេលផុតកំណត់ការបង់ប្រាក់";
            // 
            // chkIsUnderMaintenance
            // 
            this.chkIsUnderMaintenance.AutoSize = true;
            this.chkIsUnderMaintenance.Location = new System.Drawing.Point(18, 42);
            this.chkIsUnderMaintenance.Name = "chkIsUnderMaintenance";
            this.chkIsUnderMaintenance.Size = new System.Drawing.Size(144, 23);
            this.chkIsUnderMaintenance.TabIndex = 1;
            this.chkIsUnderMaintenance.Text = "ប្រព័ន្ធស្ថិតក្រោមការថែទាំ";
            this.chkIsUnderMaintenance.UseVisualStyleBackColor = true;
            // 
            // lblGeneralSetting
            // 
            this.lblGeneralSetting.AutoSize = true;
            this.lblGeneralSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneralSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblGeneralSetting.Location = new System.Drawing.Point(14, 18);
            this.lblGeneralSetting.Margin = new System.Windows.Forms.Padding(2);
            this.lblGeneralSetting.Name = "lblGeneralSetting";
            this.lblGeneralSetting.Required = false;
            this.lblGeneralSetting.Size = new System.Drawing.Size(93, 19);
            this.lblGeneralSetting.TabIndex = 0;
            this.lblGeneralSetting.Text = "ការកំណត់ទូទៅ";
            // 
            // tabSettleConditionSetting
            // 
            this.tabSettleConditionSetting.Controls.Add(this.chkMark_1_);
            this.tabSettleConditionSetting.Controls.Add(this.chkCheck_2_);
            this.tabSettleConditionSetting.Controls.Add(this.label8);
            this.tabSettleConditionSetting.Controls.Add(this.dgvInstallationStatus_2);
            this.tabSettleConditionSetting.Controls.Add(this.lblOnlinePaymentSetting);
            this.tabSettleConditionSetting.Controls.Add(this.chkMark_2_);
            this.tabSettleConditionSetting.Controls.Add(this.dgvDebtType_1);
            this.tabSettleConditionSetting.Controls.Add(this.dgvDebtType_2);
            this.tabSettleConditionSetting.Controls.Add(this.lblAllowedDebtTypes_1);
            this.tabSettleConditionSetting.Controls.Add(this.chkCheck_1_);
            this.tabSettleConditionSetting.Controls.Add(this.lblAllowedInstallationStatuses_1);
            this.tabSettleConditionSetting.Controls.Add(this.lblAutoDirectDebitSetting);
            this.tabSettleConditionSetting.Controls.Add(this.dgvInstallationStatus_1);
            this.tabSettleConditionSetting.Controls.Add(this.chkIsAllowedInquiryBlankDueDateBill_1);
            this.tabSettleConditionSetting.Controls.Add(this.chkIsAllowedInquiryBlankDueDateBill_2);
            this.tabSettleConditionSetting.Controls.Add(this.lblAllowedDebtTypes_2);
            this.tabSettleConditionSetting.Controls.Add(this.lblAllowedInstallationStatuses_2);
            this.tabSettleConditionSetting.Location = new System.Drawing.Point(4, 28);
            this.tabSettleConditionSetting.Margin = new System.Windows.Forms.Padding(2);
            this.tabSettleConditionSetting.Name = "tabSettleConditionSetting";
            this.tabSettleConditionSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettleConditionSetting.Size = new System.Drawing.Size(274, 158);
            this.tabSettleConditionSetting.TabIndex = 1;
            this.tabSettleConditionSetting.Text = "ការកំណត់លក្ខខ័ណ្ធទូទាត់";
            this.tabSettleConditionSetting.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(32767, 94);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Required = false;
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "*";
            // 
            // currentToolTip
            // 
            this.currentToolTip.IsBalloon = true;
            this.currentToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // PaymentGatewaySettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "PaymentGatewaySettingDialog";
            this.Text = "PaymentGateway Setting Dialog";
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebtType_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallationStatus_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebtType_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallationStatus_2)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabGeneralSetting.ResumeLayout(false);
            this.tabGeneralSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowedDaysForceResubmitProgress)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAllowedDaysForceResubmitProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowedDaysSubmitPaymentBackDate)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAllowedDaysSubmitPaymentBackDate)).EndInit();
            this.tabSettleConditionSetting.ResumeLayout(false);
            this.tabSettleConditionSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private Zentalia.Component.ExLabel lblAllowedInstallationStatuses_1;
        private Zentalia.Component.ExLabel lblAllowedDebtTypes_1;
        private Zentalia.Component.ExDataGridView dgvDebtType_1;
        private Zentalia.Component.ExLabel lblOnlinePaymentSetting;
        private Zentalia.Component.ExLabel lblAutoDirectDebitSetting;
        private System.Windows.Forms.CheckBox chkIsAllowedInquiryBlankDueDateBill_1;
        private System.Windows.Forms.CheckBox chkIsAllowedInquiryBlankDueDateBill_2;
        private Zentalia.Component.ExLabel lblAllowedInstallationStatuses_2;
        private Zentalia.Component.ExLabel lblAllowedDebtTypes_2;
        private Zentalia.Component.ExDataGridView dgvInstallationStatus_1;
        private System.Windows.Forms.CheckBox chkMark_1_;
        private System.Windows.Forms.CheckBox chkCheck_1_;
        private Zentalia.Component.ExDataGridView dgvDebtType_2;
        private System.Windows.Forms.CheckBox chkMark_2_;
        private Zentalia.Component.ExDataGridView dgvInstallationStatus_2;
        private System.Windows.Forms.CheckBox chkCheck_2_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationStatusCode_2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck_2_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationStatus_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDebtTypeId_2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMark_2_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDebtType_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationStatusCode_1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck_1_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationStatus_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDebtTypeId_1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMark_1_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDebtType_1;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabGeneralSetting;
        private System.Windows.Forms.TabPage tabSettleConditionSetting;
        private Zentalia.Component.ExLabel label8;
        private System.Windows.Forms.CheckBox chkIsUnderMaintenance;
        private Zentalia.Component.ExLabel lblGeneralSetting;
        private Zentalia.Component.ExLabel lblMessageOnOverDue;
        private System.Windows.Forms.TextBox txtDescription;
        private Zentalia.Component.ExLabel lblOverDueMessageKh;
        private System.Windows.Forms.TextBox txtDescriptionEn;
        private Zentalia.Component.ExLabel lblOverDueMessageEn;
        private Zentalia.Component.ExLabel lblUnSyncConsumerSetting;
        private System.Windows.Forms.TextBox txtLinkedServerName;
        private Zentalia.Component.ExLabel lblLinkedServerName;
        private Zentalia.Component.ExButtonLoading btnTest;
        private Zentalia.Component.ExLabel lblAllowedDaysSubmitPaymentBackDate;
        private System.Windows.Forms.NumericUpDown txtAllowedDaysSubmitPaymentBackDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.PictureBox imgAllowedDaysSubmitPaymentBackDate;
        private System.Windows.Forms.ToolTip currentToolTip;
        private Zentalia.Component.ExLabel lblOnlinePayment;
        private System.Windows.Forms.NumericUpDown txtAllowedDaysForceResubmitProgress;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Zentalia.Component.ExLabel lblAllowedDaysForceResubmitProgress;
        private System.Windows.Forms.PictureBox imgAllowedDaysForceResubmitProgress;
        private System.Windows.Forms.CheckBox chkAllowedDaysSubmitPaymentBackDate_;
        private Zentalia.Component.ExLabel lblUnlimited1;
    }
}
