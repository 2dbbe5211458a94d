namespace Zentalia.Payment.Interfaces
{
    partial class TransactionDialog
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtCustomerSearch = new Zentalia.Component.ExTextboxIconPattern();
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.lblTransactionDate = new Zentalia.Component.ExLabel();
            this.dtpTransactionDate = new System.Windows.Forms.DateTimePicker();
            this.lblTransactionBy = new Zentalia.Component.ExLabel();
            this.txtAdjustmentBy = new System.Windows.Forms.TextBox();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblReadDigit_ = new Zentalia.Component.ExLabel();
            this.panelTotal = new System.Windows.Forms.Panel();
            this.txtTransaction = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.chkIsDisplayInNextBilling = new System.Windows.Forms.CheckBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblAdjustAmont = new Zentalia.Component.ExLabel();
            this.exLabel3 = new Zentalia.Component.ExLabel();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new System.Windows.Forms.LinkLabel();
            this.btnAdd = new System.Windows.Forms.LinkLabel();
            this.lblTransactionEntryDetail = new Zentalia.Component.ExLabel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.cboInstallation = new Zentalia.Component.ExSearchCombo();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.lblBalance = new Zentalia.Component.ExLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.lblBanlanceCurrency_ = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtFinalBalance = new System.Windows.Forms.TextBox();
            this.lblFinalBalanceCur_ = new System.Windows.Forms.Label();
            this.lblFinalBalance_ = new Zentalia.Component.ExLabel();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem = new Zentalia.Component.ExSearchComboColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.panel2);
            this.container.Controls.Add(this.lblFinalBalance_);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Controls.Add(this.lblBalance);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Controls.Add(this.cboInstallation);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblReadDigit_);
            this.container.Controls.Add(this.panelTotal);
            this.container.Controls.Add(this.chkIsDisplayInNextBilling);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblAdjustAmont);
            this.container.Controls.Add(this.exLabel3);
            this.container.Controls.Add(this.dtpDueDate);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Controls.Add(this.lblTransactionEntryDetail);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.lblTransactionDate);
            this.container.Controls.Add(this.dtpTransactionDate);
            this.container.Controls.Add(this.lblTransactionBy);
            this.container.Controls.Add(this.txtAdjustmentBy);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.txtCustomerSearch);
            this.container.Controls.Add(this.lblConsumer);
            this.container.Size = new System.Drawing.Size(920, 599);
            // 
            // txtCustomerSearch
            // 
            this.txtCustomerSearch.BackColor = System.Drawing.Color.White;
            this.txtCustomerSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSearch.Location = new System.Drawing.Point(173, 27);
            this.txtCustomerSearch.Margin = new System.Windows.Forms.Padding(1, 4, 4, 3);
            this.txtCustomerSearch.Name = "txtCustomerSearch";
            this.txtCustomerSearch.ReadOnly = false;
            this.txtCustomerSearch.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.QuickSearch;
            this.txtCustomerSearch.SelectedMenuPattern = null;
            this.txtCustomerSearch.Size = new System.Drawing.Size(220, 27);
            this.txtCustomerSearch.SizeIcon = new System.Drawing.Size(16, 16);
            this.txtCustomerSearch.TabIndex = 0;
            // 
            // lblConsumer
            // 
            this.lblConsumer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(17, 31);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = false;
            this.lblConsumer.Size = new System.Drawing.Size(110, 19);
            this.lblConsumer.TabIndex = 332;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់ (ID)";
            // 
            // lblTransactionDate
            // 
            this.lblTransactionDate.AutoSize = true;
            this.lblTransactionDate.Location = new System.Drawing.Point(514, 62);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Required = false;
            this.lblTransactionDate.Size = new System.Drawing.Size(88, 19);
            this.lblTransactionDate.TabIndex = 342;
            this.lblTransactionDate.Text = "ថ្ងៃធ្វើប្រត្តិបត្តការ";
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new System.Drawing.Point(675, 58);
            this.dtpTransactionDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new System.Drawing.Size(220, 27);
            this.dtpTransactionDate.TabIndex = 5;
            // 
            // lblTransactionBy
            // 
            this.lblTransactionBy.AutoSize = true;
            this.lblTransactionBy.Location = new System.Drawing.Point(514, 93);
            this.lblTransactionBy.Name = "lblTransactionBy";
            this.lblTransactionBy.Required = true;
            this.lblTransactionBy.Size = new System.Drawing.Size(104, 19);
            this.lblTransactionBy.TabIndex = 341;
            this.lblTransactionBy.Text = "ធ្វើប្រត្តិបត្តការដោយ";
            // 
            // txtAdjustmentBy
            // 
            this.txtAdjustmentBy.Location = new System.Drawing.Point(675, 89);
            this.txtAdjustmentBy.Name = "txtAdjustmentBy";
            this.txtAdjustmentBy.ReadOnly = true;
            this.txtAdjustmentBy.Size = new System.Drawing.Size(220, 27);
            this.txtAdjustmentBy.TabIndex = 6;
            this.txtAdjustmentBy.TabStop = false;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(514, 31);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 340;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(675, 27);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(220, 27);
            this.txtRefNo.TabIndex = 4;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(21, 519);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Required = false;
            this.lblReadDigit_.Size = new System.Drawing.Size(874, 29);
            this.lblReadDigit_.TabIndex = 353;
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTotal
            // 
            this.panelTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTotal.Controls.Add(this.txtTransaction);
            this.panelTotal.Controls.Add(this.lblCurrency_);
            this.panelTotal.Location = new System.Drawing.Point(675, 355);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.panelTotal.Size = new System.Drawing.Size(220, 27);
            this.panelTotal.TabIndex = 10;
            // 
            // txtTransaction
            // 
            this.txtTransaction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTransaction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTransaction.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtTransaction.Location = new System.Drawing.Point(0, 3);
            this.txtTransaction.Name = "txtTransaction";
            this.txtTransaction.ReadOnly = true;
            this.txtTransaction.Size = new System.Drawing.Size(215, 19);
            this.txtTransaction.TabIndex = 0;
            this.txtTransaction.TabStop = false;
            this.txtTransaction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(215, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new System.Drawing.Size(0, 19);
            this.lblCurrency_.TabIndex = 0;
            // 
            // chkIsDisplayInNextBilling
            // 
            this.chkIsDisplayInNextBilling.AutoSize = true;
            this.chkIsDisplayInNextBilling.Location = new System.Drawing.Point(21, 357);
            this.chkIsDisplayInNextBilling.Name = "chkIsDisplayInNextBilling";
            this.chkIsDisplayInNextBilling.Size = new System.Drawing.Size(168, 23);
            this.chkIsDisplayInNextBilling.TabIndex = 345;
            this.chkIsDisplayInNextBilling.Text = "បង្ហាញក្នុងការចេញវិក្កយបន្ទាប់";
            this.chkIsDisplayInNextBilling.UseVisualStyleBackColor = true;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(20, 425);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 352;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(21, 448);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(874, 68);
            this.txtNote.TabIndex = 12;
            // 
            // lblAdjustAmont
            // 
            this.lblAdjustAmont.AutoSize = true;
            this.lblAdjustAmont.Location = new System.Drawing.Point(514, 359);
            this.lblAdjustAmont.Name = "lblAdjustAmont";
            this.lblAdjustAmont.Required = false;
            this.lblAdjustAmont.Size = new System.Drawing.Size(76, 19);
            this.lblAdjustAmont.TabIndex = 351;
            this.lblAdjustAmont.Text = "សរុបទឹកប្រាក់";
            // 
            // exLabel3
            // 
            this.exLabel3.AutoSize = true;
            this.exLabel3.Location = new System.Drawing.Point(514, 421);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Required = true;
            this.exLabel3.Size = new System.Drawing.Size(73, 19);
            this.exLabel3.TabIndex = 350;
            this.exLabel3.Text = "ថ្ងៃផុតកំណត់";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(675, 417);
            this.dtpDueDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(220, 27);
            this.dtpDueDate.TabIndex = 11;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.btnRemove);
            this.flowLayoutPanel2.Controls.Add(this.btnAdd);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(698, 155);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(200, 23);
            this.flowLayoutPanel2.TabIndex = 8;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.AutoSize = true;
            this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(169, 2);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 19);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(132, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // lblTransactionEntryDetail
            // 
            this.lblTransactionEntryDetail.AutoSize = true;
            this.lblTransactionEntryDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransactionEntryDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblTransactionEntryDetail.Location = new System.Drawing.Point(17, 157);
            this.lblTransactionEntryDetail.Name = "lblTransactionEntryDetail";
            this.lblTransactionEntryDetail.Required = false;
            this.lblTransactionEntryDetail.Size = new System.Drawing.Size(120, 19);
            this.lblTransactionEntryDetail.TabIndex = 349;
            this.lblTransactionEntryDetail.Text = "លម្អិតប្រត្តិបត្តការណ៍";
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
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colAccountItem,
            this.colItemName,
            this.colAmount});
            this.dgv.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(21, 179);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(874, 172);
            this.dgv.TabIndex = 9;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 354;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(837, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(733, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboInstallation
            // 
            this.cboInstallation.Choose = "";
            this.cboInstallation.CustomSearchForm = null;
            this.cboInstallation.DataSourceFn = null;
            this.cboInstallation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallation.ExtDataSourceFn = null;
            this.cboInstallation.ExtSearchParamFn = null;
            this.cboInstallation.FormattingEnabled = true;
            this.cboInstallation.IsGirdViewColumn = false;
            this.cboInstallation.LoadAll = true;
            this.cboInstallation.Location = new System.Drawing.Point(173, 58);
            this.cboInstallation.Name = "cboInstallation";
            this.cboInstallation.SearchParamFn = null;
            this.cboInstallation.SelectedItems = null;
            this.cboInstallation.SelectedObject = null;
            this.cboInstallation.ShowAll = false;
            this.cboInstallation.Size = new System.Drawing.Size(220, 27);
            this.cboInstallation.TabIndex = 1;
            this.cboInstallation.TextAll = "";
            // 
            // lblInstallation
            // 
            this.lblInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(17, 62);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = true;
            this.lblInstallation.Size = new System.Drawing.Size(126, 19);
            this.lblInstallation.TabIndex = 356;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត (IN)";
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 124);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(132, 19);
            this.lblInstallationLocation.TabIndex = 358;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត (Location)";
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(173, 120);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 3;
            this.txtInstallationLocation.TabStop = false;
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(88, 19);
            this.lblInstallationType.TabIndex = 362;
            this.lblInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(173, 89);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationType.TabIndex = 2;
            this.txtInstallationType.TabStop = false;
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(514, 124);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Required = false;
            this.lblBalance.Size = new System.Drawing.Size(56, 19);
            this.lblBalance.TabIndex = 360;
            this.lblBalance.Text = "សមតុល្យ";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtBalance);
            this.panel1.Controls.Add(this.lblBanlanceCurrency_);
            this.panel1.Location = new System.Drawing.Point(675, 120);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.panel1.Size = new System.Drawing.Size(220, 27);
            this.panel1.TabIndex = 7;
            // 
            // txtBalance
            // 
            this.txtBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBalance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtBalance.Location = new System.Drawing.Point(0, 3);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(215, 19);
            this.txtBalance.TabIndex = 0;
            this.txtBalance.TabStop = false;
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBanlanceCurrency_
            // 
            this.lblBanlanceCurrency_.AutoSize = true;
            this.lblBanlanceCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBanlanceCurrency_.Location = new System.Drawing.Point(215, 3);
            this.lblBanlanceCurrency_.Name = "lblBanlanceCurrency_";
            this.lblBanlanceCurrency_.Size = new System.Drawing.Size(0, 19);
            this.lblBanlanceCurrency_.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtFinalBalance);
            this.panel2.Controls.Add(this.lblFinalBalanceCur_);
            this.panel2.Location = new System.Drawing.Point(675, 386);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.panel2.Size = new System.Drawing.Size(220, 27);
            this.panel2.TabIndex = 352;
            // 
            // txtFinalBalance
            // 
            this.txtFinalBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFinalBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFinalBalance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtFinalBalance.Location = new System.Drawing.Point(0, 3);
            this.txtFinalBalance.Name = "txtFinalBalance";
            this.txtFinalBalance.ReadOnly = true;
            this.txtFinalBalance.Size = new System.Drawing.Size(215, 19);
            this.txtFinalBalance.TabIndex = 0;
            this.txtFinalBalance.TabStop = false;
            this.txtFinalBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFinalBalanceCur_
            // 
            this.lblFinalBalanceCur_.AutoSize = true;
            this.lblFinalBalanceCur_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblFinalBalanceCur_.Location = new System.Drawing.Point(215, 3);
            this.lblFinalBalanceCur_.Name = "lblFinalBalanceCur_";
            this.lblFinalBalanceCur_.Size = new System.Drawing.Size(0, 19);
            this.lblFinalBalanceCur_.TabIndex = 0;
            // 
            // lblFinalBalance_
            // 
            this.lblFinalBalance_.AutoSize = true;
            this.lblFinalBalance_.Location = new System.Drawing.Point(514, 390);
            this.lblFinalBalance_.Name = "lblFinalBalance_";
            this.lblFinalBalance_.Required = false;
            this.lblFinalBalance_.Size = new System.Drawing.Size(100, 19);
            this.lblFinalBalance_.TabIndex = 353;
            this.lblFinalBalance_.Text = "ផ្ទៀងផ្ទាត់សមតុល្យ";
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colAccountItem
            // 
            this.colAccountItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAccountItem.Choose = null;
            this.colAccountItem.CustomSearchForm = null;
            this.colAccountItem.DataSourceFn = null;
            this.colAccountItem.ExtDataSourceFn = null;
            this.colAccountItem.ExtSearchParamFn = null;
            this.colAccountItem.HeaderText = "គណនី";
            this.colAccountItem.MinimumWidth = 160;
            this.colAccountItem.Name = "colAccountItem";
            this.colAccountItem.ReadOnly = true;
            this.colAccountItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem.SearchParamFn = null;
            this.colAccountItem.ShowAll = false;
            this.colAccountItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAccountItem.TextAll = null;
            this.colAccountItem.Width = 160;
            // 
            // colItemName
            // 
            this.colItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemName.DataPropertyName = "ItemName";
            this.colItemName.FillWeight = 40F;
            this.colItemName.HeaderText = "បរិយាយ";
            this.colItemName.Name = "colItemName";
            this.colItemName.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount.HeaderText = "ទឺកប្រាក់";
            this.colAmount.MinimumWidth = 200;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 200;
            // 
            // TransactionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "TransactionDialog";
            this.Text = "TransactionDialog";
            this.Load += new System.EventHandler(this.TransactionDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.panelTotal.ResumeLayout(false);
            this.panelTotal.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private Zentalia.Component.ExTextboxIconPattern txtCustomerSearch;
        private Zentalia.Component.ExLabel lblConsumer;
        private Zentalia.Component.ExLabel lblTransactionDate;
        private System.Windows.Forms.DateTimePicker dtpTransactionDate;
        private Zentalia.Component.ExLabel lblTransactionBy;
        private System.Windows.Forms.TextBox txtAdjustmentBy;
        private Zentalia.Component.ExLabel lblRefNo;
        private System.Windows.Forms.TextBox txtRefNo;
        private Zentalia.Component.ExLabel lblReadDigit_;
        private System.Windows.Forms.Panel panelTotal;
        private System.Windows.Forms.TextBox txtTransaction;
        private System.Windows.Forms.Label lblCurrency_;
        private System.Windows.Forms.CheckBox chkIsDisplayInNextBilling;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblAdjustAmont;
        private Zentalia.Component.ExLabel exLabel3;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.LinkLabel btnRemove;
        private System.Windows.Forms.LinkLabel btnAdd;
        private Zentalia.Component.ExLabel lblTransactionEntryDetail;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExSearchCombo cboInstallation;
        private Zentalia.Component.ExLabel lblInstallation;
        private Zentalia.Component.ExLabel lblInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private Zentalia.Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationType;
        private Zentalia.Component.ExLabel lblBalance;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.Label lblBanlanceCurrency_;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtFinalBalance;
        private System.Windows.Forms.Label lblFinalBalanceCur_;
        private Zentalia.Component.ExLabel lblFinalBalance_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private Zentalia.Component.ExSearchComboColumn colAccountItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
    }
}
