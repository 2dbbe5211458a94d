namespace Zentalia.Customer.Interfaces
{
    partial class CustomerDeActivateDialog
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
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.cboBillingCycle = new Zentalia.Component.ExSearchCombo();
            this.tabInstallation = new System.Windows.Forms.TabControl();
            this.tabInvoice = new System.Windows.Forms.TabPage();
            this.lblFeederFeederLink = new Zentalia.Component.ExLabel();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.lblBox = new Zentalia.Component.ExLabel();
            this.lblDeActivateDate = new Zentalia.Component.ExLabel();
            this.lblReason = new Zentalia.Component.ExLabel();
            this.btnAdd_1 = new System.Windows.Forms.LinkLabel();
            this.btnRemove_1 = new System.Windows.Forms.LinkLabel();
            this.flInstallationAction = new System.Windows.Forms.FlowLayoutPanel();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblTransformer = new Zentalia.Component.ExLabel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.exLabel1 = new Zentalia.Component.ExLabel();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dgvInvoice = new Zentalia.Component.ExDataGridView();
            this.colInvoiceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoicePrinting_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.colInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaidAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrrency_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabOtherInfo = new System.Windows.Forms.TabPage();
            this.lblDeActivator = new Zentalia.Component.ExLabel();
            this.exSearchCombo1 = new Zentalia.Component.ExSearchCombo();
            this.container.SuspendLayout();
            this.tabInstallation.SuspendLayout();
            this.tabInvoice.SuspendLayout();
            this.flInstallationAction.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblDeActivator);
            this.container.Controls.Add(this.exSearchCombo1);
            this.container.Controls.Add(this.dateTimePicker1);
            this.container.Controls.Add(this.textBox6);
            this.container.Controls.Add(this.exLabel1);
            this.container.Controls.Add(this.textBox5);
            this.container.Controls.Add(this.textBox4);
            this.container.Controls.Add(this.textBox3);
            this.container.Controls.Add(this.textBox2);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.textBox1);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.flInstallationAction);
            this.container.Controls.Add(this.lblReason);
            this.container.Controls.Add(this.lblDeActivateDate);
            this.container.Controls.Add(this.lblBox);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Controls.Add(this.lblFeederFeederLink);
            this.container.Controls.Add(this.tabInstallation);
            this.container.Controls.Add(this.cboBillingCycle);
            this.container.Size = new System.Drawing.Size(900, 599);
            this.container.Text = "container";
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.Window;
            this.colorWithAlpha2.Parent = null;
            // 
            // cboBillingCycle
            // 
            this.cboBillingCycle.Choose = "";
            this.cboBillingCycle.DataSourceFn = null;
            this.cboBillingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingCycle.FormattingEnabled = true;
            this.cboBillingCycle.LoadAll = true;
            this.cboBillingCycle.Location = new System.Drawing.Point(674, 27);
            this.cboBillingCycle.Name = "cboBillingCycle";
            this.cboBillingCycle.SearchParamFn = null;
            this.cboBillingCycle.SelectedItems = null;
            this.cboBillingCycle.SelectedObject = null;
            this.cboBillingCycle.Size = new System.Drawing.Size(200, 27);
            this.cboBillingCycle.TabIndex = 4;
            this.cboBillingCycle.TextAll = "";
            // 
            // tabInstallation
            // 
            this.tabInstallation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabInstallation.Controls.Add(this.tabInvoice);
            this.tabInstallation.Controls.Add(this.tabOtherInfo);
            this.tabInstallation.Location = new System.Drawing.Point(2, 184);
            this.tabInstallation.Name = "tabInstallation";
            this.tabInstallation.SelectedIndex = 0;
            this.tabInstallation.Size = new System.Drawing.Size(897, 377);
            this.tabInstallation.TabIndex = 8;
            // 
            // tabInvoice
            // 
            this.tabInvoice.Controls.Add(this.dgvInvoice);
            this.tabInvoice.Location = new System.Drawing.Point(4, 28);
            this.tabInvoice.Name = "tabInvoice";
            this.tabInvoice.Padding = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.tabInvoice.Size = new System.Drawing.Size(889, 345);
            this.tabInvoice.TabIndex = 0;
            this.tabInvoice.Text = "វិក្ក័យបត្រ";
            this.tabInvoice.UseVisualStyleBackColor = true;
            // 
            // lblFeederFeederLink
            // 
            this.lblFeederFeederLink.AutoSize = true;
            this.lblFeederFeederLink.BackColor = System.Drawing.Color.Transparent;
            this.lblFeederFeederLink.Location = new System.Drawing.Point(17, 93);
            this.lblFeederFeederLink.Name = "lblFeederFeederLink";
            this.lblFeederFeederLink.Required = false;
            this.lblFeederFeederLink.Size = new System.Drawing.Size(79, 19);
            this.lblFeederFeederLink.TabIndex = 286;
            this.lblFeederFeederLink.Text = "ទ្វាចរន្ត/ការប៉ុង";
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallation.Location = new System.Drawing.Point(17, 31);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(104, 19);
            this.lblInstallation.TabIndex = 287;
            this.lblInstallation.Text = "លេខទីតាំងភ្ជាប់ចរន្ត";
            // 
            // lblBox
            // 
            this.lblBox.AutoSize = true;
            this.lblBox.BackColor = System.Drawing.Color.Transparent;
            this.lblBox.Location = new System.Drawing.Point(17, 124);
            this.lblBox.Name = "lblBox";
            this.lblBox.Required = false;
            this.lblBox.Size = new System.Drawing.Size(40, 19);
            this.lblBox.TabIndex = 288;
            this.lblBox.Text = "ប្រអប់";
            // 
            // lblDeActivateDate
            // 
            this.lblDeActivateDate.AutoSize = true;
            this.lblDeActivateDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDeActivateDate.Location = new System.Drawing.Point(518, 93);
            this.lblDeActivateDate.Name = "lblDeActivateDate";
            this.lblDeActivateDate.Required = true;
            this.lblDeActivateDate.Size = new System.Drawing.Size(64, 19);
            this.lblDeActivateDate.TabIndex = 290;
            this.lblDeActivateDate.Text = "ថ្ងៃផ្តាច់ចរន្ត";
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.BackColor = System.Drawing.Color.Transparent;
            this.lblReason.Location = new System.Drawing.Point(518, 31);
            this.lblReason.Name = "lblReason";
            this.lblReason.Required = true;
            this.lblReason.Size = new System.Drawing.Size(56, 19);
            this.lblReason.TabIndex = 291;
            this.lblReason.Text = "មូលហេតុ";
            // 
            // btnAdd_1
            // 
            this.btnAdd_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd_1.AutoSize = true;
            this.btnAdd_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd_1.Location = new System.Drawing.Point(294, 0);
            this.btnAdd_1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnAdd_1.Name = "btnAdd_1";
            this.btnAdd_1.Size = new System.Drawing.Size(37, 19);
            this.btnAdd_1.TabIndex = 0;
            this.btnAdd_1.TabStop = true;
            this.btnAdd_1.Text = "បន្ថែម";
            this.btnAdd_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_1_LinkClicked);
            // 
            // btnRemove_1
            // 
            this.btnRemove_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove_1.AutoSize = true;
            this.btnRemove_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove_1.Location = new System.Drawing.Point(331, 0);
            this.btnRemove_1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnRemove_1.Name = "btnRemove_1";
            this.btnRemove_1.Size = new System.Drawing.Size(29, 19);
            this.btnRemove_1.TabIndex = 1;
            this.btnRemove_1.TabStop = true;
            this.btnRemove_1.Text = "លុប";
            this.btnRemove_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_1_LinkClicked);
            // 
            // flInstallationAction
            // 
            this.flInstallationAction.AutoSize = true;
            this.flInstallationAction.Controls.Add(this.btnRemove_1);
            this.flInstallationAction.Controls.Add(this.btnAdd_1);
            this.flInstallationAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flInstallationAction.Location = new System.Drawing.Point(536, 186);
            this.flInstallationAction.Margin = new System.Windows.Forms.Padding(0);
            this.flInstallationAction.Name = "flInstallationAction";
            this.flInstallationAction.Size = new System.Drawing.Size(363, 23);
            this.flInstallationAction.TabIndex = 7;
            // 
            // tooltip
            // 
            this.tooltip.IsBalloon = true;
            this.tooltip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(898, 36);
            this.exPanel.TabIndex = 321;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(894, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(817, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(713, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "យល់ព្រម";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(173, 27);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(200, 27);
            this.textBox1.TabIndex = 324;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(173, 58);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(200, 27);
            this.textBox2.TabIndex = 326;
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformer.Location = new System.Drawing.Point(17, 62);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = false;
            this.lblTransformer.Size = new System.Drawing.Size(44, 19);
            this.lblTransformer.TabIndex = 325;
            this.lblTransformer.Text = "ត្រង់ស្វូ";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(173, 89);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(98, 27);
            this.textBox3.TabIndex = 327;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(275, 89);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(98, 27);
            this.textBox4.TabIndex = 328;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(173, 120);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(200, 27);
            this.textBox5.TabIndex = 329;
            // 
            // exLabel1
            // 
            this.exLabel1.AutoSize = true;
            this.exLabel1.BackColor = System.Drawing.Color.Transparent;
            this.exLabel1.Location = new System.Drawing.Point(17, 155);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Required = false;
            this.exLabel1.Size = new System.Drawing.Size(44, 19);
            this.exLabel1.TabIndex = 331;
            this.exLabel1.Text = "ដុំស្រង់";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(173, 151);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(200, 27);
            this.textBox6.TabIndex = 332;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(674, 89);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 27);
            this.dateTimePicker1.TabIndex = 333;
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.AllowRowNotFound = true;
            this.dgvInvoice.AllowRowNumber = false;
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInvoice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInvoice.BackgroundColor = System.Drawing.Color.White;
            this.dgvInvoice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInvoice.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInvoiceId,
            this.colInvoicePrinting_,
            this.colInvoiceDate,
            this.colInvoiceNo,
            this.colInvoiceTitle,
            this.colDueDate,
            this.colTotalAmount,
            this.colPaidAmount,
            this.colCurrrency_,
            this.colInvoiceStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInvoice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInvoice.EnableHeadersVisualStyles = false;
            this.dgvInvoice.Executing = false;
            this.dgvInvoice.Location = new System.Drawing.Point(1, 3);
            this.dgvInvoice.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.dgvInvoice.MultiSelect = false;
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.RowHeadersVisible = false;
            this.dgvInvoice.RowTemplate.Height = 28;
            this.dgvInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInvoice.Size = new System.Drawing.Size(885, 339);
            this.dgvInvoice.TabIndex = 5;
            // 
            // colInvoiceId
            // 
            this.colInvoiceId.DataPropertyName = "Id";
            this.colInvoiceId.HeaderText = "colInvoiceId";
            this.colInvoiceId.Name = "colInvoiceId";
            this.colInvoiceId.ReadOnly = true;
            this.colInvoiceId.Visible = false;
            // 
            // colInvoicePrinting_
            // 
            this.colInvoicePrinting_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInvoicePrinting_.HeaderText = "";
            this.colInvoicePrinting_.MinimumWidth = 30;
            this.colInvoicePrinting_.Name = "colInvoicePrinting_";
            this.colInvoicePrinting_.ReadOnly = true;
            this.colInvoicePrinting_.Width = 30;
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInvoiceDate.DataPropertyName = "InvoiceDate";
            this.colInvoiceDate.HeaderText = "ថ្ងៃធ្វើ";
            this.colInvoiceDate.MinimumWidth = 100;
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.ReadOnly = true;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInvoiceNo.DataPropertyName = "InvoiceNo";
            this.colInvoiceNo.HeaderText = "លេខវិក្កយបត្រ";
            this.colInvoiceNo.MinimumWidth = 100;
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.ReadOnly = true;
            this.colInvoiceNo.Width = 102;
            // 
            // colInvoiceTitle
            // 
            this.colInvoiceTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInvoiceTitle.DataPropertyName = "Title";
            this.colInvoiceTitle.FillWeight = 40F;
            this.colInvoiceTitle.HeaderText = "ឈ្មោះ";
            this.colInvoiceTitle.Name = "colInvoiceTitle";
            this.colInvoiceTitle.ReadOnly = true;
            // 
            // colDueDate
            // 
            this.colDueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDueDate.DataPropertyName = "DueDate";
            this.colDueDate.HeaderText = "ថ្អៃផុតកំណត់";
            this.colDueDate.MinimumWidth = 100;
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.ReadOnly = true;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalAmount.DataPropertyName = "TotalAmount";
            this.colTotalAmount.HeaderText = "ទឹកប្រាក់សរុប";
            this.colTotalAmount.MinimumWidth = 100;
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.ReadOnly = true;
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPaidAmount.DataPropertyName = "PaidAmount";
            this.colPaidAmount.HeaderText = "ប្រាក់បានបង់";
            this.colPaidAmount.MinimumWidth = 100;
            this.colPaidAmount.Name = "colPaidAmount";
            this.colPaidAmount.ReadOnly = true;
            // 
            // colCurrrency_
            // 
            this.colCurrrency_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrrency_.DataPropertyName = "Currency";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCurrrency_.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCurrrency_.HeaderText = "";
            this.colCurrrency_.MinimumWidth = 50;
            this.colCurrrency_.Name = "colCurrrency_";
            this.colCurrrency_.ReadOnly = true;
            this.colCurrrency_.Width = 50;
            // 
            // colInvoiceStatus
            // 
            this.colInvoiceStatus.DataPropertyName = "InvoiceStatus";
            this.colInvoiceStatus.HeaderText = "InvoiceStatus";
            this.colInvoiceStatus.Name = "colInvoiceStatus";
            this.colInvoiceStatus.ReadOnly = true;
            this.colInvoiceStatus.Visible = false;
            // 
            // tabOtherInfo
            // 
            this.tabOtherInfo.Location = new System.Drawing.Point(4, 28);
            this.tabOtherInfo.Name = "tabOtherInfo";
            this.tabOtherInfo.Padding = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.tabOtherInfo.Size = new System.Drawing.Size(889, 345);
            this.tabOtherInfo.TabIndex = 1;
            this.tabOtherInfo.Text = "ពត៌មានផ្សេងៗ";
            this.tabOtherInfo.UseVisualStyleBackColor = true;
            // 
            // lblDeActivator
            // 
            this.lblDeActivator.AutoSize = true;
            this.lblDeActivator.BackColor = System.Drawing.Color.Transparent;
            this.lblDeActivator.Location = new System.Drawing.Point(518, 62);
            this.lblDeActivator.Name = "lblDeActivator";
            this.lblDeActivator.Required = true;
            this.lblDeActivator.Size = new System.Drawing.Size(48, 19);
            this.lblDeActivator.TabIndex = 335;
            this.lblDeActivator.Text = "អ្នកផ្តាច់";
            // 
            // exSearchCombo1
            // 
            this.exSearchCombo1.Choose = "";
            this.exSearchCombo1.DataSourceFn = null;
            this.exSearchCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exSearchCombo1.FormattingEnabled = true;
            this.exSearchCombo1.LoadAll = true;
            this.exSearchCombo1.Location = new System.Drawing.Point(674, 58);
            this.exSearchCombo1.Name = "exSearchCombo1";
            this.exSearchCombo1.SearchParamFn = null;
            this.exSearchCombo1.SelectedItems = null;
            this.exSearchCombo1.SelectedObject = null;
            this.exSearchCombo1.Size = new System.Drawing.Size(200, 27);
            this.exSearchCombo1.TabIndex = 334;
            this.exSearchCombo1.TextAll = "";
            // 
            // CustomerDeActivateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "CustomerDeActivateDialog";
            this.Text = "ផ្តាច់ចរន្ត";
            this.Load += new System.EventHandler(this.CustomerActivateDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.tabInstallation.ResumeLayout(false);
            this.tabInvoice.ResumeLayout(false);
            this.flInstallationAction.ResumeLayout(false);
            this.flInstallationAction.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha2;
        private Zentalia.Component.ExSearchCombo cboBillingCycle;
        private System.Windows.Forms.TabControl tabInstallation;
        private System.Windows.Forms.TabPage tabInvoice;
        private Zentalia.Component.ExLabel lblFeederFeederLink;
        private Zentalia.Component.ExLabel lblReason;
        private Zentalia.Component.ExLabel lblDeActivateDate;
        private Zentalia.Component.ExLabel lblBox;
        private Zentalia.Component.ExLabel lblInstallation;
        private System.Windows.Forms.FlowLayoutPanel flInstallationAction;
        private System.Windows.Forms.LinkLabel btnRemove_1;
        private System.Windows.Forms.LinkLabel btnAdd_1;
        private System.Windows.Forms.ToolTip tooltip;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private Zentalia.Component.ExLabel lblTransformer;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox5;
        private Zentalia.Component.ExLabel exLabel1;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Zentalia.Component.ExDataGridView dgvInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvoiceId;
        private System.Windows.Forms.DataGridViewImageColumn colInvoicePrinting_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvoiceTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaidAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrrency_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvoiceStatus;
        private System.Windows.Forms.TabPage tabOtherInfo;
        private Zentalia.Component.ExLabel lblDeActivator;
        private Zentalia.Component.ExSearchCombo exSearchCombo1;
    }
}
