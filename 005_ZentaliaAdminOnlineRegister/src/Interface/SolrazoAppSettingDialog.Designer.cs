namespace Zentalia.AdminOnlineRegister.Interface
{
    partial class SolrazoAppSettingDialog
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolrazoAppSettingDialog));
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.txtPrefixInvoiceNo = new System.Windows.Forms.TextBox();
            this.txtVersionNumber = new System.Windows.Forms.TextBox();
            this.lblVersionNumber = new Zentalia.Component.ExLabel();
            this.lblHotlineContact = new Zentalia.Component.ExLabel();
            this.lblPrefixInvoiceNo = new Zentalia.Component.ExLabel();
            this.chkShowRequestTimelineDate = new System.Windows.Forms.CheckBox();
            this.chkLinkConsumerWhenRequestCompleted = new System.Windows.Forms.CheckBox();
            this.chkIsUnderMaintenance = new System.Windows.Forms.CheckBox();
            this.txtHotlineContact = new System.Windows.Forms.TextBox();
            this.txtAppStoreUrl = new System.Windows.Forms.TextBox();
            this.txtPlayStoreUrl = new System.Windows.Forms.TextBox();
            this.lblAppStoreUrl = new Zentalia.Component.ExLabel();
            this.lblPlayStoreUrl = new Zentalia.Component.ExLabel();
            this.lblVersionSetting = new Zentalia.Component.ExLabel();
            this.lblOnlinePaymentSettingFromEDCAPP = new Zentalia.Component.ExLabel();
            this.chkPayExceedAmountOnEDCAPP = new System.Windows.Forms.CheckBox();
            this.chkIsIdLinkManyPhoneNum = new System.Windows.Forms.CheckBox();
            this.chkExpandListSOLRAZOBranch = new System.Windows.Forms.CheckBox();
            this.chkAllowToChoosePrintingBill = new System.Windows.Forms.CheckBox();
            this.chkDefaultDigitalBillTemplate = new System.Windows.Forms.CheckBox();
            this.lblDigitalBillAttentionMsg = new Zentalia.Component.ExLabel();
            this.txtDigitalBillAttentionMsg = new System.Windows.Forms.TextBox();
            this.tabSetting = new System.Windows.Forms.TabControl();
            this.__tabGeneralSetting = new System.Windows.Forms.TabPage();
            this.exLabel5 = new Zentalia.Component.ExLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.__lblOtpValue = new Zentalia.Component.ExLabel();
            this.__lblReset = new Zentalia.Component.ExLabel();
            this.__lblCopyOtpValue = new Zentalia.Component.ExLabel();
            this.lblDefaultPhoneNumber = new Zentalia.Component.ExLabel();
            this.txtDefaultPhoneNumber = new System.Windows.Forms.TextBox();
            this.tabDigitalBillSetting = new System.Windows.Forms.TabPage();
            this.lblResetCredentialJObjectBillTemplate = new Zentalia.Component.ExLabel();
            this.cboBlockJObjectBillTemplateId = new Zentalia.Component.ExSearchCombo();
            this.lblBlockJObjectBillTemplate = new Zentalia.Component.ExLabel();
            this.lblUnblockJObjectBillTemplate = new Zentalia.Component.ExLabel();
            this.cboUnblockJObjectBillTemplateId = new Zentalia.Component.ExSearchCombo();
            this.cboResetCredentialJObjectBillTemplateId = new Zentalia.Component.ExSearchCombo();
            this.txtDefaultEmailLimittedCount = new System.Windows.Forms.NumericUpDown();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtDigitalBillDeactivateMessage = new System.Windows.Forms.TextBox();
            this.exLabel4 = new Zentalia.Component.ExLabel();
            this.exLabel3 = new Zentalia.Component.ExLabel();
            this.lblActivateDBillAttempt = new Zentalia.Component.ExLabel();
            this.panelActivateDBillAttempt = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPeriod = new System.Windows.Forms.NumericUpDown();
            this.txtInterval = new System.Windows.Forms.NumericUpDown();
            this.lblDefaultEmailLimittedCount = new Zentalia.Component.ExLabel();
            this.chkIsEnableTermAndCondition = new System.Windows.Forms.CheckBox();
            this.lblBanDigitalBillTemplate = new Zentalia.Component.ExLabel();
            this.cboUnbanNFTemplate = new Zentalia.Component.ExSearchCombo();
            this.lblUnbanDigitalBillTemplate = new Zentalia.Component.ExLabel();
            this.lblDisableDigitalBillTemplate = new Zentalia.Component.ExLabel();
            this.lblEnableDigitalBillTemplate = new Zentalia.Component.ExLabel();
            this.cboEnableNFTemplate = new Zentalia.Component.ExSearchCombo();
            this.cboDisableNFTemplate = new Zentalia.Component.ExSearchCombo();
            this.cboBanNFTemplate = new Zentalia.Component.ExSearchCombo();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.__tabGeneralSetting.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabDigitalBillSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultEmailLimittedCount)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelActivateDBillAttempt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabSetting);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(851, 553);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 516);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(849, 36);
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
            this.flowLayoutPanel3.Size = new System.Drawing.Size(709, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(632, 3);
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
            this.btnSave.Location = new System.Drawing.Point(528, 3);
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
            // txtPrefixInvoiceNo
            // 
            this.txtPrefixInvoiceNo.Location = new System.Drawing.Point(199, 49);
            this.txtPrefixInvoiceNo.Name = "txtPrefixInvoiceNo";
            this.txtPrefixInvoiceNo.Size = new System.Drawing.Size(220, 27);
            this.txtPrefixInvoiceNo.TabIndex = 1;
            // 
            // txtVersionNumber
            // 
            this.txtVersionNumber.Location = new System.Drawing.Point(199, 398);
            this.txtVersionNumber.Name = "txtVersionNumber";
            this.txtVersionNumber.Size = new System.Drawing.Size(220, 27);
            this.txtVersionNumber.TabIndex = 10;
            // 
            // lblVersionNumber
            // 
            this.lblVersionNumber.AutoSize = true;
            this.lblVersionNumber.Location = new System.Drawing.Point(14, 401);
            this.lblVersionNumber.Margin = new System.Windows.Forms.Padding(2);
            this.lblVersionNumber.Name = "lblVersionNumber";
            this.lblVersionNumber.Required = true;
            this.lblVersionNumber.Size = new System.Drawing.Size(68, 19);
            this.lblVersionNumber.TabIndex = 43;
            this.lblVersionNumber.Text = "ជំនាន់កម្មវិធី";
            // 
            // lblHotlineContact
            // 
            this.lblHotlineContact.AutoSize = true;
            this.lblHotlineContact.Location = new System.Drawing.Point(14, 21);
            this.lblHotlineContact.Margin = new System.Windows.Forms.Padding(2);
            this.lblHotlineContact.Name = "lblHotlineContact";
            this.lblHotlineContact.Required = true;
            this.lblHotlineContact.Size = new System.Drawing.Size(71, 19);
            this.lblHotlineContact.TabIndex = 44;
            this.lblHotlineContact.Text = "លេខ Hotline";
            // 
            // lblPrefixInvoiceNo
            // 
            this.lblPrefixInvoiceNo.AutoSize = true;
            this.lblPrefixInvoiceNo.Location = new System.Drawing.Point(14, 52);
            this.lblPrefixInvoiceNo.Margin = new System.Windows.Forms.Padding(2);
            this.lblPrefixInvoiceNo.Name = "lblPrefixInvoiceNo";
            this.lblPrefixInvoiceNo.Required = true;
            this.lblPrefixInvoiceNo.Size = new System.Drawing.Size(144, 19);
            this.lblPrefixInvoiceNo.TabIndex = 44;
            this.lblPrefixInvoiceNo.Text = "លេខវិក្កយបត្រ (ភ្ជាប់គណនី)";
            // 
            // chkShowRequestTimelineDate
            // 
            this.chkShowRequestTimelineDate.AutoSize = true;
            this.chkShowRequestTimelineDate.Location = new System.Drawing.Point(199, 136);
            this.chkShowRequestTimelineDate.Name = "chkShowRequestTimelineDate";
            this.chkShowRequestTimelineDate.Size = new System.Drawing.Size(174, 23);
            this.chkShowRequestTimelineDate.TabIndex = 4;
            this.chkShowRequestTimelineDate.Text = "បង្ហាញកាលបរិច្ឆេទលើ Timeline";
            this.chkShowRequestTimelineDate.UseVisualStyleBackColor = true;
            // 
            // chkLinkConsumerWhenRequestCompleted
            // 
            this.chkLinkConsumerWhenRequestCompleted.AutoSize = true;
            this.chkLinkConsumerWhenRequestCompleted.Location = new System.Drawing.Point(199, 108);
            this.chkLinkConsumerWhenRequestCompleted.Name = "chkLinkConsumerWhenRequestCompleted";
            this.chkLinkConsumerWhenRequestCompleted.Size = new System.Drawing.Size(194, 23);
            this.chkLinkConsumerWhenRequestCompleted.TabIndex = 3;
            this.chkLinkConsumerWhenRequestCompleted.Text = "ភ្ជាប់គណនី ស្ថានភាពសំណើរួចរាល់";
            this.chkLinkConsumerWhenRequestCompleted.UseVisualStyleBackColor = true;
            // 
            // chkIsUnderMaintenance
            // 
            this.chkIsUnderMaintenance.AutoSize = true;
            this.chkIsUnderMaintenance.Location = new System.Drawing.Point(199, 82);
            this.chkIsUnderMaintenance.Name = "chkIsUnderMaintenance";
            this.chkIsUnderMaintenance.Size = new System.Drawing.Size(144, 23);
            this.chkIsUnderMaintenance.TabIndex = 2;
            this.chkIsUnderMaintenance.Text = "ប្រព័ន្ធស្ថិតក្រោមការថែទាំ";
            this.chkIsUnderMaintenance.UseVisualStyleBackColor = true;
            // 
            // txtHotlineContact
            // 
            this.txtHotlineContact.Location = new System.Drawing.Point(199, 18);
            this.txtHotlineContact.Name = "txtHotlineContact";
            this.txtHotlineContact.Size = new System.Drawing.Size(220, 27);
            this.txtHotlineContact.TabIndex = 0;
            // 
            // txtAppStoreUrl
            // 
            this.txtAppStoreUrl.Location = new System.Drawing.Point(199, 429);
            this.txtAppStoreUrl.Name = "txtAppStoreUrl";
            this.txtAppStoreUrl.Size = new System.Drawing.Size(220, 27);
            this.txtAppStoreUrl.TabIndex = 11;
            // 
            // txtPlayStoreUrl
            // 
            this.txtPlayStoreUrl.Location = new System.Drawing.Point(602, 428);
            this.txtPlayStoreUrl.Name = "txtPlayStoreUrl";
            this.txtPlayStoreUrl.Size = new System.Drawing.Size(220, 27);
            this.txtPlayStoreUrl.TabIndex = 12;
            // 
            // lblAppStoreUrl
            // 
            this.lblAppStoreUrl.AutoSize = true;
            this.lblAppStoreUrl.Location = new System.Drawing.Point(14, 432);
            this.lblAppStoreUrl.Margin = new System.Windows.Forms.Padding(2);
            this.lblAppStoreUrl.Name = "lblAppStoreUrl";
            this.lblAppStoreUrl.Required = true;
            this.lblAppStoreUrl.Size = new System.Drawing.Size(60, 19);
            this.lblAppStoreUrl.TabIndex = 52;
            this.lblAppStoreUrl.Text = "App Store";
            // 
            // lblPlayStoreUrl
            // 
            this.lblPlayStoreUrl.AutoSize = true;
            this.lblPlayStoreUrl.Location = new System.Drawing.Point(440, 432);
            this.lblPlayStoreUrl.Margin = new System.Windows.Forms.Padding(2);
            this.lblPlayStoreUrl.Name = "lblPlayStoreUrl";
            this.lblPlayStoreUrl.Required = true;
            this.lblPlayStoreUrl.Size = new System.Drawing.Size(62, 19);
            this.lblPlayStoreUrl.TabIndex = 53;
            this.lblPlayStoreUrl.Text = "Play Store";
            // 
            // lblVersionSetting
            // 
            this.lblVersionSetting.AutoSize = true;
            this.lblVersionSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblVersionSetting.Location = new System.Drawing.Point(14, 373);
            this.lblVersionSetting.Margin = new System.Windows.Forms.Padding(2);
            this.lblVersionSetting.Name = "lblVersionSetting";
            this.lblVersionSetting.Required = false;
            this.lblVersionSetting.Size = new System.Drawing.Size(103, 19);
            this.lblVersionSetting.TabIndex = 41;
            this.lblVersionSetting.Text = "ការកំណត់ផ្សេងៗ";
            // 
            // lblOnlinePaymentSettingFromEDCAPP
            // 
            this.lblOnlinePaymentSettingFromEDCAPP.AutoSize = true;
            this.lblOnlinePaymentSettingFromEDCAPP.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnlinePaymentSettingFromEDCAPP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblOnlinePaymentSettingFromEDCAPP.Location = new System.Drawing.Point(14, 232);
            this.lblOnlinePaymentSettingFromEDCAPP.Margin = new System.Windows.Forms.Padding(2);
            this.lblOnlinePaymentSettingFromEDCAPP.Name = "lblOnlinePaymentSettingFromEDCAPP";
            this.lblOnlinePaymentSettingFromEDCAPP.Required = false;
            this.lblOnlinePaymentSettingFromEDCAPP.Size = new System.Drawing.Size(202, 19);
            this.lblOnlinePaymentSettingFromEDCAPP.TabIndex = 54;
            this.lblOnlinePaymentSettingFromEDCAPP.Text = "ការបង់ប្រាក់តាមធនាគារពី SOLRAZO APP";
            // 
            // chkPayExceedAmountOnEDCAPP
            // 
            this.chkPayExceedAmountOnEDCAPP.AutoSize = true;
            this.chkPayExceedAmountOnEDCAPP.Location = new System.Drawing.Point(199, 257);
            this.chkPayExceedAmountOnEDCAPP.Name = "chkPayExceedAmountOnEDCAPP";
            this.chkPayExceedAmountOnEDCAPP.Size = new System.Drawing.Size(149, 23);
            this.chkPayExceedAmountOnEDCAPP.TabIndex = 7;
            this.chkPayExceedAmountOnEDCAPP.Text = "អនុញ្ញាតឲ្យបង់ប្រាក់លើស";
            this.chkPayExceedAmountOnEDCAPP.UseVisualStyleBackColor = true;
            // 
            // chkIsIdLinkManyPhoneNum
            // 
            this.chkIsIdLinkManyPhoneNum.AutoSize = true;
            this.chkIsIdLinkManyPhoneNum.Location = new System.Drawing.Point(199, 165);
            this.chkIsIdLinkManyPhoneNum.Name = "chkIsIdLinkManyPhoneNum";
            this.chkIsIdLinkManyPhoneNum.Size = new System.Drawing.Size(247, 23);
            this.chkIsIdLinkManyPhoneNum.TabIndex = 5;
            this.chkIsIdLinkManyPhoneNum.Text = "ID មួយអាចចុះឈ្មោះប្រើប្រាស់បានច្រើនគណនី";
            this.chkIsIdLinkManyPhoneNum.UseVisualStyleBackColor = true;
            // 
            // chkExpandListSOLRAZOBranch
            // 
            this.chkExpandListSOLRAZOBranch.AutoSize = true;
            this.chkExpandListSOLRAZOBranch.Location = new System.Drawing.Point(199, 194);
            this.chkExpandListSOLRAZOBranch.Name = "chkExpandListSOLRAZOBranch";
            this.chkExpandListSOLRAZOBranch.Size = new System.Drawing.Size(325, 23);
            this.chkExpandListSOLRAZOBranch.TabIndex = 6;
            this.chkExpandListSOLRAZOBranch.Text = "ពន្លាសាខា Northwind (ពេលជ្រើសរើសសាខាក្នុងស្នើសេវាកម្ម)";
            this.chkExpandListSOLRAZOBranch.UseVisualStyleBackColor = true;
            // 
            // chkAllowToChoosePrintingBill
            // 
            this.chkAllowToChoosePrintingBill.AutoSize = true;
            this.chkAllowToChoosePrintingBill.Location = new System.Drawing.Point(184, 167);
            this.chkAllowToChoosePrintingBill.Name = "chkAllowToChoosePrintingBill";
            this.chkAllowToChoosePrintingBill.Size = new System.Drawing.Size(220, 23);
            this.chkAllowToChoosePrintingBill.TabIndex = 4;
            this.chkAllowToChoosePrintingBill.Text = "បង្ហាញជម្រើស យក ឬមិនយកវិ. ពីភ្នាក់ងារ";
            this.chkAllowToChoosePrintingBill.UseVisualStyleBackColor = true;
            // 
            // chkDefaultDigitalBillTemplate
            // 
            this.chkDefaultDigitalBillTemplate.AutoSize = true;
            this.chkDefaultDigitalBillTemplate.Location = new System.Drawing.Point(184, 111);
            this.chkDefaultDigitalBillTemplate.Name = "chkDefaultDigitalBillTemplate";
            this.chkDefaultDigitalBillTemplate.Size = new System.Drawing.Size(168, 23);
            this.chkDefaultDigitalBillTemplate.TabIndex = 2;
            this.chkDefaultDigitalBillTemplate.Text = "បង្ហាញទម្រង់វិក្កយបត្រឌីជីថល";
            this.chkDefaultDigitalBillTemplate.UseVisualStyleBackColor = true;
            // 
            // lblDigitalBillAttentionMsg
            // 
            this.lblDigitalBillAttentionMsg.AutoSize = true;
            this.lblDigitalBillAttentionMsg.Location = new System.Drawing.Point(11, 281);
            this.lblDigitalBillAttentionMsg.Margin = new System.Windows.Forms.Padding(2);
            this.lblDigitalBillAttentionMsg.Name = "lblDigitalBillAttentionMsg";
            this.lblDigitalBillAttentionMsg.Required = false;
            this.lblDigitalBillAttentionMsg.Size = new System.Drawing.Size(113, 19);
            this.lblDigitalBillAttentionMsg.TabIndex = 61;
            this.lblDigitalBillAttentionMsg.Text = "សារវិក្កយបត្រឌីជីថល";
            // 
            // txtDigitalBillAttentionMsg
            // 
            this.txtDigitalBillAttentionMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDigitalBillAttentionMsg.Location = new System.Drawing.Point(0, 0);
            this.txtDigitalBillAttentionMsg.Margin = new System.Windows.Forms.Padding(0);
            this.txtDigitalBillAttentionMsg.Multiline = true;
            this.txtDigitalBillAttentionMsg.Name = "txtDigitalBillAttentionMsg";
            this.txtDigitalBillAttentionMsg.Size = new System.Drawing.Size(630, 156);
            this.txtDigitalBillAttentionMsg.TabIndex = 0;
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.__tabGeneralSetting);
            this.tabSetting.Controls.Add(this.tabDigitalBillSetting);
            this.tabSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSetting.Location = new System.Drawing.Point(1, 1);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.SelectedIndex = 0;
            this.tabSetting.Size = new System.Drawing.Size(849, 515);
            this.tabSetting.TabIndex = 63;
            // 
            // __tabGeneralSetting
            // 
            this.__tabGeneralSetting.Controls.Add(this.exLabel5);
            this.__tabGeneralSetting.Controls.Add(this.flowLayoutPanel4);
            this.__tabGeneralSetting.Controls.Add(this.lblDefaultPhoneNumber);
            this.__tabGeneralSetting.Controls.Add(this.txtDefaultPhoneNumber);
            this.__tabGeneralSetting.Controls.Add(this.lblPlayStoreUrl);
            this.__tabGeneralSetting.Controls.Add(this.chkExpandListSOLRAZOBranch);
            this.__tabGeneralSetting.Controls.Add(this.lblAppStoreUrl);
            this.__tabGeneralSetting.Controls.Add(this.txtPrefixInvoiceNo);
            this.__tabGeneralSetting.Controls.Add(this.txtPlayStoreUrl);
            this.__tabGeneralSetting.Controls.Add(this.chkIsIdLinkManyPhoneNum);
            this.__tabGeneralSetting.Controls.Add(this.txtAppStoreUrl);
            this.__tabGeneralSetting.Controls.Add(this.lblHotlineContact);
            this.__tabGeneralSetting.Controls.Add(this.lblVersionNumber);
            this.__tabGeneralSetting.Controls.Add(this.chkPayExceedAmountOnEDCAPP);
            this.__tabGeneralSetting.Controls.Add(this.txtVersionNumber);
            this.__tabGeneralSetting.Controls.Add(this.lblPrefixInvoiceNo);
            this.__tabGeneralSetting.Controls.Add(this.lblVersionSetting);
            this.__tabGeneralSetting.Controls.Add(this.lblOnlinePaymentSettingFromEDCAPP);
            this.__tabGeneralSetting.Controls.Add(this.chkShowRequestTimelineDate);
            this.__tabGeneralSetting.Controls.Add(this.chkLinkConsumerWhenRequestCompleted);
            this.__tabGeneralSetting.Controls.Add(this.chkIsUnderMaintenance);
            this.__tabGeneralSetting.Controls.Add(this.txtHotlineContact);
            this.__tabGeneralSetting.Location = new System.Drawing.Point(4, 28);
            this.__tabGeneralSetting.Name = "__tabGeneralSetting";
            this.__tabGeneralSetting.Padding = new System.Windows.Forms.Padding(3);
            this.__tabGeneralSetting.Size = new System.Drawing.Size(841, 483);
            this.__tabGeneralSetting.TabIndex = 0;
            this.__tabGeneralSetting.Text = "ការកំណត់ទូទៅ";
            this.__tabGeneralSetting.UseVisualStyleBackColor = true;
            // 
            // exLabel5
            // 
            this.exLabel5.AutoSize = true;
            this.exLabel5.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.exLabel5.Location = new System.Drawing.Point(14, 293);
            this.exLabel5.Margin = new System.Windows.Forms.Padding(2);
            this.exLabel5.Name = "exLabel5";
            this.exLabel5.Required = false;
            this.exLabel5.Size = new System.Drawing.Size(147, 19);
            this.exLabel5.TabIndex = 60;
            this.exLabel5.Text = "ការកំណត់សុវត្តិភាពប្រព័ន្ធ";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.label5);
            this.flowLayoutPanel4.Controls.Add(this.__lblOtpValue);
            this.flowLayoutPanel4.Controls.Add(this.__lblReset);
            this.flowLayoutPanel4.Controls.Add(this.__lblCopyOtpValue);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(340, 318);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(184, 29);
            this.flowLayoutPanel4.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 5);
            this.label5.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 19);
            this.label5.TabIndex = 61;
            this.label5.Text = "/";
            // 
            // __lblOtpValue
            // 
            this.__lblOtpValue.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__lblOtpValue.ForeColor = System.Drawing.Color.DimGray;
            this.__lblOtpValue.Location = new System.Drawing.Point(12, 1);
            this.__lblOtpValue.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.__lblOtpValue.Name = "__lblOtpValue";
            this.__lblOtpValue.Required = false;
            this.__lblOtpValue.Size = new System.Drawing.Size(32, 24);
            this.__lblOtpValue.TabIndex = 57;
            this.__lblOtpValue.Text = "0093";
            this.__lblOtpValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // __lblReset
            // 
            this.__lblReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.__lblReset.Image = ((System.Drawing.Image)(resources.GetObject("__lblReset.Image")));
            this.__lblReset.Location = new System.Drawing.Point(44, 5);
            this.__lblReset.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.__lblReset.Name = "__lblReset";
            this.__lblReset.Required = false;
            this.__lblReset.Size = new System.Drawing.Size(19, 19);
            this.__lblReset.TabIndex = 60;
            // 
            // __lblCopyOtpValue
            // 
            this.__lblCopyOtpValue.AutoSize = true;
            this.__lblCopyOtpValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.__lblCopyOtpValue.ForeColor = System.Drawing.Color.DimGray;
            this.__lblCopyOtpValue.Image = ((System.Drawing.Image)(resources.GetObject("__lblCopyOtpValue.Image")));
            this.__lblCopyOtpValue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.__lblCopyOtpValue.Location = new System.Drawing.Point(63, 5);
            this.__lblCopyOtpValue.Margin = new System.Windows.Forms.Padding(0, 5, 2, 2);
            this.__lblCopyOtpValue.Name = "__lblCopyOtpValue";
            this.__lblCopyOtpValue.Required = false;
            this.__lblCopyOtpValue.Size = new System.Drawing.Size(21, 19);
            this.__lblCopyOtpValue.TabIndex = 59;
            this.__lblCopyOtpValue.Text = "   ";
            // 
            // lblDefaultPhoneNumber
            // 
            this.lblDefaultPhoneNumber.AutoSize = true;
            this.lblDefaultPhoneNumber.Location = new System.Drawing.Point(14, 321);
            this.lblDefaultPhoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.lblDefaultPhoneNumber.Name = "lblDefaultPhoneNumber";
            this.lblDefaultPhoneNumber.Required = true;
            this.lblDefaultPhoneNumber.Size = new System.Drawing.Size(168, 19);
            this.lblDefaultPhoneNumber.TabIndex = 56;
            this.lblDefaultPhoneNumber.Text = "លេខទូរស័ព្ទ / OTP សម្រាប់ Store";
            // 
            // txtDefaultPhoneNumber
            // 
            this.txtDefaultPhoneNumber.Location = new System.Drawing.Point(199, 318);
            this.txtDefaultPhoneNumber.Name = "txtDefaultPhoneNumber";
            this.txtDefaultPhoneNumber.Size = new System.Drawing.Size(137, 27);
            this.txtDefaultPhoneNumber.TabIndex = 8;
            // 
            // tabDigitalBillSetting
            // 
            this.tabDigitalBillSetting.Controls.Add(this.lblResetCredentialJObjectBillTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.cboBlockJObjectBillTemplateId);
            this.tabDigitalBillSetting.Controls.Add(this.lblBlockJObjectBillTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.lblUnblockJObjectBillTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.cboUnblockJObjectBillTemplateId);
            this.tabDigitalBillSetting.Controls.Add(this.cboResetCredentialJObjectBillTemplateId);
            this.tabDigitalBillSetting.Controls.Add(this.txtDefaultEmailLimittedCount);
            this.tabDigitalBillSetting.Controls.Add(this.tabControl);
            this.tabDigitalBillSetting.Controls.Add(this.exLabel4);
            this.tabDigitalBillSetting.Controls.Add(this.exLabel3);
            this.tabDigitalBillSetting.Controls.Add(this.lblActivateDBillAttempt);
            this.tabDigitalBillSetting.Controls.Add(this.panelActivateDBillAttempt);
            this.tabDigitalBillSetting.Controls.Add(this.lblDefaultEmailLimittedCount);
            this.tabDigitalBillSetting.Controls.Add(this.chkIsEnableTermAndCondition);
            this.tabDigitalBillSetting.Controls.Add(this.lblBanDigitalBillTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.cboUnbanNFTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.lblUnbanDigitalBillTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.lblDisableDigitalBillTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.lblEnableDigitalBillTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.cboEnableNFTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.cboDisableNFTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.cboBanNFTemplate);
            this.tabDigitalBillSetting.Controls.Add(this.lblDigitalBillAttentionMsg);
            this.tabDigitalBillSetting.Controls.Add(this.chkAllowToChoosePrintingBill);
            this.tabDigitalBillSetting.Controls.Add(this.chkDefaultDigitalBillTemplate);
            this.tabDigitalBillSetting.Location = new System.Drawing.Point(4, 28);
            this.tabDigitalBillSetting.Name = "tabDigitalBillSetting";
            this.tabDigitalBillSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabDigitalBillSetting.Size = new System.Drawing.Size(841, 483);
            this.tabDigitalBillSetting.TabIndex = 1;
            this.tabDigitalBillSetting.Text = "ការកំណត់វិក្កយបត្រឌីជីថល";
            this.tabDigitalBillSetting.UseVisualStyleBackColor = true;
            // 
            // lblResetCredentialJObjectBillTemplate
            // 
            this.lblResetCredentialJObjectBillTemplate.AutoSize = true;
            this.lblResetCredentialJObjectBillTemplate.Location = new System.Drawing.Point(411, 231);
            this.lblResetCredentialJObjectBillTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblResetCredentialJObjectBillTemplate.Name = "lblResetCredentialJObjectBillTemplate";
            this.lblResetCredentialJObjectBillTemplate.Required = true;
            this.lblResetCredentialJObjectBillTemplate.Size = new System.Drawing.Size(209, 19);
            this.lblResetCredentialJObjectBillTemplate.TabIndex = 85;
            this.lblResetCredentialJObjectBillTemplate.Text = "គំរូសារកំណត់តំណភ្ជាប់ទិន្នន័យវិ. ឡើងវិញ";
            // 
            // cboBlockJObjectBillTemplateId
            // 
            this.cboBlockJObjectBillTemplateId.Choose = "";
            this.cboBlockJObjectBillTemplateId.CustomSearchForm = null;
            this.cboBlockJObjectBillTemplateId.DataSourceFn = null;
            this.cboBlockJObjectBillTemplateId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBlockJObjectBillTemplateId.ExtDataSourceFn = null;
            this.cboBlockJObjectBillTemplateId.ExtSearchParamFn = null;
            this.cboBlockJObjectBillTemplateId.FormattingEnabled = true;
            this.cboBlockJObjectBillTemplateId.IsGirdViewColumn = false;
            this.cboBlockJObjectBillTemplateId.LoadAll = true;
            this.cboBlockJObjectBillTemplateId.Location = new System.Drawing.Point(622, 196);
            this.cboBlockJObjectBillTemplateId.Margin = new System.Windows.Forms.Padding(1);
            this.cboBlockJObjectBillTemplateId.Name = "cboBlockJObjectBillTemplateId";
            this.cboBlockJObjectBillTemplateId.SearchParamFn = null;
            this.cboBlockJObjectBillTemplateId.SelectedItems = null;
            this.cboBlockJObjectBillTemplateId.SelectedObject = null;
            this.cboBlockJObjectBillTemplateId.ShowAll = false;
            this.cboBlockJObjectBillTemplateId.Size = new System.Drawing.Size(200, 27);
            this.cboBlockJObjectBillTemplateId.TabIndex = 10;
            this.cboBlockJObjectBillTemplateId.TextAll = "";
            // 
            // lblBlockJObjectBillTemplate
            // 
            this.lblBlockJObjectBillTemplate.AutoSize = true;
            this.lblBlockJObjectBillTemplate.Location = new System.Drawing.Point(411, 200);
            this.lblBlockJObjectBillTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblBlockJObjectBillTemplate.Name = "lblBlockJObjectBillTemplate";
            this.lblBlockJObjectBillTemplate.Required = true;
            this.lblBlockJObjectBillTemplate.Size = new System.Drawing.Size(120, 19);
            this.lblBlockJObjectBillTemplate.TabIndex = 84;
            this.lblBlockJObjectBillTemplate.Text = "គំរូសារបើក (ទាំងស្រុង)";
            // 
            // lblUnblockJObjectBillTemplate
            // 
            this.lblUnblockJObjectBillTemplate.AutoSize = true;
            this.lblUnblockJObjectBillTemplate.Location = new System.Drawing.Point(411, 169);
            this.lblUnblockJObjectBillTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblUnblockJObjectBillTemplate.Name = "lblUnblockJObjectBillTemplate";
            this.lblUnblockJObjectBillTemplate.Required = true;
            this.lblUnblockJObjectBillTemplate.Size = new System.Drawing.Size(61, 19);
            this.lblUnblockJObjectBillTemplate.TabIndex = 83;
            this.lblUnblockJObjectBillTemplate.Text = "គំរូសារបិទ";
            // 
            // cboUnblockJObjectBillTemplateId
            // 
            this.cboUnblockJObjectBillTemplateId.Choose = "";
            this.cboUnblockJObjectBillTemplateId.CustomSearchForm = null;
            this.cboUnblockJObjectBillTemplateId.DataSourceFn = null;
            this.cboUnblockJObjectBillTemplateId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnblockJObjectBillTemplateId.ExtDataSourceFn = null;
            this.cboUnblockJObjectBillTemplateId.ExtSearchParamFn = null;
            this.cboUnblockJObjectBillTemplateId.FormattingEnabled = true;
            this.cboUnblockJObjectBillTemplateId.IsGirdViewColumn = false;
            this.cboUnblockJObjectBillTemplateId.LoadAll = true;
            this.cboUnblockJObjectBillTemplateId.Location = new System.Drawing.Point(622, 165);
            this.cboUnblockJObjectBillTemplateId.Name = "cboUnblockJObjectBillTemplateId";
            this.cboUnblockJObjectBillTemplateId.SearchParamFn = null;
            this.cboUnblockJObjectBillTemplateId.SelectedItems = null;
            this.cboUnblockJObjectBillTemplateId.SelectedObject = null;
            this.cboUnblockJObjectBillTemplateId.ShowAll = false;
            this.cboUnblockJObjectBillTemplateId.Size = new System.Drawing.Size(200, 27);
            this.cboUnblockJObjectBillTemplateId.TabIndex = 9;
            this.cboUnblockJObjectBillTemplateId.TextAll = "";
            // 
            // cboResetCredentialJObjectBillTemplateId
            // 
            this.cboResetCredentialJObjectBillTemplateId.Choose = "";
            this.cboResetCredentialJObjectBillTemplateId.CustomSearchForm = null;
            this.cboResetCredentialJObjectBillTemplateId.DataSourceFn = null;
            this.cboResetCredentialJObjectBillTemplateId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResetCredentialJObjectBillTemplateId.ExtDataSourceFn = null;
            this.cboResetCredentialJObjectBillTemplateId.ExtSearchParamFn = null;
            this.cboResetCredentialJObjectBillTemplateId.FormattingEnabled = true;
            this.cboResetCredentialJObjectBillTemplateId.IsGirdViewColumn = false;
            this.cboResetCredentialJObjectBillTemplateId.LoadAll = true;
            this.cboResetCredentialJObjectBillTemplateId.Location = new System.Drawing.Point(622, 227);
            this.cboResetCredentialJObjectBillTemplateId.Margin = new System.Windows.Forms.Padding(1);
            this.cboResetCredentialJObjectBillTemplateId.Name = "cboResetCredentialJObjectBillTemplateId";
            this.cboResetCredentialJObjectBillTemplateId.SearchParamFn = null;
            this.cboResetCredentialJObjectBillTemplateId.SelectedItems = null;
            this.cboResetCredentialJObjectBillTemplateId.SelectedObject = null;
            this.cboResetCredentialJObjectBillTemplateId.ShowAll = false;
            this.cboResetCredentialJObjectBillTemplateId.Size = new System.Drawing.Size(200, 27);
            this.cboResetCredentialJObjectBillTemplateId.TabIndex = 11;
            this.cboResetCredentialJObjectBillTemplateId.TextAll = "";
            // 
            // txtDefaultEmailLimittedCount
            // 
            this.txtDefaultEmailLimittedCount.Location = new System.Drawing.Point(184, 41);
            this.txtDefaultEmailLimittedCount.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.txtDefaultEmailLimittedCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtDefaultEmailLimittedCount.Name = "txtDefaultEmailLimittedCount";
            this.txtDefaultEmailLimittedCount.Size = new System.Drawing.Size(200, 27);
            this.txtDefaultEmailLimittedCount.TabIndex = 0;
            this.txtDefaultEmailLimittedCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(184, 272);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(638, 188);
            this.tabControl.TabIndex = 12;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtDigitalBillAttentionMsg);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(630, 156);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "បើកមុខងារវិ. ឌីជីថល";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtDigitalBillDeactivateMessage);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(630, 156);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "បិទមុខងារវិ. ឌីជីថល";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtDigitalBillDeactivateMessage
            // 
            this.txtDigitalBillDeactivateMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDigitalBillDeactivateMessage.Location = new System.Drawing.Point(0, 0);
            this.txtDigitalBillDeactivateMessage.Multiline = true;
            this.txtDigitalBillDeactivateMessage.Name = "txtDigitalBillDeactivateMessage";
            this.txtDigitalBillDeactivateMessage.Size = new System.Drawing.Size(630, 156);
            this.txtDigitalBillDeactivateMessage.TabIndex = 9;
            // 
            // exLabel4
            // 
            this.exLabel4.AutoSize = true;
            this.exLabel4.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.exLabel4.Location = new System.Drawing.Point(411, 14);
            this.exLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.exLabel4.Name = "exLabel4";
            this.exLabel4.Required = false;
            this.exLabel4.Size = new System.Drawing.Size(143, 19);
            this.exLabel4.TabIndex = 79;
            this.exLabel4.Text = "ការកំណត់សារជួនដំណឹង";
            // 
            // exLabel3
            // 
            this.exLabel3.AutoSize = true;
            this.exLabel3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.exLabel3.Location = new System.Drawing.Point(11, 14);
            this.exLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Required = false;
            this.exLabel3.Size = new System.Drawing.Size(93, 19);
            this.exLabel3.TabIndex = 78;
            this.exLabel3.Text = "ការកំណត់ទូទៅ";
            // 
            // lblActivateDBillAttempt
            // 
            this.lblActivateDBillAttempt.AutoSize = true;
            this.lblActivateDBillAttempt.Location = new System.Drawing.Point(11, 77);
            this.lblActivateDBillAttempt.Margin = new System.Windows.Forms.Padding(2);
            this.lblActivateDBillAttempt.Name = "lblActivateDBillAttempt";
            this.lblActivateDBillAttempt.Required = true;
            this.lblActivateDBillAttempt.Size = new System.Drawing.Size(155, 19);
            this.lblActivateDBillAttempt.TabIndex = 77;
            this.lblActivateDBillAttempt.Text = "រយៈពេលបើកមុខងារវិ. ឌីជីថល";
            // 
            // panelActivateDBillAttempt
            // 
            this.panelActivateDBillAttempt.BackColor = System.Drawing.SystemColors.Window;
            this.panelActivateDBillAttempt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelActivateDBillAttempt.Controls.Add(this.label2);
            this.panelActivateDBillAttempt.Controls.Add(this.label1);
            this.panelActivateDBillAttempt.Controls.Add(this.txtPeriod);
            this.panelActivateDBillAttempt.Controls.Add(this.txtInterval);
            this.panelActivateDBillAttempt.Location = new System.Drawing.Point(184, 72);
            this.panelActivateDBillAttempt.Name = "panelActivateDBillAttempt";
            this.panelActivateDBillAttempt.Size = new System.Drawing.Size(200, 29);
            this.panelActivateDBillAttempt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(177, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 19);
            this.label2.TabIndex = 78;
            this.label2.Text = "ថ្ងៃ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(70, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 19);
            this.label1.TabIndex = 77;
            this.label1.Text = "ដងក្នុង";
            // 
            // txtPeriod
            // 
            this.txtPeriod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPeriod.Location = new System.Drawing.Point(114, 3);
            this.txtPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Size = new System.Drawing.Size(64, 23);
            this.txtPeriod.TabIndex = 1;
            this.txtPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtInterval
            // 
            this.txtInterval.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInterval.Location = new System.Drawing.Point(2, 3);
            this.txtInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(64, 23);
            this.txtInterval.TabIndex = 0;
            this.txtInterval.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDefaultEmailLimittedCount
            // 
            this.lblDefaultEmailLimittedCount.AutoSize = true;
            this.lblDefaultEmailLimittedCount.Location = new System.Drawing.Point(11, 45);
            this.lblDefaultEmailLimittedCount.Margin = new System.Windows.Forms.Padding(2);
            this.lblDefaultEmailLimittedCount.Name = "lblDefaultEmailLimittedCount";
            this.lblDefaultEmailLimittedCount.Required = true;
            this.lblDefaultEmailLimittedCount.Size = new System.Drawing.Size(142, 19);
            this.lblDefaultEmailLimittedCount.TabIndex = 73;
            this.lblDefaultEmailLimittedCount.Text = "ចំនួនអ៊ីមែលទទួលវិ. ឌីជីថល";
            // 
            // chkIsEnableTermAndCondition
            // 
            this.chkIsEnableTermAndCondition.AutoSize = true;
            this.chkIsEnableTermAndCondition.Location = new System.Drawing.Point(184, 138);
            this.chkIsEnableTermAndCondition.Name = "chkIsEnableTermAndCondition";
            this.chkIsEnableTermAndCondition.Size = new System.Drawing.Size(105, 23);
            this.chkIsEnableTermAndCondition.TabIndex = 3;
            this.chkIsEnableTermAndCondition.Text = "បង្ហាញលក្ខខណ្ឌ";
            this.chkIsEnableTermAndCondition.UseVisualStyleBackColor = true;
            // 
            // lblBanDigitalBillTemplate
            // 
            this.lblBanDigitalBillTemplate.AutoSize = true;
            this.lblBanDigitalBillTemplate.Location = new System.Drawing.Point(411, 138);
            this.lblBanDigitalBillTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblBanDigitalBillTemplate.Name = "lblBanDigitalBillTemplate";
            this.lblBanDigitalBillTemplate.Required = true;
            this.lblBanDigitalBillTemplate.Size = new System.Drawing.Size(194, 19);
            this.lblBanDigitalBillTemplate.TabIndex = 70;
            this.lblBanDigitalBillTemplate.Text = "គំរូសារបិទមុខងារវិ. ឌីជីថល (ទាំងស្រុង)";
            // 
            // cboUnbanNFTemplate
            // 
            this.cboUnbanNFTemplate.Choose = "";
            this.cboUnbanNFTemplate.CustomSearchForm = null;
            this.cboUnbanNFTemplate.DataSourceFn = null;
            this.cboUnbanNFTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnbanNFTemplate.ExtDataSourceFn = null;
            this.cboUnbanNFTemplate.ExtSearchParamFn = null;
            this.cboUnbanNFTemplate.FormattingEnabled = true;
            this.cboUnbanNFTemplate.IsGirdViewColumn = false;
            this.cboUnbanNFTemplate.LoadAll = true;
            this.cboUnbanNFTemplate.Location = new System.Drawing.Point(622, 103);
            this.cboUnbanNFTemplate.Margin = new System.Windows.Forms.Padding(1);
            this.cboUnbanNFTemplate.Name = "cboUnbanNFTemplate";
            this.cboUnbanNFTemplate.SearchParamFn = null;
            this.cboUnbanNFTemplate.SelectedItems = null;
            this.cboUnbanNFTemplate.SelectedObject = null;
            this.cboUnbanNFTemplate.ShowAll = false;
            this.cboUnbanNFTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboUnbanNFTemplate.TabIndex = 7;
            this.cboUnbanNFTemplate.TextAll = "";
            // 
            // lblUnbanDigitalBillTemplate
            // 
            this.lblUnbanDigitalBillTemplate.AutoSize = true;
            this.lblUnbanDigitalBillTemplate.Location = new System.Drawing.Point(411, 107);
            this.lblUnbanDigitalBillTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblUnbanDigitalBillTemplate.Name = "lblUnbanDigitalBillTemplate";
            this.lblUnbanDigitalBillTemplate.Required = true;
            this.lblUnbanDigitalBillTemplate.Size = new System.Drawing.Size(120, 19);
            this.lblUnbanDigitalBillTemplate.TabIndex = 68;
            this.lblUnbanDigitalBillTemplate.Text = "គំរូសារបើក (ទាំងស្រុង)";
            // 
            // lblDisableDigitalBillTemplate
            // 
            this.lblDisableDigitalBillTemplate.AutoSize = true;
            this.lblDisableDigitalBillTemplate.Location = new System.Drawing.Point(411, 76);
            this.lblDisableDigitalBillTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblDisableDigitalBillTemplate.Name = "lblDisableDigitalBillTemplate";
            this.lblDisableDigitalBillTemplate.Required = true;
            this.lblDisableDigitalBillTemplate.Size = new System.Drawing.Size(61, 19);
            this.lblDisableDigitalBillTemplate.TabIndex = 67;
            this.lblDisableDigitalBillTemplate.Text = "គំរូសារបិទ";
            // 
            // lblEnableDigitalBillTemplate
            // 
            this.lblEnableDigitalBillTemplate.AutoSize = true;
            this.lblEnableDigitalBillTemplate.Location = new System.Drawing.Point(411, 45);
            this.lblEnableDigitalBillTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblEnableDigitalBillTemplate.Name = "lblEnableDigitalBillTemplate";
            this.lblEnableDigitalBillTemplate.Required = true;
            this.lblEnableDigitalBillTemplate.Size = new System.Drawing.Size(65, 19);
            this.lblEnableDigitalBillTemplate.TabIndex = 66;
            this.lblEnableDigitalBillTemplate.Text = "គំរូសារបើក";
            // 
            // cboEnableNFTemplate
            // 
            this.cboEnableNFTemplate.Choose = "";
            this.cboEnableNFTemplate.CustomSearchForm = null;
            this.cboEnableNFTemplate.DataSourceFn = null;
            this.cboEnableNFTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnableNFTemplate.ExtDataSourceFn = null;
            this.cboEnableNFTemplate.ExtSearchParamFn = null;
            this.cboEnableNFTemplate.FormattingEnabled = true;
            this.cboEnableNFTemplate.IsGirdViewColumn = false;
            this.cboEnableNFTemplate.LoadAll = true;
            this.cboEnableNFTemplate.Location = new System.Drawing.Point(622, 41);
            this.cboEnableNFTemplate.Name = "cboEnableNFTemplate";
            this.cboEnableNFTemplate.SearchParamFn = null;
            this.cboEnableNFTemplate.SelectedItems = null;
            this.cboEnableNFTemplate.SelectedObject = null;
            this.cboEnableNFTemplate.ShowAll = false;
            this.cboEnableNFTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboEnableNFTemplate.TabIndex = 5;
            this.cboEnableNFTemplate.TextAll = "";
            // 
            // cboDisableNFTemplate
            // 
            this.cboDisableNFTemplate.Choose = "";
            this.cboDisableNFTemplate.CustomSearchForm = null;
            this.cboDisableNFTemplate.DataSourceFn = null;
            this.cboDisableNFTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDisableNFTemplate.ExtDataSourceFn = null;
            this.cboDisableNFTemplate.ExtSearchParamFn = null;
            this.cboDisableNFTemplate.FormattingEnabled = true;
            this.cboDisableNFTemplate.IsGirdViewColumn = false;
            this.cboDisableNFTemplate.LoadAll = true;
            this.cboDisableNFTemplate.Location = new System.Drawing.Point(622, 72);
            this.cboDisableNFTemplate.Name = "cboDisableNFTemplate";
            this.cboDisableNFTemplate.SearchParamFn = null;
            this.cboDisableNFTemplate.SelectedItems = null;
            this.cboDisableNFTemplate.SelectedObject = null;
            this.cboDisableNFTemplate.ShowAll = false;
            this.cboDisableNFTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboDisableNFTemplate.TabIndex = 6;
            this.cboDisableNFTemplate.TextAll = "";
            // 
            // cboBanNFTemplate
            // 
            this.cboBanNFTemplate.Choose = "";
            this.cboBanNFTemplate.CustomSearchForm = null;
            this.cboBanNFTemplate.DataSourceFn = null;
            this.cboBanNFTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBanNFTemplate.ExtDataSourceFn = null;
            this.cboBanNFTemplate.ExtSearchParamFn = null;
            this.cboBanNFTemplate.FormattingEnabled = true;
            this.cboBanNFTemplate.IsGirdViewColumn = false;
            this.cboBanNFTemplate.LoadAll = true;
            this.cboBanNFTemplate.Location = new System.Drawing.Point(622, 134);
            this.cboBanNFTemplate.Margin = new System.Windows.Forms.Padding(1);
            this.cboBanNFTemplate.Name = "cboBanNFTemplate";
            this.cboBanNFTemplate.SearchParamFn = null;
            this.cboBanNFTemplate.SelectedItems = null;
            this.cboBanNFTemplate.SelectedObject = null;
            this.cboBanNFTemplate.ShowAll = false;
            this.cboBanNFTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboBanNFTemplate.TabIndex = 8;
            this.cboBanNFTemplate.TextAll = "";
            // 
            // SolrazoAppSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(851, 574);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "SolrazoAppSettingDialog";
            this.Text = "BankDialog";
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tabSetting.ResumeLayout(false);
            this.__tabGeneralSetting.ResumeLayout(false);
            this.__tabGeneralSetting.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tabDigitalBillSetting.ResumeLayout(false);
            this.tabDigitalBillSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultEmailLimittedCount)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panelActivateDBillAttempt.ResumeLayout(false);
            this.panelActivateDBillAttempt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterval)).EndInit();
            this.ResumeLayout(false);
        }

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private System.Windows.Forms.TextBox txtPrefixInvoiceNo;
        private System.Windows.Forms.TextBox txtVersionNumber;
        private Zentalia.Component.ExLabel lblVersionNumber;
        private Zentalia.Component.ExLabel lblPrefixInvoiceNo;
        private Zentalia.Component.ExLabel lblHotlineContact;
        private System.Windows.Forms.CheckBox chkIsUnderMaintenance;
        private System.Windows.Forms.CheckBox chkLinkConsumerWhenRequestCompleted;
        private System.Windows.Forms.CheckBox chkShowRequestTimelineDate;
        private System.Windows.Forms.TextBox txtHotlineContact;
        private Zentalia.Component.ExLabel lblAppStoreUrl;
        private System.Windows.Forms.TextBox txtPlayStoreUrl;
        private System.Windows.Forms.TextBox txtAppStoreUrl;
        private Zentalia.Component.ExLabel lblPlayStoreUrl;
        private Zentalia.Component.ExLabel lblVersionSetting;
        private System.Windows.Forms.CheckBox chkPayExceedAmountOnEDCAPP;
        private Zentalia.Component.ExLabel lblOnlinePaymentSettingFromEDCAPP;
        private System.Windows.Forms.CheckBox chkIsIdLinkManyPhoneNum;
        private System.Windows.Forms.CheckBox chkExpandListSOLRAZOBranch;
        private System.Windows.Forms.CheckBox chkDefaultDigitalBillTemplate;
        private System.Windows.Forms.CheckBox chkAllowToChoosePrintingBill;
        private System.Windows.Forms.TextBox txtDigitalBillAttentionMsg;
        private Zentalia.Component.ExLabel lblDigitalBillAttentionMsg;
        private System.Windows.Forms.TabControl tabSetting;
        private System.Windows.Forms.TabPage __tabGeneralSetting;
        private System.Windows.Forms.TabPage tabDigitalBillSetting;
        private Zentalia.Component.ExLabel lblUnbanDigitalBillTemplate;
        private Zentalia.Component.ExLabel lblDisableDigitalBillTemplate;
        private Zentalia.Component.ExLabel lblEnableDigitalBillTemplate;
        private Zentalia.Component.ExSearchCombo cboEnableNFTemplate;
        private Zentalia.Component.ExSearchCombo cboDisableNFTemplate;
        private Zentalia.Component.ExSearchCombo cboBanNFTemplate;
        private Zentalia.Component.ExLabel lblBanDigitalBillTemplate;
        private Zentalia.Component.ExSearchCombo cboUnbanNFTemplate;
        private System.Windows.Forms.CheckBox chkIsEnableTermAndCondition;
        private Zentalia.Component.ExLabel lblDefaultEmailLimittedCount;
        private Zentalia.Component.ExLabel lblDefaultPhoneNumber;
        private System.Windows.Forms.TextBox txtDefaultPhoneNumber;
        private Zentalia.Component.ExLabel __lblOtpValue;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExLabel __lblCopyOtpValue;
        private Zentalia.Component.ExLabel __lblReset;
        private System.Windows.Forms.TextBox txtDigitalBillDeactivateMessage;
        private System.Windows.Forms.Panel panelActivateDBillAttempt;
        private System.Windows.Forms.NumericUpDown txtInterval;
        private System.Windows.Forms.NumericUpDown txtPeriod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Zentalia.Component.ExLabel lblActivateDBillAttempt;
        private Zentalia.Component.ExLabel exLabel4;
        private Zentalia.Component.ExLabel exLabel3;
        private Zentalia.Component.ExLabel exLabel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.NumericUpDown txtDefaultEmailLimittedCount;
        private Zentalia.Component.ExLabel lblResetCredentialJObjectBillTemplate;
        private Zentalia.Component.ExSearchCombo cboBlockJObjectBillTemplateId;
        private Zentalia.Component.ExLabel lblBlockJObjectBillTemplate;
        private Zentalia.Component.ExLabel lblUnblockJObjectBillTemplate;
        private Zentalia.Component.ExSearchCombo cboUnblockJObjectBillTemplateId;
        private Zentalia.Component.ExSearchCombo cboResetCredentialJObjectBillTemplateId;
    }
}
