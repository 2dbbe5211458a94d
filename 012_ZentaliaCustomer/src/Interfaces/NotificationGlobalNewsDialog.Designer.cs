namespace Zentalia.Customer.Interfaces
{
    partial class NotificationGlobalNewsDialog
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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabMessage = new System.Windows.Forms.TabPage();
            this.tabNF = new System.Windows.Forms.TabControl();
            this.tabNFGeneral = new System.Windows.Forms.TabPage();
            this.lblMessageTitle = new Zentalia.Component.ExLabel();
            this.lblMessageBody = new Zentalia.Component.ExLabel();
            this.txtMessageTitle = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this._lblCountCharater = new Zentalia.Component.ExLabel();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.tabNFKH = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this._lblCountCharater1 = new Zentalia.Component.ExLabel();
            this.txtMessageKH = new System.Windows.Forms.TextBox();
            this.lblMessageTitle_1 = new Zentalia.Component.ExLabel();
            this.lblMessageBody_1 = new Zentalia.Component.ExLabel();
            this.txtSubjectKH = new System.Windows.Forms.TextBox();
            this.tabNFEN = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this._lblCountCharater2 = new Zentalia.Component.ExLabel();
            this.txtMessageEN = new System.Windows.Forms.TextBox();
            this.lblMessageTitle_2 = new Zentalia.Component.ExLabel();
            this.lblMessageBody_2 = new Zentalia.Component.ExLabel();
            this.txtSubjectEN = new System.Windows.Forms.TextBox();
            this.cboRule = new Zentalia.Component.ExSearchCombo();
            this.lblNotificationRule = new Zentalia.Component.ExLabel();
            this.cboNotificationTemplate = new Zentalia.Component.ExSearchCombo();
            this.lblNotificationTemplate = new Zentalia.Component.ExLabel();
            this.dtpSendDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblSendBy = new System.Windows.Forms.Label();
            this.txtSendBy = new System.Windows.Forms.TextBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabMessage.SuspendLayout();
            this.tabNF.SuspendLayout();
            this.tabNFGeneral.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabNFKH.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabNFEN.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabMain);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(780, 535);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 498);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(778, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(638, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(561, 3);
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
            this.btnSave.Location = new System.Drawing.Point(450, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ផ្ញើសារជូនដំណឹង";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabMessage);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(1, 1);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(778, 497);
            this.tabMain.TabIndex = 0;
            // 
            // tabMessage
            // 
            this.tabMessage.Controls.Add(this.tabNF);
            this.tabMessage.Controls.Add(this.cboRule);
            this.tabMessage.Controls.Add(this.lblNotificationRule);
            this.tabMessage.Controls.Add(this.cboNotificationTemplate);
            this.tabMessage.Controls.Add(this.lblNotificationTemplate);
            this.tabMessage.Controls.Add(this.dtpSendDate);
            this.tabMessage.Controls.Add(this.lblDate);
            this.tabMessage.Controls.Add(this.lblSendBy);
            this.tabMessage.Controls.Add(this.txtSendBy);
            this.tabMessage.Location = new System.Drawing.Point(4, 28);
            this.tabMessage.Name = "tabMessage";
            this.tabMessage.Padding = new System.Windows.Forms.Padding(3);
            this.tabMessage.Size = new System.Drawing.Size(770, 465);
            this.tabMessage.TabIndex = 0;
            this.tabMessage.Text = "សារជូនដំណឹង";
            this.tabMessage.UseVisualStyleBackColor = true;
            // 
            // tabNF
            // 
            this.tabNF.Controls.Add(this.tabNFGeneral);
            this.tabNF.Controls.Add(this.tabNFKH);
            this.tabNF.Controls.Add(this.tabNFEN);
            this.tabNF.Location = new System.Drawing.Point(23, 85);
            this.tabNF.Margin = new System.Windows.Forms.Padding(0);
            this.tabNF.Name = "tabNF";
            this.tabNF.SelectedIndex = 0;
            this.tabNF.Size = new System.Drawing.Size(729, 362);
            this.tabNF.TabIndex = 51;
            // 
            // tabNFGeneral
            // 
            this.tabNFGeneral.Controls.Add(this.lblMessageTitle);
            this.tabNFGeneral.Controls.Add(this.lblMessageBody);
            this.tabNFGeneral.Controls.Add(this.txtMessageTitle);
            this.tabNFGeneral.Controls.Add(this.panel1);
            this.tabNFGeneral.Controls.Add(this.txtMessage);
            this.tabNFGeneral.Location = new System.Drawing.Point(4, 28);
            this.tabNFGeneral.Name = "tabNFGeneral";
            this.tabNFGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabNFGeneral.Size = new System.Drawing.Size(721, 330);
            this.tabNFGeneral.TabIndex = 3;
            this.tabNFGeneral.Text = "បណ្ដាញសង្គម";
            this.tabNFGeneral.UseVisualStyleBackColor = true;
            // 
            // lblMessageTitle
            // 
            this.lblMessageTitle.AutoSize = true;
            this.lblMessageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageTitle.Location = new System.Drawing.Point(11, 18);
            this.lblMessageTitle.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageTitle.Name = "lblMessageTitle";
            this.lblMessageTitle.Required = true;
            this.lblMessageTitle.Size = new System.Drawing.Size(77, 19);
            this.lblMessageTitle.TabIndex = 35;
            this.lblMessageTitle.Text = "ចំនងជើងសារ";
            // 
            // lblMessageBody
            // 
            this.lblMessageBody.AutoSize = true;
            this.lblMessageBody.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageBody.Location = new System.Drawing.Point(11, 52);
            this.lblMessageBody.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageBody.Name = "lblMessageBody";
            this.lblMessageBody.Required = true;
            this.lblMessageBody.Size = new System.Drawing.Size(82, 19);
            this.lblMessageBody.TabIndex = 34;
            this.lblMessageBody.Text = "សារជូនដំណឹង";
            // 
            // txtMessageTitle
            // 
            this.txtMessageTitle.Location = new System.Drawing.Point(151, 14);
            this.txtMessageTitle.Margin = new System.Windows.Forms.Padding(2);
            this.txtMessageTitle.MaxLength = 200;
            this.txtMessageTitle.Name = "txtMessageTitle";
            this.txtMessageTitle.Size = new System.Drawing.Size(550, 27);
            this.txtMessageTitle.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this._lblCountCharater);
            this.panel1.Location = new System.Drawing.Point(151, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 27);
            this.panel1.TabIndex = 4;
            // 
            // _lblCountCharater
            // 
            this._lblCountCharater.AutoSize = true;
            this._lblCountCharater.BackColor = System.Drawing.Color.Transparent;
            this._lblCountCharater.Location = new System.Drawing.Point(2, 3);
            this._lblCountCharater.Margin = new System.Windows.Forms.Padding(2);
            this._lblCountCharater.Name = "_lblCountCharater";
            this._lblCountCharater.Required = false;
            this._lblCountCharater.Size = new System.Drawing.Size(89, 19);
            this._lblCountCharater.TabIndex = 41;
            this._lblCountCharater.Text = "ចំនួន ៖ 0 តួអក្សរ";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(151, 71);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(550, 237);
            this.txtMessage.TabIndex = 1;
            // 
            // tabNFKH
            // 
            this.tabNFKH.BackColor = System.Drawing.Color.White;
            this.tabNFKH.Controls.Add(this.panel2);
            this.tabNFKH.Controls.Add(this.txtMessageKH);
            this.tabNFKH.Controls.Add(this.lblMessageTitle_1);
            this.tabNFKH.Controls.Add(this.lblMessageBody_1);
            this.tabNFKH.Controls.Add(this.txtSubjectKH);
            this.tabNFKH.Location = new System.Drawing.Point(4, 28);
            this.tabNFKH.Margin = new System.Windows.Forms.Padding(0);
            this.tabNFKH.Name = "tabNFKH";
            this.tabNFKH.Size = new System.Drawing.Size(721, 330);
            this.tabNFKH.TabIndex = 1;
            this.tabNFKH.Text = "SOLRAZO App (ខ្មែរ)";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this._lblCountCharater1);
            this.panel2.Location = new System.Drawing.Point(151, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 27);
            this.panel2.TabIndex = 34;
            // 
            // _lblCountCharater1
            // 
            this._lblCountCharater1.AutoSize = true;
            this._lblCountCharater1.BackColor = System.Drawing.Color.Transparent;
            this._lblCountCharater1.Location = new System.Drawing.Point(2, 3);
            this._lblCountCharater1.Margin = new System.Windows.Forms.Padding(2);
            this._lblCountCharater1.Name = "_lblCountCharater1";
            this._lblCountCharater1.Required = false;
            this._lblCountCharater1.Size = new System.Drawing.Size(89, 19);
            this._lblCountCharater1.TabIndex = 41;
            this._lblCountCharater1.Text = "ចំនួន ៖ 0 តួអក្សរ";
            // 
            // txtMessageKH
            // 
            this.txtMessageKH.Location = new System.Drawing.Point(151, 71);
            this.txtMessageKH.Multiline = true;
            this.txtMessageKH.Name = "txtMessageKH";
            this.txtMessageKH.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessageKH.Size = new System.Drawing.Size(550, 237);
            this.txtMessageKH.TabIndex = 36;
            // 
            // lblMessageTitle_1
            // 
            this.lblMessageTitle_1.AutoSize = true;
            this.lblMessageTitle_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageTitle_1.Location = new System.Drawing.Point(11, 18);
            this.lblMessageTitle_1.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageTitle_1.Name = "lblMessageTitle_1";
            this.lblMessageTitle_1.Required = true;
            this.lblMessageTitle_1.Size = new System.Drawing.Size(77, 19);
            this.lblMessageTitle_1.TabIndex = 38;
            this.lblMessageTitle_1.Text = "ចំនងជើងសារ";
            // 
            // lblMessageBody_1
            // 
            this.lblMessageBody_1.AutoSize = true;
            this.lblMessageBody_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageBody_1.Location = new System.Drawing.Point(11, 52);
            this.lblMessageBody_1.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageBody_1.Name = "lblMessageBody_1";
            this.lblMessageBody_1.Required = true;
            this.lblMessageBody_1.Size = new System.Drawing.Size(82, 19);
            this.lblMessageBody_1.TabIndex = 37;
            this.lblMessageBody_1.Text = "សារជូនដំណឹង";
            // 
            // txtSubjectKH
            // 
            this.txtSubjectKH.Location = new System.Drawing.Point(151, 14);
            this.txtSubjectKH.Margin = new System.Windows.Forms.Padding(2);
            this.txtSubjectKH.MaxLength = 200;
            this.txtSubjectKH.Name = "txtSubjectKH";
            this.txtSubjectKH.Size = new System.Drawing.Size(550, 27);
            this.txtSubjectKH.TabIndex = 35;
            // 
            // tabNFEN
            // 
            this.tabNFEN.BackColor = System.Drawing.Color.White;
            this.tabNFEN.Controls.Add(this.panel3);
            this.tabNFEN.Controls.Add(this.txtMessageEN);
            this.tabNFEN.Controls.Add(this.lblMessageTitle_2);
            this.tabNFEN.Controls.Add(this.lblMessageBody_2);
            this.tabNFEN.Controls.Add(this.txtSubjectEN);
            this.tabNFEN.Location = new System.Drawing.Point(4, 28);
            this.tabNFEN.Margin = new System.Windows.Forms.Padding(0);
            this.tabNFEN.Name = "tabNFEN";
            this.tabNFEN.Size = new System.Drawing.Size(721, 330);
            this.tabNFEN.TabIndex = 2;
            this.tabNFEN.Text = "SOLRAZO App (អង់គ្លេស)";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this._lblCountCharater2);
            this.panel3.Location = new System.Drawing.Point(151, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(550, 27);
            this.panel3.TabIndex = 39;
            // 
            // _lblCountCharater2
            // 
            this._lblCountCharater2.AutoSize = true;
            this._lblCountCharater2.BackColor = System.Drawing.Color.Transparent;
            this._lblCountCharater2.Location = new System.Drawing.Point(2, 3);
            this._lblCountCharater2.Margin = new System.Windows.Forms.Padding(2);
            this._lblCountCharater2.Name = "_lblCountCharater2";
            this._lblCountCharater2.Required = false;
            this._lblCountCharater2.Size = new System.Drawing.Size(89, 19);
            this._lblCountCharater2.TabIndex = 41;
            this._lblCountCharater2.Text = "ចំនួន ៖ 0 តួអក្សរ";
            // 
            // txtMessageEN
            // 
            this.txtMessageEN.Location = new System.Drawing.Point(151, 71);
            this.txtMessageEN.Multiline = true;
            this.txtMessageEN.Name = "txtMessageEN";
            this.txtMessageEN.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessageEN.Size = new System.Drawing.Size(550, 237);
            this.txtMessageEN.TabIndex = 41;
            // 
            // lblMessageTitle_2
            // 
            this.lblMessageTitle_2.AutoSize = true;
            this.lblMessageTitle_2.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageTitle_2.Location = new System.Drawing.Point(11, 18);
            this.lblMessageTitle_2.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageTitle_2.Name = "lblMessageTitle_2";
            this.lblMessageTitle_2.Required = true;
            this.lblMessageTitle_2.Size = new System.Drawing.Size(77, 19);
            this.lblMessageTitle_2.TabIndex = 43;
            this.lblMessageTitle_2.Text = "ចំនងជើងសារ";
            // 
            // lblMessageBody_2
            // 
            this.lblMessageBody_2.AutoSize = true;
            this.lblMessageBody_2.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageBody_2.Location = new System.Drawing.Point(11, 52);
            this.lblMessageBody_2.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageBody_2.Name = "lblMessageBody_2";
            this.lblMessageBody_2.Required = true;
            this.lblMessageBody_2.Size = new System.Drawing.Size(82, 19);
            this.lblMessageBody_2.TabIndex = 42;
            this.lblMessageBody_2.Text = "សារជូនដំណឹង";
            // 
            // txtSubjectEN
            // 
            this.txtSubjectEN.Location = new System.Drawing.Point(151, 14);
            this.txtSubjectEN.Margin = new System.Windows.Forms.Padding(2);
            this.txtSubjectEN.MaxLength = 200;
            this.txtSubjectEN.Name = "txtSubjectEN";
            this.txtSubjectEN.Size = new System.Drawing.Size(550, 27);
            this.txtSubjectEN.TabIndex = 40;
            // 
            // cboRule
            // 
            this.cboRule.Choose = "";
            this.cboRule.CustomSearchForm = null;
            this.cboRule.DataSourceFn = null;
            this.cboRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRule.ExtDataSourceFn = null;
            this.cboRule.ExtSearchParamFn = null;
            this.cboRule.FormattingEnabled = true;
            this.cboRule.IsGirdViewColumn = false;
            this.cboRule.LoadAll = true;
            this.cboRule.Location = new System.Drawing.Point(552, 39);
            this.cboRule.Margin = new System.Windows.Forms.Padding(2);
            this.cboRule.Name = "cboRule";
            this.cboRule.SearchParamFn = null;
            this.cboRule.SelectedItems = null;
            this.cboRule.SelectedObject = null;
            this.cboRule.ShowAll = false;
            this.cboRule.Size = new System.Drawing.Size(200, 27);
            this.cboRule.TabIndex = 2;
            this.cboRule.TextAll = "";
            // 
            // lblNotificationRule
            // 
            this.lblNotificationRule.AutoSize = true;
            this.lblNotificationRule.Location = new System.Drawing.Point(419, 42);
            this.lblNotificationRule.Name = "lblNotificationRule";
            this.lblNotificationRule.Required = false;
            this.lblNotificationRule.Size = new System.Drawing.Size(98, 19);
            this.lblNotificationRule.TabIndex = 50;
            this.lblNotificationRule.Text = "លក្ខណ្ឌជូនដំណឹង";
            // 
            // cboNotificationTemplate
            // 
            this.cboNotificationTemplate.Choose = "";
            this.cboNotificationTemplate.CustomSearchForm = null;
            this.cboNotificationTemplate.DataSourceFn = null;
            this.cboNotificationTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNotificationTemplate.ExtDataSourceFn = null;
            this.cboNotificationTemplate.ExtSearchParamFn = null;
            this.cboNotificationTemplate.FormattingEnabled = true;
            this.cboNotificationTemplate.IsGirdViewColumn = false;
            this.cboNotificationTemplate.LoadAll = true;
            this.cboNotificationTemplate.Location = new System.Drawing.Point(121, 39);
            this.cboNotificationTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.cboNotificationTemplate.Name = "cboNotificationTemplate";
            this.cboNotificationTemplate.SearchParamFn = null;
            this.cboNotificationTemplate.SelectedItems = null;
            this.cboNotificationTemplate.SelectedObject = null;
            this.cboNotificationTemplate.ShowAll = false;
            this.cboNotificationTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboNotificationTemplate.TabIndex = 1;
            this.cboNotificationTemplate.TextAll = "";
            // 
            // lblNotificationTemplate
            // 
            this.lblNotificationTemplate.AutoSize = true;
            this.lblNotificationTemplate.Location = new System.Drawing.Point(19, 43);
            this.lblNotificationTemplate.Name = "lblNotificationTemplate";
            this.lblNotificationTemplate.Required = false;
            this.lblNotificationTemplate.Size = new System.Drawing.Size(94, 19);
            this.lblNotificationTemplate.TabIndex = 44;
            this.lblNotificationTemplate.Text = "គំរូសារជូនដំណឹង";
            // 
            // dtpSendDate
            // 
            this.dtpSendDate.Enabled = false;
            this.dtpSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendDate.Location = new System.Drawing.Point(552, 9);
            this.dtpSendDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpSendDate.Name = "dtpSendDate";
            this.dtpSendDate.Size = new System.Drawing.Size(200, 27);
            this.dtpSendDate.TabIndex = 1;
            this.dtpSendDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(419, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 19);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "កាលបរិច្ឆេទ";
            // 
            // lblSendBy
            // 
            this.lblSendBy.AutoSize = true;
            this.lblSendBy.Location = new System.Drawing.Point(19, 11);
            this.lblSendBy.Name = "lblSendBy";
            this.lblSendBy.Size = new System.Drawing.Size(49, 19);
            this.lblSendBy.TabIndex = 1;
            this.lblSendBy.Text = "ផ្ញើដោយ";
            // 
            // txtSendBy
            // 
            this.txtSendBy.Location = new System.Drawing.Point(121, 8);
            this.txtSendBy.Name = "txtSendBy";
            this.txtSendBy.Size = new System.Drawing.Size(200, 27);
            this.txtSendBy.TabIndex = 0;
            this.txtSendBy.TabStop = false;
            // 
            // NotificationGlobalNewsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(780, 556);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "NotificationGlobalNewsDialog";
            this.Text = "សារជូនដំណឹង";
            this.Load += new System.EventHandler(this.NotificationByConsumerDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMessage.ResumeLayout(false);
            this.tabMessage.PerformLayout();
            this.tabNF.ResumeLayout(false);
            this.tabNFGeneral.ResumeLayout(false);
            this.tabNFGeneral.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabNFKH.ResumeLayout(false);
            this.tabNFKH.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabNFEN.ResumeLayout(false);
            this.tabNFEN.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabMessage;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblSendBy;
        private System.Windows.Forms.TextBox txtSendBy;
        private System.Windows.Forms.DateTimePicker dtpSendDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExSearchCombo cboNotificationTemplate;
        private Zentalia.Component.ExLabel lblNotificationTemplate;
        private Zentalia.Component.ExSearchCombo cboRule;
        private Zentalia.Component.ExLabel lblNotificationRule;
        private System.Windows.Forms.TabControl tabNF;
        private System.Windows.Forms.TabPage tabNFGeneral;
        private Zentalia.Component.ExLabel lblMessageTitle;
        private Zentalia.Component.ExLabel lblMessageBody;
        private System.Windows.Forms.TextBox txtMessageTitle;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExLabel _lblCountCharater;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.TabPage tabNFKH;
        private System.Windows.Forms.Panel panel2;
        private Zentalia.Component.ExLabel _lblCountCharater1;
        private System.Windows.Forms.TextBox txtMessageKH;
        private Zentalia.Component.ExLabel lblMessageTitle_1;
        private Zentalia.Component.ExLabel lblMessageBody_1;
        private System.Windows.Forms.TextBox txtSubjectKH;
        private System.Windows.Forms.TabPage tabNFEN;
        private System.Windows.Forms.Panel panel3;
        private Zentalia.Component.ExLabel _lblCountCharater2;
        private System.Windows.Forms.TextBox txtMessageEN;
        private Zentalia.Component.ExLabel lblMessageTitle_2;
        private Zentalia.Component.ExLabel lblMessageBody_2;
        private System.Windows.Forms.TextBox txtSubjectEN;
    }
}
