namespace Zentalia.Customer.Interfaces
{
    partial class NotificationTemplateDialog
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
            this.lblName = new Zentalia.Component.ExLabel();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.panel1 = new System.Windows.Forms.Panel();
            this._lblCountCharater = new Zentalia.Component.ExLabel();
            this.btnAdd = new System.Windows.Forms.LinkLabel();
            this.lblNotificationRule = new Zentalia.Component.ExLabel();
            this.cboRule = new Zentalia.Component.ExSearchCombo();
            this.MenuGeneral = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cboTemplateType = new System.Windows.Forms.ComboBox();
            this.lblTemplateType = new Zentalia.Component.ExLabel();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.tabNF = new System.Windows.Forms.TabControl();
            this.tabNFGeneral = new System.Windows.Forms.TabPage();
            this.lblMessageTitle = new Zentalia.Component.ExLabel();
            this.lblMessageBody = new Zentalia.Component.ExLabel();
            this.tabNFKH = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAdd_1 = new System.Windows.Forms.LinkLabel();
            this._lblCountCharater1 = new Zentalia.Component.ExLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.txtMessageKH = new System.Windows.Forms.TextBox();
            this.lblMessageTitle_1 = new Zentalia.Component.ExLabel();
            this.lblMessageBody_1 = new Zentalia.Component.ExLabel();
            this.txtSubjectKH = new System.Windows.Forms.TextBox();
            this.tabNFEN = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAdd_2 = new System.Windows.Forms.LinkLabel();
            this._lblCountCharater2 = new Zentalia.Component.ExLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.txtMessageEN = new System.Windows.Forms.TextBox();
            this.lblMessageTitle_2 = new Zentalia.Component.ExLabel();
            this.lblMessageBody_2 = new Zentalia.Component.ExLabel();
            this.txtSubjectEN = new System.Windows.Forms.TextBox();
            this.MenuNFKH = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuNFEN = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabNF.SuspendLayout();
            this.tabNFGeneral.SuspendLayout();
            this.tabNFKH.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabNFEN.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabNF);
            this.container.Controls.Add(this.lblCompany);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.cboTemplateType);
            this.container.Controls.Add(this.lblTemplateType);
            this.container.Controls.Add(this.cboRule);
            this.container.Controls.Add(this.lblNotificationRule);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.groupBox1);
            this.container.Controls.Add(this.lblName);
            this.container.Controls.Add(this.txtName);
            this.container.Size = new System.Drawing.Size(718, 505);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.SystemColors.Control;
            this.lblName.Location = new System.Drawing.Point(14, 53);
            this.lblName.Margin = new System.Windows.Forms.Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new System.Drawing.Size(43, 19);
            this.lblName.TabIndex = 24;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(151, 14);
            this.txtSubject.Margin = new System.Windows.Forms.Padding(2);
            this.txtSubject.MaxLength = 200;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(503, 27);
            this.txtSubject.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(145, 50);
            this.txtName.Margin = new System.Windows.Forms.Padding(2);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(211, 27);
            this.txtName.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(0, 469);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(718, 2);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(151, 71);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(503, 237);
            this.txtMessage.TabIndex = 1;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 468);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(716, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(576, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(499, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.btnSave.Location = new System.Drawing.Point(395, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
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
            this.flowLayoutPanel2.TabIndex = 1;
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this._lblCountCharater);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Location = new System.Drawing.Point(151, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(503, 27);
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
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(460, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            // 
            // lblNotificationRule
            // 
            this.lblNotificationRule.AutoSize = true;
            this.lblNotificationRule.Location = new System.Drawing.Point(369, 53);
            this.lblNotificationRule.Name = "lblNotificationRule";
            this.lblNotificationRule.Required = true;
            this.lblNotificationRule.Size = new System.Drawing.Size(98, 19);
            this.lblNotificationRule.TabIndex = 40;
            this.lblNotificationRule.Text = "លក្ខណ្ឌជូនដំណឹង";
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
            this.cboRule.Location = new System.Drawing.Point(486, 50);
            this.cboRule.Margin = new System.Windows.Forms.Padding(2);
            this.cboRule.Name = "cboRule";
            this.cboRule.SearchParamFn = null;
            this.cboRule.SelectedItems = null;
            this.cboRule.SelectedObject = null;
            this.cboRule.ShowAll = false;
            this.cboRule.Size = new System.Drawing.Size(211, 27);
            this.cboRule.TabIndex = 4;
            this.cboRule.TextAll = "";
            // 
            // MenuGeneral
            // 
            this.MenuGeneral.BackColor = System.Drawing.Color.White;
            this.MenuGeneral.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuGeneral.Name = "printContextMenuStrip";
            this.MenuGeneral.ShowImageMargin = false;
            this.MenuGeneral.Size = new System.Drawing.Size(36, 4);
            // 
            // cboTemplateType
            // 
            this.cboTemplateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplateType.FormattingEnabled = true;
            this.cboTemplateType.Location = new System.Drawing.Point(486, 19);
            this.cboTemplateType.Margin = new System.Windows.Forms.Padding(2);
            this.cboTemplateType.Name = "cboTemplateType";
            this.cboTemplateType.Size = new System.Drawing.Size(211, 27);
            this.cboTemplateType.TabIndex = 3;
            // 
            // lblTemplateType
            // 
            this.lblTemplateType.AutoSize = true;
            this.lblTemplateType.Location = new System.Drawing.Point(369, 22);
            this.lblTemplateType.Name = "lblTemplateType";
            this.lblTemplateType.Required = true;
            this.lblTemplateType.Size = new System.Drawing.Size(77, 19);
            this.lblTemplateType.TabIndex = 42;
            this.lblTemplateType.Text = "ប្រភេទគំរូសារ";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(14, 22);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(2);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = true;
            this.lblCompany.Size = new System.Drawing.Size(52, 19);
            this.lblCompany.TabIndex = 125;
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            // 
            // cboCompany
            // 
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.ExtDataSourceFn = null;
            this.cboCompany.ExtSearchParamFn = null;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(145, 19);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.ShowAll = false;
            this.cboCompany.Size = new System.Drawing.Size(211, 27);
            this.cboCompany.TabIndex = 0;
            this.cboCompany.TextAll = "";
            // 
            // tabNF
            // 
            this.tabNF.Controls.Add(this.tabNFGeneral);
            this.tabNF.Controls.Add(this.tabNFKH);
            this.tabNF.Controls.Add(this.tabNFEN);
            this.tabNF.Location = new System.Drawing.Point(18, 96);
            this.tabNF.Margin = new System.Windows.Forms.Padding(0);
            this.tabNF.Name = "tabNF";
            this.tabNF.SelectedIndex = 0;
            this.tabNF.Size = new System.Drawing.Size(679, 353);
            this.tabNF.TabIndex = 5;
            // 
            // tabNFGeneral
            // 
            this.tabNFGeneral.Controls.Add(this.lblMessageTitle);
            this.tabNFGeneral.Controls.Add(this.lblMessageBody);
            this.tabNFGeneral.Controls.Add(this.txtSubject);
            this.tabNFGeneral.Controls.Add(this.panel1);
            this.tabNFGeneral.Controls.Add(this.txtMessage);
            this.tabNFGeneral.Location = new System.Drawing.Point(4, 28);
            this.tabNFGeneral.Name = "tabNFGeneral";
            this.tabNFGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabNFGeneral.Size = new System.Drawing.Size(671, 321);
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
            this.tabNFKH.Size = new System.Drawing.Size(671, 321);
            this.tabNFKH.TabIndex = 1;
            this.tabNFKH.Text = "SOLRAZO App (ខ្មែរ)";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnAdd_1);
            this.panel2.Controls.Add(this._lblCountCharater1);
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Location = new System.Drawing.Point(151, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(503, 27);
            this.panel2.TabIndex = 34;
            // 
            // btnAdd_1
            // 
            this.btnAdd_1.AutoSize = true;
            this.btnAdd_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd_1.Location = new System.Drawing.Point(460, 3);
            this.btnAdd_1.Name = "btnAdd_1";
            this.btnAdd_1.Size = new System.Drawing.Size(37, 19);
            this.btnAdd_1.TabIndex = 42;
            this.btnAdd_1.TabStop = true;
            this.btnAdd_1.Text = "បន្ថែម";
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
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(506, 3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(37, 19);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "បន្ថែម";
            // 
            // txtMessageKH
            // 
            this.txtMessageKH.Location = new System.Drawing.Point(151, 71);
            this.txtMessageKH.Multiline = true;
            this.txtMessageKH.Name = "txtMessageKH";
            this.txtMessageKH.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessageKH.Size = new System.Drawing.Size(503, 237);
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
            this.txtSubjectKH.Size = new System.Drawing.Size(503, 27);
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
            this.tabNFEN.Size = new System.Drawing.Size(671, 321);
            this.tabNFEN.TabIndex = 2;
            this.tabNFEN.Text = "SOLRAZO App (អង់គ្លេស)";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnAdd_2);
            this.panel3.Controls.Add(this._lblCountCharater2);
            this.panel3.Controls.Add(this.linkLabel4);
            this.panel3.Location = new System.Drawing.Point(151, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(503, 27);
            this.panel3.TabIndex = 39;
            // 
            // btnAdd_2
            // 
            this.btnAdd_2.AutoSize = true;
            this.btnAdd_2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd_2.Location = new System.Drawing.Point(460, 3);
            this.btnAdd_2.Name = "btnAdd_2";
            this.btnAdd_2.Size = new System.Drawing.Size(37, 19);
            this.btnAdd_2.TabIndex = 42;
            this.btnAdd_2.TabStop = true;
            this.btnAdd_2.Text = "បន្ថែម";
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
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel4.Location = new System.Drawing.Point(506, 3);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(37, 19);
            this.linkLabel4.TabIndex = 0;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "បន្ថែម";
            // 
            // txtMessageEN
            // 
            this.txtMessageEN.Location = new System.Drawing.Point(151, 71);
            this.txtMessageEN.Multiline = true;
            this.txtMessageEN.Name = "txtMessageEN";
            this.txtMessageEN.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessageEN.Size = new System.Drawing.Size(503, 237);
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
            this.txtSubjectEN.Size = new System.Drawing.Size(503, 27);
            this.txtSubjectEN.TabIndex = 40;
            // 
            // MenuNFKH
            // 
            this.MenuNFKH.BackColor = System.Drawing.Color.White;
            this.MenuNFKH.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuNFKH.Name = "printContextMenuStrip";
            this.MenuNFKH.ShowImageMargin = false;
            this.MenuNFKH.Size = new System.Drawing.Size(36, 4);
            // 
            // MenuNFEN
            // 
            this.MenuNFEN.BackColor = System.Drawing.Color.White;
            this.MenuNFEN.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuNFEN.Name = "printContextMenuStrip";
            this.MenuNFEN.ShowImageMargin = false;
            this.MenuNFEN.Size = new System.Drawing.Size(36, 4);
            // 
            // NotificationTemplateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 526);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "NotificationTemplateDialog";
            this.Text = "NotificationTemplateDialog";
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabNF.ResumeLayout(false);
            this.tabNFGeneral.ResumeLayout(false);
            this.tabNFGeneral.PerformLayout();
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

        private Zentalia.Component.ExLabel lblName;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.GroupBox groupBox1;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtMessage;
        private Zentalia.Component.ExLabel lblNotificationRule;
        private Zentalia.Component.ExSearchCombo cboRule;
        private System.Windows.Forms.ContextMenuStrip MenuGeneral;
        private System.Windows.Forms.LinkLabel btnAdd;
        private Zentalia.Component.ExLabel _lblCountCharater;
        private System.Windows.Forms.ComboBox cboTemplateType;
        private Zentalia.Component.ExLabel lblTemplateType;
        private Zentalia.Component.ExLabel lblCompany;
        private Zentalia.Component.ExSearchCombo cboCompany;
        private System.Windows.Forms.TabControl tabNF;
        private System.Windows.Forms.TabPage tabNFKH;
        private System.Windows.Forms.TabPage tabNFEN;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel btnAdd_1;
        private Zentalia.Component.ExLabel _lblCountCharater1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox txtMessageKH;
        private Zentalia.Component.ExLabel lblMessageTitle_1;
        private Zentalia.Component.ExLabel lblMessageBody_1;
        private System.Windows.Forms.TextBox txtSubjectKH;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel btnAdd_2;
        private Zentalia.Component.ExLabel _lblCountCharater2;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.TextBox txtMessageEN;
        private Zentalia.Component.ExLabel lblMessageTitle_2;
        private Zentalia.Component.ExLabel lblMessageBody_2;
        private System.Windows.Forms.TextBox txtSubjectEN;
        private System.Windows.Forms.ContextMenuStrip MenuNFKH;
        private System.Windows.Forms.ContextMenuStrip MenuNFEN;
        private System.Windows.Forms.TabPage tabNFGeneral;
        private Zentalia.Component.ExLabel lblMessageTitle;
        private Zentalia.Component.ExLabel lblMessageBody;
    }
}
