namespace Zentalia.Security.Interfaces
{
    partial class SystemSettingPage
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSettingPage));
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this._btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.lblSystemSetting = new Zentalia.Component.ExLabel();
            this.lblPasswordExpireDays = new Zentalia.Component.ExLabel();
            this.lblWarningChangePasswordDays = new Zentalia.Component.ExLabel();
            this.txtUrlDownloadVersion = new System.Windows.Forms.TextBox();
            this.lblUrlDownloadVersion = new Zentalia.Component.ExLabel();
            this.txtPasswordExpireDays = new System.Windows.Forms.NumericUpDown();
            this.txtWarningChangePasswordDays = new System.Windows.Forms.NumericUpDown();
            this.txtVersionNumber = new System.Windows.Forms.TextBox();
            this.lblVersion = new Zentalia.Component.ExLabel();
            this.btnExtendPasswordExpireDate = new Zentalia.Component.ExButtonLoading();
            this.lblOther = new Zentalia.Component.ExLabel();
            this.txtMultiDrivePath = new System.Windows.Forms.TextBox();
            this.lblMultiDrivePath = new Zentalia.Component.ExLabel();
            this.chkAllowChangePasswordWhenExpire = new System.Windows.Forms.CheckBox();
            this.lblSolrazoAppPaymentBranch = new Zentalia.Component.ExLabel();
            this.cboSolrazoAppPaymentBranch = new Zentalia.Component.ExSearchCombo();
            this.lblPasswordMinAge = new Zentalia.Component.ExLabel();
            this.txtPasswordMinAge = new System.Windows.Forms.NumericUpDown();
            this.lblFailedAttemptLoginSetting = new Zentalia.Component.Components.ExLinkLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFailedAttemptRuleSetting = new Zentalia.Component.ExLabel();
            this.imgEmailTip = new System.Windows.Forms.PictureBox();
            this.failedAttemptTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.lblDigitalBillNotificationChannel = new Zentalia.Component.ExLabel();
            this.digitalBillChannelToolTip = new System.Windows.Forms.PictureBox();
            this.digitalBillNotifcationTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.cboDigitalBillChannels = new Zentalia.Component.ExSearchListCombo();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordExpireDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarningChangePasswordDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordMinAge)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBillChannelToolTip)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboDigitalBillChannels);
            this.container.Controls.Add(this.digitalBillChannelToolTip);
            this.container.Controls.Add(this.lblDigitalBillNotificationChannel);
            this.container.Controls.Add(this.flowLayoutPanel5);
            this.container.Controls.Add(this.flowLayoutPanel4);
            this.container.Controls.Add(this.txtPasswordMinAge);
            this.container.Controls.Add(this.lblPasswordMinAge);
            this.container.Controls.Add(this.cboSolrazoAppPaymentBranch);
            this.container.Controls.Add(this.lblSolrazoAppPaymentBranch);
            this.container.Controls.Add(this.chkAllowChangePasswordWhenExpire);
            this.container.Controls.Add(this.txtMultiDrivePath);
            this.container.Controls.Add(this.lblMultiDrivePath);
            this.container.Controls.Add(this.lblOther);
            this.container.Controls.Add(this.txtVersionNumber);
            this.container.Controls.Add(this.btnExtendPasswordExpireDate);
            this.container.Controls.Add(this.lblVersion);
            this.container.Controls.Add(this.txtWarningChangePasswordDays);
            this.container.Controls.Add(this.txtPasswordExpireDays);
            this.container.Controls.Add(this.txtUrlDownloadVersion);
            this.container.Controls.Add(this.lblUrlDownloadVersion);
            this.container.Controls.Add(this.lblWarningChangePasswordDays);
            this.container.Controls.Add(this.lblPasswordExpireDays);
            this.container.Controls.Add(this.lblSystemSetting);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(516, 483);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 446);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(514, 36);
            this.exPanel.TabIndex = 56;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this._btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(275, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // _btnChangeLog
            // 
            this._btnChangeLog.DefaultImage = null;
            this._btnChangeLog.Executing = false;
            this._btnChangeLog.Location = new System.Drawing.Point(3, 3);
            this._btnChangeLog.Name = "_btnChangeLog";
            this._btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnChangeLog.ShortcutText = "E";
            this._btnChangeLog.Size = new System.Drawing.Size(86, 27);
            this._btnChangeLog.TabIndex = 0;
            this._btnChangeLog.Text = "ប្រវត្តិកែប្រែ";
            this._btnChangeLog.UseVisualStyleBackColor = true;
            this._btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click_1);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(255, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(257, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(180, 3);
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
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(76, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblSystemSetting
            // 
            this.lblSystemSetting.AutoSize = true;
            this.lblSystemSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemSetting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSystemSetting.Location = new System.Drawing.Point(24, 18);
            this.lblSystemSetting.Name = "lblSystemSetting";
            this.lblSystemSetting.Required = false;
            this.lblSystemSetting.Size = new System.Drawing.Size(98, 19);
            this.lblSystemSetting.TabIndex = 71;
            this.lblSystemSetting.Text = "ការកំណត់ប្រព័ន្ធ";
            // 
            // lblPasswordExpireDays
            // 
            this.lblPasswordExpireDays.AutoSize = true;
            this.lblPasswordExpireDays.Location = new System.Drawing.Point(24, 46);
            this.lblPasswordExpireDays.Margin = new System.Windows.Forms.Padding(2);
            this.lblPasswordExpireDays.Name = "lblPasswordExpireDays";
            this.lblPasswordExpireDays.Required = true;
            this.lblPasswordExpireDays.Size = new System.Drawing.Size(153, 19);
            this.lblPasswordExpireDays.TabIndex = 72;
            this.lblPasswordExpireDays.Text = "ចំនួនថ្ងៃផុតកំណត់លេខសម្ងាត់";
            // 
            // lblWarningChangePasswordDays
            // 
            this.lblWarningChangePasswordDays.AutoSize = true;
            this.lblWarningChangePasswordDays.Location = new System.Drawing.Point(24, 139);
            this.lblWarningChangePasswordDays.Margin = new System.Windows.Forms.Padding(2);
            this.lblWarningChangePasswordDays.Name = "lblWarningChangePasswordDays";
            this.lblWarningChangePasswordDays.Required = true;
            this.lblWarningChangePasswordDays.Size = new System.Drawing.Size(140, 19);
            this.lblWarningChangePasswordDays.TabIndex = 74;
            this.lblWarningChangePasswordDays.Text = "ចំនួនថ្ងៃរំលឹកប្ដូរលេខសម្ងាត់";
            // 
            // txtUrlDownloadVersion
            // 
            this.txtUrlDownloadVersion.Location = new System.Drawing.Point(203, 243);
            this.txtUrlDownloadVersion.Margin = new System.Windows.Forms.Padding(2);
            this.txtUrlDownloadVersion.MaxLength = 50;
            this.txtUrlDownloadVersion.Name = "txtUrlDownloadVersion";
            this.txtUrlDownloadVersion.Size = new System.Drawing.Size(282, 27);
            this.txtUrlDownloadVersion.TabIndex = 6;
            // 
            // lblUrlDownloadVersion
            // 
            this.lblUrlDownloadVersion.AutoSize = true;
            this.lblUrlDownloadVersion.Location = new System.Drawing.Point(24, 247);
            this.lblUrlDownloadVersion.Margin = new System.Windows.Forms.Padding(2);
            this.lblUrlDownloadVersion.Name = "lblUrlDownloadVersion";
            this.lblUrlDownloadVersion.Required = true;
            this.lblUrlDownloadVersion.Size = new System.Drawing.Size(117, 19);
            this.lblUrlDownloadVersion.TabIndex = 76;
            this.lblUrlDownloadVersion.Text = "តំណរភ្ជាប់តម្លើងជំនាន់";
            // 
            // txtPasswordExpireDays
            // 
            this.txtPasswordExpireDays.Location = new System.Drawing.Point(203, 42);
            this.txtPasswordExpireDays.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtPasswordExpireDays.Name = "txtPasswordExpireDays";
            this.txtPasswordExpireDays.Size = new System.Drawing.Size(282, 27);
            this.txtPasswordExpireDays.TabIndex = 0;
            this.txtPasswordExpireDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWarningChangePasswordDays
            // 
            this.txtWarningChangePasswordDays.Location = new System.Drawing.Point(203, 135);
            this.txtWarningChangePasswordDays.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtWarningChangePasswordDays.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.txtWarningChangePasswordDays.Name = "txtWarningChangePasswordDays";
            this.txtWarningChangePasswordDays.Size = new System.Drawing.Size(282, 27);
            this.txtWarningChangePasswordDays.TabIndex = 3;
            this.txtWarningChangePasswordDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtVersionNumber
            // 
            this.txtVersionNumber.Location = new System.Drawing.Point(203, 274);
            this.txtVersionNumber.Margin = new System.Windows.Forms.Padding(2);
            this.txtVersionNumber.MaxLength = 50;
            this.txtVersionNumber.Name = "txtVersionNumber";
            this.txtVersionNumber.Size = new System.Drawing.Size(282, 27);
            this.txtVersionNumber.TabIndex = 7;
            this.txtVersionNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVersionNumber_KeyPress);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(24, 278);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(2);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Required = true;
            this.lblVersion.Size = new System.Drawing.Size(68, 19);
            this.lblVersion.TabIndex = 78;
            this.lblVersion.Text = "ជំនាន់កម្មវិធី";
            // 
            // btnExtendPasswordExpireDate
            // 
            this.btnExtendPasswordExpireDate.DefaultImage = null;
            this.btnExtendPasswordExpireDate.Executing = false;
            this.btnExtendPasswordExpireDate.Location = new System.Drawing.Point(203, 73);
            this.btnExtendPasswordExpireDate.Margin = new System.Windows.Forms.Padding(2);
            this.btnExtendPasswordExpireDate.Name = "btnExtendPasswordExpireDate";
            this.btnExtendPasswordExpireDate.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnExtendPasswordExpireDate.ShortcutText = null;
            this.btnExtendPasswordExpireDate.Size = new System.Drawing.Size(282, 27);
            this.btnExtendPasswordExpireDate.TabIndex = 1;
            this.btnExtendPasswordExpireDate.Text = "បន្ថែមថ្ងៃផុតកំណត់សម្រាប់អ្នកប្រើប្រាស់";
            this.btnExtendPasswordExpireDate.UseVisualStyleBackColor = true;
            this.btnExtendPasswordExpireDate.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOther.Location = new System.Drawing.Point(24, 374);
            this.lblOther.Name = "lblOther";
            this.lblOther.Required = false;
            this.lblOther.Size = new System.Drawing.Size(49, 19);
            this.lblOther.TabIndex = 79;
            this.lblOther.Text = "ផ្សេងៗ";
            // 
            // txtMultiDrivePath
            // 
            this.txtMultiDrivePath.Location = new System.Drawing.Point(203, 398);
            this.txtMultiDrivePath.Margin = new System.Windows.Forms.Padding(2);
            this.txtMultiDrivePath.MaxLength = 50;
            this.txtMultiDrivePath.Name = "txtMultiDrivePath";
            this.txtMultiDrivePath.Size = new System.Drawing.Size(282, 27);
            this.txtMultiDrivePath.TabIndex = 10;
            // 
            // lblMultiDrivePath
            // 
            this.lblMultiDrivePath.AutoSize = true;
            this.lblMultiDrivePath.Location = new System.Drawing.Point(24, 402);
            this.lblMultiDrivePath.Margin = new System.Windows.Forms.Padding(2);
            this.lblMultiDrivePath.Name = "lblMultiDrivePath";
            this.lblMultiDrivePath.Required = false;
            this.lblMultiDrivePath.Size = new System.Drawing.Size(126, 19);
            this.lblMultiDrivePath.TabIndex = 81;
            this.lblMultiDrivePath.Text = "ទីតាំងសម្រាប់ MultiDrive";
            // 
            // chkAllowChangePasswordWhenExpire
            // 
            this.chkAllowChangePasswordWhenExpire.AutoSize = true;
            this.chkAllowChangePasswordWhenExpire.Location = new System.Drawing.Point(205, 106);
            this.chkAllowChangePasswordWhenExpire.Name = "chkAllowChangePasswordWhenExpire";
            this.chkAllowChangePasswordWhenExpire.Size = new System.Drawing.Size(257, 23);
            this.chkAllowChangePasswordWhenExpire.TabIndex = 2;
            this.chkAllowChangePasswordWhenExpire.Text = "អនុញ្ញាតិឲ្យអ្នកប្រើ ប្តូរលេខសង្ងាត់ពេលផុតកំណត់";
            this.chkAllowChangePasswordWhenExpire.UseVisualStyleBackColor = true;
            // 
            // lblSolrazoAppPaymentBranch
            // 
            this.lblSolrazoAppPaymentBranch.AutoSize = true;
            this.lblSolrazoAppPaymentBranch.Location = new System.Drawing.Point(24, 309);
            this.lblSolrazoAppPaymentBranch.Margin = new System.Windows.Forms.Padding(2);
            this.lblSolrazoAppPaymentBranch.Name = "lblSolrazoAppPaymentBranch";
            this.lblSolrazoAppPaymentBranch.Required = true;
            this.lblSolrazoAppPaymentBranch.Size = new System.Drawing.Size(165, 19);
            this.lblSolrazoAppPaymentBranch.TabIndex = 84;
            this.lblSolrazoAppPaymentBranch.Text = "សាខាទទួលប្រាក់បង់ពី SOLRAZO APP";
            // 
            // cboSolrazoAppPaymentBranch
            // 
            this.cboSolrazoAppPaymentBranch.BackColor = System.Drawing.Color.White;
            this.cboSolrazoAppPaymentBranch.Choose = "";
            this.cboSolrazoAppPaymentBranch.CustomSearchForm = null;
            this.cboSolrazoAppPaymentBranch.DataSourceFn = null;
            this.cboSolrazoAppPaymentBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSolrazoAppPaymentBranch.ExtDataSourceFn = null;
            this.cboSolrazoAppPaymentBranch.ExtSearchParamFn = null;
            this.cboSolrazoAppPaymentBranch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSolrazoAppPaymentBranch.IsGirdViewColumn = false;
            this.cboSolrazoAppPaymentBranch.LoadAll = true;
            this.cboSolrazoAppPaymentBranch.Location = new System.Drawing.Point(203, 305);
            this.cboSolrazoAppPaymentBranch.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboSolrazoAppPaymentBranch.Name = "cboSolrazoAppPaymentBranch";
            this.cboSolrazoAppPaymentBranch.SearchParamFn = null;
            this.cboSolrazoAppPaymentBranch.SelectedItems = null;
            this.cboSolrazoAppPaymentBranch.SelectedObject = null;
            this.cboSolrazoAppPaymentBranch.ShowAll = false;
            this.cboSolrazoAppPaymentBranch.Size = new System.Drawing.Size(282, 27);
            this.cboSolrazoAppPaymentBranch.TabIndex = 8;
            this.cboSolrazoAppPaymentBranch.TextAll = "";
            // 
            // lblPasswordMinAge
            // 
            this.lblPasswordMinAge.AutoSize = true;
            this.lblPasswordMinAge.Location = new System.Drawing.Point(24, 172);
            this.lblPasswordMinAge.Margin = new System.Windows.Forms.Padding(2);
            this.lblPasswordMinAge.Name = "lblPasswordMinAge";
            this.lblPasswordMinAge.Required = true;
            this.lblPasswordMinAge.Size = new System.Drawing.Size(169, 19);
            this.lblPasswordMinAge.TabIndex = 85;
            this.lblPasswordMinAge.Text = "ចំនួនថ្ងៃអនុញ្ញាត្តិឲ្យប្ដូរលេខសម្ងាត់";
            // 
            // txtPasswordMinAge
            // 
            this.txtPasswordMinAge.Location = new System.Drawing.Point(203, 169);
            this.txtPasswordMinAge.Maximum = new decimal(new int[] {
            998,
            0,
            0,
            0});
            this.txtPasswordMinAge.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.txtPasswordMinAge.Name = "txtPasswordMinAge";
            this.txtPasswordMinAge.Size = new System.Drawing.Size(282, 27);
            this.txtPasswordMinAge.TabIndex = 4;
            this.txtPasswordMinAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFailedAttemptLoginSetting
            // 
            this.lblFailedAttemptLoginSetting.AutoSize = true;
            this.lblFailedAttemptLoginSetting.Location = new System.Drawing.Point(188, 3);
            this.lblFailedAttemptLoginSetting.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFailedAttemptLoginSetting.Name = "lblFailedAttemptLoginSetting";
            this.lblFailedAttemptLoginSetting.RightSpace = 10;
            this.lblFailedAttemptLoginSetting.ShortcutText = "";
            this.lblFailedAttemptLoginSetting.ShowShortcutText = false;
            this.lblFailedAttemptLoginSetting.Size = new System.Drawing.Size(81, 19);
            this.lblFailedAttemptLoginSetting.TabIndex = 0;
            this.lblFailedAttemptLoginSetting.TabStop = true;
            this.lblFailedAttemptLoginSetting.Text = "មិនបានកំណត់";
            this.lblFailedAttemptLoginSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.exLinkLabel1_LinkClicked);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblFailedAttemptLoginSetting);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(216, 201);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(269, 27);
            this.flowLayoutPanel4.TabIndex = 5;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel5.Controls.Add(this.lblFailedAttemptRuleSetting);
            this.flowLayoutPanel5.Controls.Add(this.imgEmailTip);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(25, 204);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(185, 19);
            this.flowLayoutPanel5.TabIndex = 328;
            // 
            // lblFailedAttemptRuleSetting
            // 
            this.lblFailedAttemptRuleSetting.AutoSize = true;
            this.lblFailedAttemptRuleSetting.BackColor = System.Drawing.Color.Transparent;
            this.lblFailedAttemptRuleSetting.Location = new System.Drawing.Point(0, 0);
            this.lblFailedAttemptRuleSetting.Margin = new System.Windows.Forms.Padding(0);
            this.lblFailedAttemptRuleSetting.Name = "lblFailedAttemptRuleSetting";
            this.lblFailedAttemptRuleSetting.Required = true;
            this.lblFailedAttemptRuleSetting.Size = new System.Drawing.Size(162, 19);
            this.lblFailedAttemptRuleSetting.TabIndex = 325;
            this.lblFailedAttemptRuleSetting.Text = "លក្ខខណ្ឌព្យាយាមចូលប្រើប្រាស់";
            // 
            // imgEmailTip
            // 
            this.imgEmailTip.BackColor = System.Drawing.SystemColors.Window;
            this.imgEmailTip.Image = ((System.Drawing.Image)(resources.GetObject("imgEmailTip.Image")));
            this.imgEmailTip.Location = new System.Drawing.Point(163, 0);
            this.imgEmailTip.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgEmailTip.Name = "imgEmailTip";
            this.imgEmailTip.Size = new System.Drawing.Size(16, 16);
            this.imgEmailTip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgEmailTip.TabIndex = 326;
            this.imgEmailTip.TabStop = false;
            this.imgEmailTip.Click += new System.EventHandler(this.imgEmailTip_Click);
            // 
            // failedAttemptTooltip
            // 
            this.failedAttemptTooltip.IsBalloon = true;
            this.failedAttemptTooltip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // lblDigitalBillNotificationChannel
            // 
            this.lblDigitalBillNotificationChannel.AutoSize = true;
            this.lblDigitalBillNotificationChannel.Location = new System.Drawing.Point(24, 340);
            this.lblDigitalBillNotificationChannel.Margin = new System.Windows.Forms.Padding(2);
            this.lblDigitalBillNotificationChannel.Name = "lblDigitalBillNotificationChannel";
            this.lblDigitalBillNotificationChannel.Required = false;
            this.lblDigitalBillNotificationChannel.Size = new System.Drawing.Size(132, 19);
            this.lblDigitalBillNotificationChannel.TabIndex = 330;
            this.lblDigitalBillNotificationChannel.Text = "បណ្តាញសង្គមវិ.កឌីជីថល";
            // 
            // digitalBillChannelToolTip
            // 
            this.digitalBillChannelToolTip.BackColor = System.Drawing.SystemColors.Window;
            this.digitalBillChannelToolTip.Image = ((System.Drawing.Image)(resources.GetObject("digitalBillChannelToolTip.Image")));
            this.digitalBillChannelToolTip.Location = new System.Drawing.Point(159, 341);
            this.digitalBillChannelToolTip.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.digitalBillChannelToolTip.Name = "digitalBillChannelToolTip";
            this.digitalBillChannelToolTip.Size = new System.Drawing.Size(16, 16);
            this.digitalBillChannelToolTip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.digitalBillChannelToolTip.TabIndex = 331;
            this.digitalBillChannelToolTip.TabStop = false;
            // 
            // digitalBillNotifcationTooltip
            // 
            this.digitalBillNotifcationTooltip.IsBalloon = true;
            // 
            // cboDigitalBillChannels
            // 
            this.cboDigitalBillChannels.AllowNoSelected = false;
            this.cboDigitalBillChannels.AllowShowAll = true;
            this.cboDigitalBillChannels.Choose = "";
            this.cboDigitalBillChannels.CustomSearchForm = null;
            this.cboDigitalBillChannels.DataSourceFn = null;
            this.cboDigitalBillChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDigitalBillChannels.ExtDataSourceFn = null;
            this.cboDigitalBillChannels.ExtSearchParamFn = null;
            this.cboDigitalBillChannels.FormattingEnabled = true;
            this.cboDigitalBillChannels.IsGirdViewColumn = false;
            this.cboDigitalBillChannels.LoadAll = true;
            this.cboDigitalBillChannels.Location = new System.Drawing.Point(203, 336);
            this.cboDigitalBillChannels.Name = "cboDigitalBillChannels";
            this.cboDigitalBillChannels.SearchParamFn = null;
            this.cboDigitalBillChannels.SelectedItems = null;
            this.cboDigitalBillChannels.SelectedObject = null;
            this.cboDigitalBillChannels.Size = new System.Drawing.Size(282, 27);
            this.cboDigitalBillChannels.TabIndex = 9;
            this.cboDigitalBillChannels.TextAll = "";
            // 
            // SystemSettingPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 504);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "SystemSettingPage";
            this.Text = "ការកំណត់ប្រព័ន្ធ";
            this.Load += new System.EventHandler(this.SystemSettingPage_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordExpireDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarningChangePasswordDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordMinAge)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBillChannelToolTip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
