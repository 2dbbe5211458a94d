namespace Zentalia.Power.Interfaces
{
    partial class TransformerDialog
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
            components = new System.ComponentModel.Container();
            Zentalia.Domain.Models.Address address3 = new Zentalia.Domain.Models.Address();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            this.txtAddress = new Zentalia.Component.ExAddressPicker();
            this.lblPoint = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeneralInformation = new System.Windows.Forms.TabPage();
            this.lblAttachments = new Zentalia.Component.ExLabel();
            this.exAttachments = new Zentalia.Component.ExFile();
            this.cboBranch = new Zentalia.Component.ExSearchCombo();
            this.lblBranch = new Zentalia.Component.ExLabel();
            this.lblCode = new Zentalia.Component.ExLabel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.chkIsProperty = new System.Windows.Forms.CheckBox();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.cboPrimaryVoltage = new Zentalia.Component.ExSearchCombo();
            this.lblPrimaryVoltage = new Zentalia.Component.ExLabel();
            this.lblPhase = new Zentalia.Component.ExLabel();
            this.cboPhase = new Zentalia.Component.ExSearchCombo();
            this.cboCapacity = new Zentalia.Component.ExSearchCombo();
            this.lblCapacity = new Zentalia.Component.ExLabel();
            this.lblTransformerPosition = new Zentalia.Component.ExLabel();
            this.lblType = new Zentalia.Component.ExLabel();
            this.lblEndDate = new Zentalia.Component.ExLabel();
            this.cboArea = new Zentalia.Component.ExSearchCombo();
            this.lblArea = new Zentalia.Component.ExLabel();
            this.cboTransformerPosition = new Zentalia.Component.ExSearchCombo();
            this.cboTransformerBrand = new Zentalia.Component.ExSearchCombo();
            this.lblTransformerBrand = new Zentalia.Component.ExLabel();
            this.cboTransformerType = new Zentalia.Component.ExSearchCombo();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new Zentalia.Component.ExLabel();
            this.tabInstallation = new System.Windows.Forms.TabPage();
            this.dgvInstallation = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShort_InstallationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillingCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBoxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchPanel = new System.Windows.Forms.Panel();
            this.btnPrint = new Zentalia.Component.ExButtonLoading();
            this.filterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.installationTxtSearch = new Zentalia.Component.ExTextbox();
            this.cboFeeder = new Zentalia.Component.ExSearchCombo();
            this.cboInstallationStatus = new System.Windows.Forms.ComboBox();
            this.tabInstallationBottomPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.installationPaging = new Zentalia.Component.ExPaging();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabGeneralInformation.SuspendLayout();
            this.tabInstallation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).BeginInit();
            this.searchPanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.tabInstallationBottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabControl);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(900, 599);
            this.container.Text = "container";
            // 
            // txtAddress
            // 
            address3.Building = "";
            address3.Commune = null;
            address3.CreatedBy = "";
            address3.District = null;
            address3.Floor = "";
            address3.Group = "";
            address3.Id = ((long)(0));
            address3.IsTextAuto = true;
            address3.Latitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address3.LocationCode = "";
            address3.LongText = "";
            address3.Longtitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address3.Postal = "";
            address3.Province = null;
            address3.Room = "";
            address3.RowDate = new System.DateTime(2019, 2, 21, 15, 11, 53, 761);
            address3.ShortText = "";
            address3.Street = "";
            address3.Url = "";
            address3.Village = null;
            this.txtAddress.Address = address3;
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(137, 205);
            this.txtAddress.LocationType = Zentalia.Component.LocationType.BOTH_ADDRESS;
            this.txtAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.txtAddress.Size = new System.Drawing.Size(735, 61);
            this.txtAddress.TabIndex = 12;
            this.txtAddress.TmpAddress = null;
            // 
            // lblPoint
            // 
            this.lblPoint.AutoSize = true;
            this.lblPoint.BackColor = System.Drawing.Color.Transparent;
            this.lblPoint.Location = new System.Drawing.Point(12, 211);
            this.lblPoint.Margin = new System.Windows.Forms.Padding(2);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Required = false;
            this.lblPoint.Size = new System.Drawing.Size(68, 19);
            this.lblPoint.TabIndex = 140;
            this.lblPoint.Text = "ទីតាំងផែនទី";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(12, 273);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(81, 19);
            this.lblNote.TabIndex = 139;
            this.lblNote.Text = "កំណត់សំគាល់";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(137, 270);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(737, 93);
            this.txtNote.TabIndex = 13;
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
            this.exPanel.TabIndex = 123;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(758, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(681, 3);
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
            this.btnSave.Location = new System.Drawing.Point(577, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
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
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneralInformation);
            this.tabControl.Controls.Add(this.tabInstallation);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(1, 1);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(898, 561);
            this.tabControl.TabIndex = 1;
            // 
            // tabGeneralInformation
            // 
            this.tabGeneralInformation.Controls.Add(this.lblAttachments);
            this.tabGeneralInformation.Controls.Add(this.exAttachments);
            this.tabGeneralInformation.Controls.Add(this.cboBranch);
            this.tabGeneralInformation.Controls.Add(this.lblBranch);
            this.tabGeneralInformation.Controls.Add(this.lblCode);
            this.tabGeneralInformation.Controls.Add(this.txtCode);
            this.tabGeneralInformation.Controls.Add(this.chkIsProperty);
            this.tabGeneralInformation.Controls.Add(this.dtpEndDate);
            this.tabGeneralInformation.Controls.Add(this.cboPrimaryVoltage);
            this.tabGeneralInformation.Controls.Add(this.lblPrimaryVoltage);
            this.tabGeneralInformation.Controls.Add(this.lblPhase);
            this.tabGeneralInformation.Controls.Add(this.cboPhase);
            this.tabGeneralInformation.Controls.Add(this.cboCapacity);
            this.tabGeneralInformation.Controls.Add(this.lblCapacity);
            this.tabGeneralInformation.Controls.Add(this.lblTransformerPosition);
            this.tabGeneralInformation.Controls.Add(this.lblType);
            this.tabGeneralInformation.Controls.Add(this.lblEndDate);
            this.tabGeneralInformation.Controls.Add(this.cboArea);
            this.tabGeneralInformation.Controls.Add(this.lblArea);
            this.tabGeneralInformation.Controls.Add(this.cboTransformerPosition);
            this.tabGeneralInformation.Controls.Add(this.cboTransformerBrand);
            this.tabGeneralInformation.Controls.Add(this.lblTransformerBrand);
            this.tabGeneralInformation.Controls.Add(this.cboTransformerType);
            this.tabGeneralInformation.Controls.Add(this.dtpStartDate);
            this.tabGeneralInformation.Controls.Add(this.lblStartDate);
            this.tabGeneralInformation.Controls.Add(this.lblNote);
            this.tabGeneralInformation.Controls.Add(this.lblPoint);
            this.tabGeneralInformation.Controls.Add(this.txtAddress);
            this.tabGeneralInformation.Controls.Add(this.txtNote);
            this.tabGeneralInformation.Location = new System.Drawing.Point(4, 28);
            this.tabGeneralInformation.Name = "tabGeneralInformation";
            this.tabGeneralInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneralInformation.Size = new System.Drawing.Size(890, 529);
            this.tabGeneralInformation.TabIndex = 0;
            this.tabGeneralInformation.Text = "ព័ត៌មានទូទៅ";
            this.tabGeneralInformation.UseVisualStyleBackColor = true;
            // 
            // lblAttachments
            // 
            this.lblAttachments.AutoSize = true;
            this.lblAttachments.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachments.Location = new System.Drawing.Point(12, 367);
            this.lblAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Required = false;
            this.lblAttachments.Size = new System.Drawing.Size(69, 19);
            this.lblAttachments.TabIndex = 165;
            this.lblAttachments.Text = "ឯកសារភ្ជាប់";
            // 
            // exAttachments
            // 
            this.exAttachments.AllowDrop = true;
            this.exAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exAttachments.BackColor = System.Drawing.Color.Transparent;
            this.exAttachments.CanAdd = true;
            this.exAttachments.CanEdit = true;
            this.exAttachments.CanRemove = true;
            this.exAttachments.CanView = true;
            this.exAttachments.Executing = false;
            this.exAttachments.IsLoading = false;
            this.exAttachments.Location = new System.Drawing.Point(112, 367);
            this.exAttachments.Margin = new System.Windows.Forms.Padding(0);
            this.exAttachments.MenuStyle = Zentalia.Component.ExFile.MenuStyles.All;
            this.exAttachments.Name = "exAttachments";
            this.exAttachments.ShowContainerBorder = true;
            this.exAttachments.Size = new System.Drawing.Size(762, 153);
            this.exAttachments.TabIndex = 164;
            // 
            // cboBranch
            // 
            this.cboBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(672, 17);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.ShowAll = false;
            this.cboBranch.Size = new System.Drawing.Size(200, 27);
            this.cboBranch.TabIndex = 6;
            this.cboBranch.TextAll = null;
            // 
            // lblBranch
            // 
            this.lblBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBranch.AutoSize = true;
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Location = new System.Drawing.Point(561, 21);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(2);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Required = true;
            this.lblBranch.Size = new System.Drawing.Size(41, 19);
            this.lblBranch.TabIndex = 163;
            this.lblBranch.Text = "សាខា";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Location = new System.Drawing.Point(12, 21);
            this.lblCode.Margin = new System.Windows.Forms.Padding(2);
            this.lblCode.Name = "lblCode";
            this.lblCode.Required = true;
            this.lblCode.Size = new System.Drawing.Size(52, 19);
            this.lblCode.TabIndex = 153;
            this.lblCode.Text = "លេខកូដ";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(137, 17);
            this.txtCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 27);
            this.txtCode.TabIndex = 0;
            // 
            // chkIsProperty
            // 
            this.chkIsProperty.AutoSize = true;
            this.chkIsProperty.Checked = true;
            this.chkIsProperty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsProperty.Location = new System.Drawing.Point(137, 174);
            this.chkIsProperty.Name = "chkIsProperty";
            this.chkIsProperty.Size = new System.Drawing.Size(76, 23);
            this.chkIsProperty.TabIndex = 5;
            this.chkIsProperty.Text = "ជាកម្មសិទ្ធ";
            this.chkIsProperty.UseVisualStyleBackColor = true;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(672, 172);
            this.dtpEndDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(200, 27);
            this.dtpEndDate.TabIndex = 11;
            // 
            // cboPrimaryVoltage
            // 
            this.cboPrimaryVoltage.Choose = "";
            this.cboPrimaryVoltage.CustomSearchForm = null;
            this.cboPrimaryVoltage.DataSourceFn = null;
            this.cboPrimaryVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrimaryVoltage.FormattingEnabled = true;
            this.cboPrimaryVoltage.IsGirdViewColumn = false;
            this.cboPrimaryVoltage.LoadAll = true;
            this.cboPrimaryVoltage.Location = new System.Drawing.Point(137, 110);
            this.cboPrimaryVoltage.Margin = new System.Windows.Forms.Padding(2);
            this.cboPrimaryVoltage.Name = "cboPrimaryVoltage";
            this.cboPrimaryVoltage.SearchParamFn = null;
            this.cboPrimaryVoltage.SelectedItems = null;
            this.cboPrimaryVoltage.SelectedObject = null;
            this.cboPrimaryVoltage.ShowAll = false;
            this.cboPrimaryVoltage.Size = new System.Drawing.Size(200, 27);
            this.cboPrimaryVoltage.TabIndex = 3;
            this.cboPrimaryVoltage.TextAll = null;
            // 
            // lblPrimaryVoltage
            // 
            this.lblPrimaryVoltage.AutoSize = true;
            this.lblPrimaryVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblPrimaryVoltage.Location = new System.Drawing.Point(12, 114);
            this.lblPrimaryVoltage.Margin = new System.Windows.Forms.Padding(2);
            this.lblPrimaryVoltage.Name = "lblPrimaryVoltage";
            this.lblPrimaryVoltage.Required = true;
            this.lblPrimaryVoltage.Size = new System.Drawing.Size(115, 19);
            this.lblPrimaryVoltage.TabIndex = 162;
            this.lblPrimaryVoltage.Text = "វ៉ុល (Primary Voltage)";
            // 
            // lblPhase
            // 
            this.lblPhase.AutoSize = true;
            this.lblPhase.BackColor = System.Drawing.Color.Transparent;
            this.lblPhase.Location = new System.Drawing.Point(12, 83);
            this.lblPhase.Margin = new System.Windows.Forms.Padding(2);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Required = true;
            this.lblPhase.Size = new System.Drawing.Size(29, 19);
            this.lblPhase.TabIndex = 161;
            this.lblPhase.Text = "ហ្វា";
            // 
            // cboPhase
            // 
            this.cboPhase.Choose = "";
            this.cboPhase.CustomSearchForm = null;
            this.cboPhase.DataSourceFn = null;
            this.cboPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhase.FormattingEnabled = true;
            this.cboPhase.IsGirdViewColumn = false;
            this.cboPhase.LoadAll = true;
            this.cboPhase.Location = new System.Drawing.Point(137, 79);
            this.cboPhase.Margin = new System.Windows.Forms.Padding(2);
            this.cboPhase.Name = "cboPhase";
            this.cboPhase.SearchParamFn = null;
            this.cboPhase.SelectedItems = null;
            this.cboPhase.SelectedObject = null;
            this.cboPhase.ShowAll = false;
            this.cboPhase.Size = new System.Drawing.Size(200, 27);
            this.cboPhase.TabIndex = 2;
            this.cboPhase.TextAll = null;
            // 
            // cboCapacity
            // 
            this.cboCapacity.Choose = "";
            this.cboCapacity.CustomSearchForm = null;
            this.cboCapacity.DataSourceFn = null;
            this.cboCapacity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCapacity.FormattingEnabled = true;
            this.cboCapacity.IsGirdViewColumn = false;
            this.cboCapacity.LoadAll = true;
            this.cboCapacity.Location = new System.Drawing.Point(137, 141);
            this.cboCapacity.Margin = new System.Windows.Forms.Padding(2);
            this.cboCapacity.Name = "cboCapacity";
            this.cboCapacity.SearchParamFn = null;
            this.cboCapacity.SelectedItems = null;
            this.cboCapacity.SelectedObject = null;
            this.cboCapacity.ShowAll = false;
            this.cboCapacity.Size = new System.Drawing.Size(200, 27);
            this.cboCapacity.TabIndex = 4;
            this.cboCapacity.TextAll = null;
            // 
            // lblCapacity
            // 
            this.lblCapacity.AutoSize = true;
            this.lblCapacity.BackColor = System.Drawing.Color.Transparent;
            this.lblCapacity.Location = new System.Drawing.Point(12, 145);
            this.lblCapacity.Margin = new System.Windows.Forms.Padding(2);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Required = true;
            this.lblCapacity.Size = new System.Drawing.Size(40, 19);
            this.lblCapacity.TabIndex = 160;
            this.lblCapacity.Text = "កម្លាំង";
            // 
            // lblTransformerPosition
            // 
            this.lblTransformerPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTransformerPosition.AutoSize = true;
            this.lblTransformerPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformerPosition.Location = new System.Drawing.Point(561, 114);
            this.lblTransformerPosition.Margin = new System.Windows.Forms.Padding(2);
            this.lblTransformerPosition.Name = "lblTransformerPosition";
            this.lblTransformerPosition.Required = true;
            this.lblTransformerPosition.Size = new System.Drawing.Size(43, 19);
            this.lblTransformerPosition.TabIndex = 159;
            this.lblTransformerPosition.Text = "ទីតាំង ";
            // 
            // lblType
            // 
            this.lblType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Location = new System.Drawing.Point(561, 83);
            this.lblType.Margin = new System.Windows.Forms.Padding(2);
            this.lblType.Name = "lblType";
            this.lblType.Required = true;
            this.lblType.Size = new System.Drawing.Size(44, 19);
            this.lblType.TabIndex = 158;
            this.lblType.Text = "ប្រភេទ";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.Location = new System.Drawing.Point(561, 176);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Required = true;
            this.lblEndDate.Size = new System.Drawing.Size(52, 19);
            this.lblEndDate.TabIndex = 157;
            this.lblEndDate.Text = "ថ្ងៃបញ្ចប់";
            // 
            // cboArea
            // 
            this.cboArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboArea.Choose = "";
            this.cboArea.CustomSearchForm = null;
            this.cboArea.DataSourceFn = null;
            this.cboArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArea.FormattingEnabled = true;
            this.cboArea.IsGirdViewColumn = false;
            this.cboArea.LoadAll = true;
            this.cboArea.Location = new System.Drawing.Point(672, 48);
            this.cboArea.Margin = new System.Windows.Forms.Padding(2);
            this.cboArea.Name = "cboArea";
            this.cboArea.SearchParamFn = null;
            this.cboArea.SelectedItems = null;
            this.cboArea.SelectedObject = null;
            this.cboArea.ShowAll = false;
            this.cboArea.Size = new System.Drawing.Size(200, 27);
            this.cboArea.TabIndex = 7;
            this.cboArea.TextAll = null;
            // 
            // lblArea
            // 
            this.lblArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Location = new System.Drawing.Point(561, 52);
            this.lblArea.Margin = new System.Windows.Forms.Padding(2);
            this.lblArea.Name = "lblArea";
            this.lblArea.Required = true;
            this.lblArea.Size = new System.Drawing.Size(36, 19);
            this.lblArea.TabIndex = 156;
            this.lblArea.Text = "តំបន់";
            // 
            // cboTransformerPosition
            // 
            this.cboTransformerPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTransformerPosition.Choose = "";
            this.cboTransformerPosition.CustomSearchForm = null;
            this.cboTransformerPosition.DataSourceFn = null;
            this.cboTransformerPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformerPosition.FormattingEnabled = true;
            this.cboTransformerPosition.IsGirdViewColumn = false;
            this.cboTransformerPosition.LoadAll = true;
            this.cboTransformerPosition.Location = new System.Drawing.Point(672, 110);
            this.cboTransformerPosition.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformerPosition.Name = "cboTransformerPosition";
            this.cboTransformerPosition.SearchParamFn = null;
            this.cboTransformerPosition.SelectedItems = null;
            this.cboTransformerPosition.SelectedObject = null;
            this.cboTransformerPosition.ShowAll = false;
            this.cboTransformerPosition.Size = new System.Drawing.Size(200, 27);
            this.cboTransformerPosition.TabIndex = 9;
            this.cboTransformerPosition.TextAll = "";
            // 
            // cboTransformerBrand
            // 
            this.cboTransformerBrand.Choose = "";
            this.cboTransformerBrand.CustomSearchForm = null;
            this.cboTransformerBrand.DataSourceFn = null;
            this.cboTransformerBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformerBrand.FormattingEnabled = true;
            this.cboTransformerBrand.IsGirdViewColumn = false;
            this.cboTransformerBrand.LoadAll = true;
            this.cboTransformerBrand.Location = new System.Drawing.Point(137, 48);
            this.cboTransformerBrand.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformerBrand.Name = "cboTransformerBrand";
            this.cboTransformerBrand.SearchParamFn = null;
            this.cboTransformerBrand.SelectedItems = null;
            this.cboTransformerBrand.SelectedObject = null;
            this.cboTransformerBrand.ShowAll = false;
            this.cboTransformerBrand.Size = new System.Drawing.Size(200, 27);
            this.cboTransformerBrand.TabIndex = 1;
            this.cboTransformerBrand.TextAll = "";
            // 
            // lblTransformerBrand
            // 
            this.lblTransformerBrand.AutoSize = true;
            this.lblTransformerBrand.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformerBrand.Location = new System.Drawing.Point(12, 52);
            this.lblTransformerBrand.Margin = new System.Windows.Forms.Padding(2);
            this.lblTransformerBrand.Name = "lblTransformerBrand";
            this.lblTransformerBrand.Required = true;
            this.lblTransformerBrand.Size = new System.Drawing.Size(32, 19);
            this.lblTransformerBrand.TabIndex = 155;
            this.lblTransformerBrand.Text = "ម៉ាក";
            // 
            // cboTransformerType
            // 
            this.cboTransformerType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTransformerType.Choose = "";
            this.cboTransformerType.CustomSearchForm = null;
            this.cboTransformerType.DataSourceFn = null;
            this.cboTransformerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformerType.FormattingEnabled = true;
            this.cboTransformerType.IsGirdViewColumn = false;
            this.cboTransformerType.LoadAll = true;
            this.cboTransformerType.Location = new System.Drawing.Point(672, 79);
            this.cboTransformerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformerType.Name = "cboTransformerType";
            this.cboTransformerType.SearchParamFn = null;
            this.cboTransformerType.SelectedItems = null;
            this.cboTransformerType.SelectedObject = null;
            this.cboTransformerType.ShowAll = false;
            this.cboTransformerType.Size = new System.Drawing.Size(200, 27);
            this.cboTransformerType.TabIndex = 8;
            this.cboTransformerType.TextAll = "";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(672, 141);
            this.dtpStartDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(200, 27);
            this.dtpStartDate.TabIndex = 10;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
            this.lblStartDate.Location = new System.Drawing.Point(561, 145);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Required = true;
            this.lblStartDate.Size = new System.Drawing.Size(64, 19);
            this.lblStartDate.TabIndex = 154;
            this.lblStartDate.Text = "ថ្ងៃចាប់ផ្តើម";
            // 
            // tabInstallation
            // 
            this.tabInstallation.Controls.Add(this.dgvInstallation);
            this.tabInstallation.Controls.Add(this.searchPanel);
            this.tabInstallation.Controls.Add(this.tabInstallationBottomPanel);
            this.tabInstallation.Location = new System.Drawing.Point(4, 28);
            this.tabInstallation.Name = "tabInstallation";
            this.tabInstallation.Padding = new System.Windows.Forms.Padding(3);
            this.tabInstallation.Size = new System.Drawing.Size(890, 529);
            this.tabInstallation.TabIndex = 2;
            this.tabInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត\u200B (IN)";
            this.tabInstallation.UseVisualStyleBackColor = true;
            // 
            // dgvInstallation
            // 
            this.dgvInstallation.AllowEnterToNextCell = false;
            this.dgvInstallation.AllowRowNotFound = true;
            this.dgvInstallation.AllowRowNumber = false;
            this.dgvInstallation.AllowUserToAddRows = false;
            this.dgvInstallation.AllowUserToDeleteRows = false;
            this.dgvInstallation.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInstallation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInstallation.BackgroundColor = System.Drawing.Color.White;
            this.dgvInstallation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInstallation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInstallation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstallation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colShort_InstallationNo,
            this.colCustomerName,
            this.colStatus,
            this.colFeeder,
            this.colBillingCycle,
            this.colCustomerType,
            this.colInstallationType,
            this.colMeter,
            this.colBoxCode,
            this.colAddress});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInstallation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInstallation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInstallation.EnableHeadersVisualStyles = false;
            this.dgvInstallation.Executing = false;
            this.dgvInstallation.Location = new System.Drawing.Point(3, 35);
            this.dgvInstallation.MultiSelect = false;
            this.dgvInstallation.Name = "dgvInstallation";
            this.dgvInstallation.Paging = null;
            this.dgvInstallation.ReadOnly = true;
            this.dgvInstallation.RowHeadersVisible = false;
            this.dgvInstallation.RowTemplate.Height = 28;
            this.dgvInstallation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstallation.Size = new System.Drawing.Size(884, 460);
            this.dgvInstallation.TabIndex = 46;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colShort_InstallationNo
            // 
            this.colShort_InstallationNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colShort_InstallationNo.DataPropertyName = "Code";
            this.colShort_InstallationNo.HeaderText = "លេខទីតាំង (IN)";
            this.colShort_InstallationNo.Name = "colShort_InstallationNo";
            this.colShort_InstallationNo.ReadOnly = true;
            this.colShort_InstallationNo.Width = 108;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCustomerName.DataPropertyName = "Customer";
            this.colCustomerName.HeaderText = "អតិថិជន";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.ReadOnly = true;
            this.colCustomerName.Width = 74;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // colFeeder
            // 
            this.colFeeder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFeeder.DataPropertyName = "Feeder";
            this.colFeeder.HeaderText = "ទ្វារចរន្ត";
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.ReadOnly = true;
            this.colFeeder.Width = 70;
            // 
            // colBillingCycle
            // 
            this.colBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBillingCycle.DataPropertyName = "BillingCycle";
            this.colBillingCycle.HeaderText = "ដុំស្រង់";
            this.colBillingCycle.Name = "colBillingCycle";
            this.colBillingCycle.ReadOnly = true;
            this.colBillingCycle.Width = 66;
            // 
            // colCustomerType
            // 
            this.colCustomerType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCustomerType.DataPropertyName = "CustomerType";
            this.colCustomerType.HeaderText = "ប្រភេទអតិថិជន";
            this.colCustomerType.Name = "colCustomerType";
            this.colCustomerType.ReadOnly = true;
            this.colCustomerType.Width = 106;
            // 
            // colInstallationType
            // 
            this.colInstallationType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallationType.DataPropertyName = "InstallationType";
            this.colInstallationType.HeaderText = "ប្រភេទប្រើប្រាស់";
            this.colInstallationType.Name = "colInstallationType";
            this.colInstallationType.ReadOnly = true;
            this.colInstallationType.Width = 110;
            // 
            // colMeter
            // 
            this.colMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter.DataPropertyName = "InstallationMeterSerials";
            this.colMeter.HeaderText = "នាឡិការស្ទង់";
            this.colMeter.Name = "colMeter";
            this.colMeter.ReadOnly = true;
            this.colMeter.Width = 94;
            // 
            // colBoxCode
            // 
            this.colBoxCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBoxCode.DataPropertyName = "BoxCode";
            this.colBoxCode.HeaderText = "លេខប្រអប់";
            this.colBoxCode.Name = "colBoxCode";
            this.colBoxCode.ReadOnly = true;
            this.colBoxCode.Width = 86;
            // 
            // colAddress
            // 
            this.colAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddress.DataPropertyName = "AddressText";
            this.colAddress.HeaderText = "អាសយដ្ឋាន";
            this.colAddress.MinimumWidth = 100;
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            // 
            // searchPanel
            // 
            this.searchPanel.Controls.Add(this.btnPrint);
            this.searchPanel.Controls.Add(this.filterPanel);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchPanel.Location = new System.Drawing.Point(3, 3);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(884, 32);
            this.searchPanel.TabIndex = 45;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.DefaultImage = null;
            this.btnPrint.Executing = false;
            this.btnPrint.Image = global::Zentalia.Power.Properties.Resources.printer_with_paper;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(806, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnPrint.ShortcutText = "P";
            this.btnPrint.Size = new System.Drawing.Size(75, 27);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "បោះពុម្ព";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.installationTxtSearch);
            this.filterPanel.Controls.Add(this.cboFeeder);
            this.filterPanel.Controls.Add(this.cboInstallationStatus);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(625, 32);
            this.filterPanel.TabIndex = 0;
            // 
            // installationTxtSearch
            // 
            this.installationTxtSearch.BackColor = System.Drawing.Color.White;
            this.installationTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.installationTxtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.installationTxtSearch.Location = new System.Drawing.Point(0, 2);
            this.installationTxtSearch.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            this.installationTxtSearch.Name = "installationTxtSearch";
            this.installationTxtSearch.Padding = new System.Windows.Forms.Padding(1, 4, 1, 4);
            this.installationTxtSearch.PlaceHolderText = "";
            this.installationTxtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.SearchOnTyping;
            this.installationTxtSearch.Size = new System.Drawing.Size(150, 27);
            this.installationTxtSearch.TabIndex = 0;
            // 
            // cboFeeder
            // 
            this.cboFeeder.Choose = "";
            this.cboFeeder.CustomSearchForm = null;
            this.cboFeeder.DataSourceFn = null;
            this.cboFeeder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeder.FormattingEnabled = true;
            this.cboFeeder.IsGirdViewColumn = false;
            this.cboFeeder.LoadAll = true;
            this.cboFeeder.Location = new System.Drawing.Point(153, 2);
            this.cboFeeder.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.ShowAll = false;
            this.cboFeeder.Size = new System.Drawing.Size(150, 27);
            this.cboFeeder.TabIndex = 1;
            this.cboFeeder.TextAll = "";
            // 
            // cboInstallationStatus
            // 
            this.cboInstallationStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationStatus.FormattingEnabled = true;
            this.cboInstallationStatus.Location = new System.Drawing.Point(306, 2);
            this.cboInstallationStatus.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            this.cboInstallationStatus.Name = "cboInstallationStatus";
            this.cboInstallationStatus.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationStatus.TabIndex = 3;
            // 
            // tabInstallationBottomPanel
            // 
            this.tabInstallationBottomPanel.Controls.Add(this.installationPaging);
            this.tabInstallationBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabInstallationBottomPanel.Location = new System.Drawing.Point(3, 495);
            this.tabInstallationBottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tabInstallationBottomPanel.Name = "tabInstallationBottomPanel";
            this.tabInstallationBottomPanel.Size = new System.Drawing.Size(884, 31);
            this.tabInstallationBottomPanel.TabIndex = 47;
            // 
            // installationPaging
            // 
            this.installationPaging.Action = null;
            this.installationPaging.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.installationPaging.ListModel = null;
            this.installationPaging.Location = new System.Drawing.Point(0, 0);
            this.installationPaging.Margin = new System.Windows.Forms.Padding(0);
            this.installationPaging.MinimumSize = new System.Drawing.Size(380, 33);
            this.installationPaging.Name = "installationPaging";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.installationPaging.Paging = paging1;
            this.installationPaging.ShowAllOption = true;
            this.installationPaging.Size = new System.Drawing.Size(575, 33);
            this.installationPaging.TabIndex = 6;
            // 
            // TransformerDialog
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TransformerDialog";
            this.Text = "ត្រង់ស្វូរ";
            this.Load += new System.EventHandler(this.TransformerDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabGeneralInformation.ResumeLayout(false);
            this.tabGeneralInformation.PerformLayout();
            this.tabInstallation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).EndInit();
            this.searchPanel.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.tabInstallationBottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.ExAddressPicker txtAddress;
        private Zentalia.Component.ExLabel lblPoint;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabGeneralInformation;
        private System.Windows.Forms.TabPage tabInstallation;
        private Zentalia.Component.ExSearchCombo cboBranch;
        private Zentalia.Component.ExLabel lblBranch;
        private Zentalia.Component.ExLabel lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.CheckBox chkIsProperty;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private Zentalia.Component.ExSearchCombo cboPrimaryVoltage;
        private Zentalia.Component.ExLabel lblPrimaryVoltage;
        private Zentalia.Component.ExLabel lblPhase;
        private Zentalia.Component.ExSearchCombo cboPhase;
        private Zentalia.Component.ExSearchCombo cboCapacity;
        private Zentalia.Component.ExLabel lblCapacity;
        private Zentalia.Component.ExLabel lblTransformerPosition;
        private Zentalia.Component.ExLabel lblType;
        private Zentalia.Component.ExLabel lblEndDate;
        private Zentalia.Component.ExSearchCombo cboArea;
        private Zentalia.Component.ExLabel lblArea;
        private Zentalia.Component.ExSearchCombo cboTransformerPosition;
        private Zentalia.Component.ExSearchCombo cboTransformerBrand;
        private Zentalia.Component.ExLabel lblTransformerBrand;
        private Zentalia.Component.ExSearchCombo cboTransformerType;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private Zentalia.Component.ExLabel lblStartDate;
        private System.Windows.Forms.Panel searchPanel;
        private System.Windows.Forms.FlowLayoutPanel filterPanel;
        private Zentalia.Component.ExTextbox installationTxtSearch;
        private Zentalia.Component.ExSearchCombo cboFeeder;
        private System.Windows.Forms.ComboBox cboInstallationStatus;
        private Zentalia.Component.ExDataGridView dgvInstallation;
        private Zentalia.Component.ExFile exAttachments;
        private Zentalia.Component.ExLabel lblAttachments;
        private System.Windows.Forms.FlowLayoutPanel tabInstallationBottomPanel;
        private Zentalia.Component.ExPaging installationPaging;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShort_InstallationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerName;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeeder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBoxCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private Zentalia.Component.ExButtonLoading btnPrint;
    }
}
