namespace Zentalia.Customer.Interfaces
{
    partial class NotificationByTransformerDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationByTransformerDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkSaveGroupTemplate = new System.Windows.Forms.CheckBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabReciepients = new System.Windows.Forms.TabPage();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransformer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumerQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colConsumerLink = new System.Windows.Forms.DataGridViewImageColumn();
            this._colRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.filterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new System.Windows.Forms.LinkLabel();
            this.tabMessage = new System.Windows.Forms.TabPage();
            this.tabNF = new System.Windows.Forms.TabControl();
            this.tabNFGeneral = new System.Windows.Forms.TabPage();
            this.lblMessageTitle = new Zentalia.Component.ExLabel();
            this.lblMessageBody = new Zentalia.Component.ExLabel();
            this.txtMessageTitle = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this._lblCountCharater = new Zentalia.Component.ExLabel();
            this.lblAdd = new System.Windows.Forms.LinkLabel();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.tabNFKH = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAdd_1 = new System.Windows.Forms.LinkLabel();
            this._lblCountCharater1 = new Zentalia.Component.ExLabel();
            this.txtMessageKH = new System.Windows.Forms.TextBox();
            this.lblMessageTitle_1 = new Zentalia.Component.ExLabel();
            this.lblMessageBody_1 = new Zentalia.Component.ExLabel();
            this.txtSubjectKH = new System.Windows.Forms.TextBox();
            this.tabNFEN = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAdd_2 = new System.Windows.Forms.LinkLabel();
            this._lblCountCharater2 = new Zentalia.Component.ExLabel();
            this.txtMessageEN = new System.Windows.Forms.TextBox();
            this.lblMessageTitle_2 = new Zentalia.Component.ExLabel();
            this.lblMessageBody_2 = new Zentalia.Component.ExLabel();
            this.txtSubjectEN = new System.Windows.Forms.TextBox();
            this.cboNotificationTemplate = new Zentalia.Component.ExSearchCombo();
            this.lblNotificationTemplate = new Zentalia.Component.ExLabel();
            this.cboRule = new Zentalia.Component.ExSearchCombo();
            this.lblNotificationRule = new Zentalia.Component.ExLabel();
            this.dtpSendDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblSendBy = new System.Windows.Forms.Label();
            this.txtSendBy = new System.Windows.Forms.TextBox();
            this.tabNotificationSent = new System.Windows.Forms.TabPage();
            this.dgvDetail = new Zentalia.Component.ExDataGridView();
            this.colDetailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubmitDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransformer_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumer_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colChannelImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMessageTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colMessageBody = new System.Windows.Forms.DataGridViewImageColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextbox();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNotificationRetry = new Zentalia.Component.ExButtonLoading();
            this.toolTipInstallationSearch = new System.Windows.Forms.ToolTip(this.components);
            this.MenuGeneral = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuNFKH = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuNFEN = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuStripAddTransfoBy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddByTransfo = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddByGroupTransfo = new System.Windows.Forms.ToolStripMenuItem();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabReciepients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.tabMessage.SuspendLayout();
            this.tabNF.SuspendLayout();
            this.tabNFGeneral.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabNFKH.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabNFEN.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabNotificationSent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.menuStripAddTransfoBy.SuspendLayout();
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
            this.flowLayoutPanel3.Location = new System.Drawing.Point(257, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(519, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(442, 3);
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
            this.btnSave.Location = new System.Drawing.Point(331, 3);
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
            this.flowLayoutPanel2.Controls.Add(this.chkSaveGroupTemplate);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(255, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // chkSaveGroupTemplate
            // 
            this.chkSaveGroupTemplate.AutoSize = true;
            this.chkSaveGroupTemplate.Location = new System.Drawing.Point(3, 5);
            this.chkSaveGroupTemplate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.chkSaveGroupTemplate.Name = "chkSaveGroupTemplate";
            this.chkSaveGroupTemplate.Size = new System.Drawing.Size(201, 23);
            this.chkSaveGroupTemplate.TabIndex = 0;
            this.chkSaveGroupTemplate.Text = "រក្សាគំរូទៅ ក្រុមគណនីបណ្ដាញសង្គម";
            this.chkSaveGroupTemplate.UseVisualStyleBackColor = true;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabReciepients);
            this.tabMain.Controls.Add(this.tabMessage);
            this.tabMain.Controls.Add(this.tabNotificationSent);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(1, 1);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(778, 497);
            this.tabMain.TabIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabReciepients
            // 
            this.tabReciepients.Controls.Add(this.dgv);
            this.tabReciepients.Controls.Add(this.filterPanel);
            this.tabReciepients.Location = new System.Drawing.Point(4, 28);
            this.tabReciepients.Name = "tabReciepients";
            this.tabReciepients.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.tabReciepients.Size = new System.Drawing.Size(770, 465);
            this.tabReciepients.TabIndex = 1;
            this.tabReciepients.Text = "អ្នកទទួលសារជូនដំណឹង";
            this.tabReciepients.UseVisualStyleBackColor = true;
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
            this.colTransformer,
            this.colConsumerQuantity,
            this._colConsumerLink,
            this._colRemove});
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
            this.dgv.Location = new System.Drawing.Point(0, 30);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(770, 435);
            this.dgv.TabIndex = 2;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colTransformer
            // 
            this.colTransformer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTransformer.DataPropertyName = "Code";
            this.colTransformer.FillWeight = 70F;
            this.colTransformer.HeaderText = "កាប៊ីន";
            this.colTransformer.Name = "colTransformer";
            this.colTransformer.ReadOnly = true;
            this.colTransformer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colConsumerQuantity
            // 
            this.colConsumerQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumerQuantity.DataPropertyName = "ConsumerQuantity";
            this.colConsumerQuantity.HeaderText = "ចំនួនគណនីប្រើប្រាស់";
            this.colConsumerQuantity.Name = "colConsumerQuantity";
            this.colConsumerQuantity.ReadOnly = true;
            this.colConsumerQuantity.Width = 135;
            // 
            // _colConsumerLink
            // 
            this._colConsumerLink.HeaderText = "";
            this._colConsumerLink.Image = global::Zentalia.Customer.Properties.Resources.img_social_link;
            this._colConsumerLink.Name = "_colConsumerLink";
            this._colConsumerLink.ReadOnly = true;
            this._colConsumerLink.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colConsumerLink.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this._colConsumerLink.Width = 40;
            // 
            // _colRemove
            // 
            this._colRemove.HeaderText = "";
            this._colRemove.Image = global::Zentalia.Customer.Properties.Resources.img_recycle_bin;
            this._colRemove.Name = "_colRemove";
            this._colRemove.ReadOnly = true;
            this._colRemove.Width = 40;
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.btnAdd);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.filterPanel.Location = new System.Drawing.Point(0, 2);
            this.filterPanel.Margin = new System.Windows.Forms.Padding(0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(770, 28);
            this.filterPanel.TabIndex = 0;
            this.filterPanel.TabStop = true;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(730, 3);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // tabMessage
            // 
            this.tabMessage.Controls.Add(this.tabNF);
            this.tabMessage.Controls.Add(this.cboNotificationTemplate);
            this.tabMessage.Controls.Add(this.lblNotificationTemplate);
            this.tabMessage.Controls.Add(this.cboRule);
            this.tabMessage.Controls.Add(this.lblNotificationRule);
            this.tabMessage.Controls.Add(this.dtpSendDate);
            this.tabMessage.Controls.Add(this.lblDate);
            this.tabMessage.Controls.Add(this.lblSendBy);
            this.tabMessage.Controls.Add(this.txtSendBy);
            this.tabMessage.Location = new System.Drawing.Point(4, 28);
            this.tabMessage.Name = "tabMessage";
            this.tabMessage.Padding = new System.Windows.Forms.Padding(3);
            this.tabMessage.Size = new System.Drawing.Size(274, 158);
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
            this.tabNF.TabIndex = 49;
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
            this.panel1.Controls.Add(this.lblAdd);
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
            // lblAdd
            // 
            this.lblAdd.AutoSize = true;
            this.lblAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblAdd.Location = new System.Drawing.Point(506, 3);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(37, 19);
            this.lblAdd.TabIndex = 0;
            this.lblAdd.TabStop = true;
            this.lblAdd.Text = "បន្ថែម";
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
            this.panel2.Controls.Add(this.btnAdd_1);
            this.panel2.Controls.Add(this._lblCountCharater1);
            this.panel2.Location = new System.Drawing.Point(151, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 27);
            this.panel2.TabIndex = 34;
            // 
            // btnAdd_1
            // 
            this.btnAdd_1.AutoSize = true;
            this.btnAdd_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd_1.Location = new System.Drawing.Point(506, 3);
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
            this.panel3.Controls.Add(this.btnAdd_2);
            this.panel3.Controls.Add(this._lblCountCharater2);
            this.panel3.Location = new System.Drawing.Point(151, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(550, 27);
            this.panel3.TabIndex = 39;
            // 
            // btnAdd_2
            // 
            this.btnAdd_2.AutoSize = true;
            this.btnAdd_2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd_2.Location = new System.Drawing.Point(506, 3);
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
            this.cboNotificationTemplate.TabIndex = 45;
            this.cboNotificationTemplate.TextAll = "";
            // 
            // lblNotificationTemplate
            // 
            this.lblNotificationTemplate.AutoSize = true;
            this.lblNotificationTemplate.Location = new System.Drawing.Point(19, 42);
            this.lblNotificationTemplate.Name = "lblNotificationTemplate";
            this.lblNotificationTemplate.Required = false;
            this.lblNotificationTemplate.Size = new System.Drawing.Size(94, 19);
            this.lblNotificationTemplate.TabIndex = 48;
            this.lblNotificationTemplate.Text = "គំរូសារជូនដំណឹង";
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
            this.cboRule.TabIndex = 46;
            this.cboRule.TextAll = "";
            // 
            // lblNotificationRule
            // 
            this.lblNotificationRule.AutoSize = true;
            this.lblNotificationRule.Location = new System.Drawing.Point(419, 42);
            this.lblNotificationRule.Name = "lblNotificationRule";
            this.lblNotificationRule.Required = false;
            this.lblNotificationRule.Size = new System.Drawing.Size(98, 19);
            this.lblNotificationRule.TabIndex = 47;
            this.lblNotificationRule.Text = "លក្ខណ្ឌជូនដំណឹង";
            // 
            // dtpSendDate
            // 
            this.dtpSendDate.Enabled = false;
            this.dtpSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendDate.Location = new System.Drawing.Point(552, 8);
            this.dtpSendDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpSendDate.Name = "dtpSendDate";
            this.dtpSendDate.Size = new System.Drawing.Size(200, 27);
            this.dtpSendDate.TabIndex = 1;
            this.dtpSendDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(419, 14);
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
            // tabNotificationSent
            // 
            this.tabNotificationSent.Controls.Add(this.dgvDetail);
            this.tabNotificationSent.Controls.Add(this.flowLayoutPanel4);
            this.tabNotificationSent.Location = new System.Drawing.Point(4, 28);
            this.tabNotificationSent.Name = "tabNotificationSent";
            this.tabNotificationSent.Size = new System.Drawing.Size(274, 158);
            this.tabNotificationSent.TabIndex = 2;
            this.tabNotificationSent.Text = "គណនីបានទទួលសារ";
            this.tabNotificationSent.UseVisualStyleBackColor = true;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowEnterToNextCell = false;
            this.dgvDetail.AllowRowNotFound = true;
            this.dgvDetail.AllowRowNumber = false;
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDetailId,
            this.colSubmitDate,
            this.colTransformer_1,
            this.colConsumer_1,
            this._colChannelImage,
            this.colAccountName,
            this.colMessageTitle,
            this._colMessageBody,
            this.colStatus});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.EnableHeadersVisualStyles = false;
            this.dgvDetail.Executing = false;
            this.dgvDetail.IgnoreDoubleClickView = false;
            this.dgvDetail.Location = new System.Drawing.Point(0, 33);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.Paging = null;
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowTemplate.Height = 28;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(274, 125);
            this.dgvDetail.TabIndex = 5;
            this.dgvDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellContentClick);
            // 
            // colDetailId
            // 
            this.colDetailId.DataPropertyName = "Id";
            this.colDetailId.HeaderText = "Id";
            this.colDetailId.Name = "colDetailId";
            this.colDetailId.ReadOnly = true;
            this.colDetailId.Visible = false;
            // 
            // colSubmitDate
            // 
            this.colSubmitDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSubmitDate.DataPropertyName = "Date";
            this.colSubmitDate.HeaderText = "កាលបរិច្ឆេទ";
            this.colSubmitDate.Name = "colSubmitDate";
            this.colSubmitDate.ReadOnly = true;
            this.colSubmitDate.Width = 90;
            // 
            // colTransformer_1
            // 
            this.colTransformer_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransformer_1.DataPropertyName = "Transformer";
            this.colTransformer_1.HeaderText = "កាប៊ីន";
            this.colTransformer_1.Name = "colTransformer_1";
            this.colTransformer_1.ReadOnly = true;
            this.colTransformer_1.Width = 62;
            // 
            // colConsumer_1
            // 
            this.colConsumer_1.DataPropertyName = "Consumer";
            this.colConsumer_1.HeaderText = "គណនីប្រើប្រាស់";
            this.colConsumer_1.Name = "colConsumer_1";
            this.colConsumer_1.ReadOnly = true;
            this.colConsumer_1.Width = 180;
            // 
            // _colChannelImage
            // 
            this._colChannelImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colChannelImage.DataPropertyName = "Channel";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = resources.GetObject("dataGridViewCellStyle4.NullValue");
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4);
            this._colChannelImage.DefaultCellStyle = dataGridViewCellStyle4;
            this._colChannelImage.HeaderText = "";
            this._colChannelImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this._colChannelImage.Name = "_colChannelImage";
            this._colChannelImage.ReadOnly = true;
            this._colChannelImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colChannelImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this._colChannelImage.Width = 19;
            // 
            // colAccountName
            // 
            this.colAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAccountName.DataPropertyName = "AccountName";
            this.colAccountName.HeaderText = "គណនី";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.ReadOnly = true;
            this.colAccountName.Width = 67;
            // 
            // colMessageTitle
            // 
            this.colMessageTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMessageTitle.DataPropertyName = "Subject";
            this.colMessageTitle.HeaderText = "ចំនងជើងសារ";
            this.colMessageTitle.Name = "colMessageTitle";
            this.colMessageTitle.ReadOnly = true;
            // 
            // _colMessageBody
            // 
            this._colMessageBody.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = resources.GetObject("dataGridViewCellStyle5.NullValue");
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2);
            this._colMessageBody.DefaultCellStyle = dataGridViewCellStyle5;
            this._colMessageBody.HeaderText = "";
            this._colMessageBody.Image = global::Zentalia.Customer.Properties.Resources.img_sms_body;
            this._colMessageBody.Name = "_colMessageBody";
            this._colMessageBody.ReadOnly = true;
            this._colMessageBody.Width = 5;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.Width = 79;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.txtSearch);
            this.flowLayoutPanel4.Controls.Add(this.cboStatus);
            this.flowLayoutPanel4.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(274, 33);
            this.flowLayoutPanel4.TabIndex = 4;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(0, 2);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.Auto;
            this.txtSearch.Size = new System.Drawing.Size(160, 27);
            this.txtSearch.TabIndex = 1;
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(2, 33);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(160, 27);
            this.cboStatus.TabIndex = 8;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.btnNotificationRetry);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 62);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(444, 32);
            this.flowLayoutPanel5.TabIndex = 10;
            // 
            // btnNotificationRetry
            // 
            this.btnNotificationRetry.DefaultImage = null;
            this.btnNotificationRetry.Executing = false;
            this.btnNotificationRetry.Location = new System.Drawing.Point(353, 2);
            this.btnNotificationRetry.Margin = new System.Windows.Forms.Padding(0, 2, 1, 2);
            this.btnNotificationRetry.Name = "btnNotificationRetry";
            this.btnNotificationRetry.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnNotificationRetry.ShortcutText = "R";
            this.btnNotificationRetry.Size = new System.Drawing.Size(90, 27);
            this.btnNotificationRetry.TabIndex = 2;
            this.btnNotificationRetry.Text = "ផ្ញើសារជាថ្មី";
            this.btnNotificationRetry.UseVisualStyleBackColor = true;
            this.btnNotificationRetry.Click += new System.EventHandler(this.btnNotificationRetry_Click);
            // 
            // toolTipInstallationSearch
            // 
            this.toolTipInstallationSearch.IsBalloon = true;
            // 
            // MenuGeneral
            // 
            this.MenuGeneral.BackColor = System.Drawing.Color.White;
            this.MenuGeneral.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuGeneral.Name = "printContextMenuStrip";
            this.MenuGeneral.ShowImageMargin = false;
            this.MenuGeneral.Size = new System.Drawing.Size(36, 4);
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
            // menuStripAddTransfoBy
            // 
            this.menuStripAddTransfoBy.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStripAddTransfoBy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddByTransfo,
            this.btnAddByGroupTransfo});
            this.menuStripAddTransfoBy.Name = "sendNotificationMenustrip";
            this.menuStripAddTransfoBy.Size = new System.Drawing.Size(170, 52);
            // 
            // btnAddByTransfo
            // 
            this.btnAddByTransfo.Name = "btnAddByTransfo";
            this.btnAddByTransfo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.btnAddByTransfo.Size = new System.Drawing.Size(169, 24);
            this.btnAddByTransfo.Text = "កាប៊ីន";
            this.btnAddByTransfo.Click += new System.EventHandler(this.btnAddByTransfo_Click);
            // 
            // btnAddByGroupTransfo
            // 
            this.btnAddByGroupTransfo.Name = "btnAddByGroupTransfo";
            this.btnAddByGroupTransfo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.btnAddByGroupTransfo.Size = new System.Drawing.Size(169, 24);
            this.btnAddByGroupTransfo.Text = "ក្រុម កាប៊ីន";
            this.btnAddByGroupTransfo.Click += new System.EventHandler(this.btnAddByGroupTransfo_Click);
            // 
            // NotificationByTransformerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(780, 556);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "NotificationByTransformerDialog";
            this.Text = "សារជូនដំណឹង";
            this.Load += new System.EventHandler(this.NotificationByTransformerDialog_Load);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabReciepients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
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
            this.tabNotificationSent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.menuStripAddTransfoBy.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabMessage;
        private System.Windows.Forms.TabPage tabReciepients;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblSendBy;
        private System.Windows.Forms.TextBox txtSendBy;
        private System.Windows.Forms.DateTimePicker dtpSendDate;
        private System.Windows.Forms.FlowLayoutPanel filterPanel;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.ToolTip toolTipInstallationSearch;
        private Zentalia.Component.ExSearchCombo cboNotificationTemplate;
        private Zentalia.Component.ExLabel lblNotificationTemplate;
        private Zentalia.Component.ExSearchCombo cboRule;
        private Zentalia.Component.ExLabel lblNotificationRule;
        private System.Windows.Forms.LinkLabel btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransformer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumerQuantity;
        private System.Windows.Forms.DataGridViewImageColumn _colConsumerLink;
        private System.Windows.Forms.DataGridViewImageColumn _colRemove;
        private System.Windows.Forms.TabPage tabNotificationSent;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExTextbox txtSearch;
        private System.Windows.Forms.ComboBox cboStatus;
        private Zentalia.Component.ExDataGridView dgvDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetailId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubmitDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransformer_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumer_1;
        private System.Windows.Forms.DataGridViewImageColumn _colChannelImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMessageTitle;
        private System.Windows.Forms.DataGridViewImageColumn _colMessageBody;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.ContextMenuStrip MenuGeneral;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Zentalia.Component.ExButtonLoading btnNotificationRetry;
        private System.Windows.Forms.TabControl tabNF;
        private System.Windows.Forms.TabPage tabNFGeneral;
        private Zentalia.Component.ExLabel lblMessageTitle;
        private Zentalia.Component.ExLabel lblMessageBody;
        private System.Windows.Forms.TextBox txtMessageTitle;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExLabel _lblCountCharater;
        private System.Windows.Forms.LinkLabel lblAdd;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.TabPage tabNFKH;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel btnAdd_1;
        private Zentalia.Component.ExLabel _lblCountCharater1;
        private System.Windows.Forms.TextBox txtMessageKH;
        private Zentalia.Component.ExLabel lblMessageTitle_1;
        private Zentalia.Component.ExLabel lblMessageBody_1;
        private System.Windows.Forms.TextBox txtSubjectKH;
        private System.Windows.Forms.TabPage tabNFEN;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel btnAdd_2;
        private Zentalia.Component.ExLabel _lblCountCharater2;
        private System.Windows.Forms.TextBox txtMessageEN;
        private Zentalia.Component.ExLabel lblMessageTitle_2;
        private Zentalia.Component.ExLabel lblMessageBody_2;
        private System.Windows.Forms.TextBox txtSubjectEN;
        private System.Windows.Forms.ContextMenuStrip MenuNFKH;
        private System.Windows.Forms.ContextMenuStrip MenuNFEN;
        private System.Windows.Forms.CheckBox chkSaveGroupTemplate;
        private System.Windows.Forms.ContextMenuStrip menuStripAddTransfoBy;
        private System.Windows.Forms.ToolStripMenuItem btnAddByTransfo;
        private System.Windows.Forms.ToolStripMenuItem btnAddByGroupTransfo;
    }
}
