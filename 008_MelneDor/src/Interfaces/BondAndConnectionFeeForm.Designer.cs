namespace MelneDor.Interfaces
{
    partial class BondAndConnectionFeeForm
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
            this.dtpReceiveDate = new System.Windows.Forms.DateTimePicker();
            this.cboInstallationType = new Zentalia.Component.ExSearchCombo();
            this.cboCustomerType = new Zentalia.Component.ExSearchCombo();
            this.cboConnectionType = new Zentalia.Component.ExSearchCombo();
            this.exPrinterPicker = new Zentalia.Component.Components.ExPrinterPicker();
            this.lblReadDigit_ = new System.Windows.Forms.Label();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.lblCustomerType = new Zentalia.Component.ExLabel();
            this.lblConnectionType = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.dgvBond = new Zentalia.Component.ExDataGridView();
            this.colAccountItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyDecimalDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsBond = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsOld = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsAutoAdd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlAction = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBondAndConnectionFeeIncludeOldBond = new System.Windows.Forms.LinkLabel();
            this.btnBondAndConnectionFeeIgnoreOldBond = new System.Windows.Forms.LinkLabel();
            this.btnBondCertificate = new System.Windows.Forms.LinkLabel();
            this.dtpBillingSubmit = new System.Windows.Forms.DateTimePicker();
            this.dtpBondInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.lblInvoiceDetail = new Zentalia.Component.ExLabel();
            this.lblBillingSubmit = new Zentalia.Component.ExLabel();
            this.lblTotalInvoiceAmount = new Zentalia.Component.ExLabel();
            this.lblBondInvoiceDate = new Zentalia.Component.ExLabel();
            this.lblReceiveDate = new Zentalia.Component.ExLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtBondToPay = new System.Windows.Forms.TextBox();
            this.lblCurrency_2_ = new System.Windows.Forms.Label();
            this.lblBondToPay = new Zentalia.Component.ExLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtConnectionFeeToPay = new System.Windows.Forms.TextBox();
            this.lblCurrency_1_ = new System.Windows.Forms.Label();
            this.lblConnectionFeeToPay = new Zentalia.Component.ExLabel();
            this.cmsIgnoreOldBond = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIncludeOldBond = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDownloadIncludeOldBond = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadAllIncludeOldBond = new System.Windows.Forms.ToolStripMenuItem();
            this.sigDPCSignature = new MelneDor.Components.ExSignature();
            this.txtDPCApproveBy = new MelneDor.Components.ExCurrentUser();
            this.txtBMApproveBy = new MelneDor.Components.ExCurrentUser();
            this.sigBMSignature = new MelneDor.Components.ExSignature();
            this.lblBMSignature_ = new Zentalia.Component.ExLabel();
            this.lblDPCSignature_ = new Zentalia.Component.ExLabel();
            this.cboBMDescription = new System.Windows.Forms.ComboBox();
            this.cboDPCDescription = new System.Windows.Forms.ComboBox();
            this.lblDPCDescription_ = new Zentalia.Component.ExLabel();
            this.lblBMDescription_ = new Zentalia.Component.ExLabel();
            this.lblDPCApproveBy_ = new Zentalia.Component.ExLabel();
            this.lblBMApproveBy_ = new Zentalia.Component.ExLabel();
            this.dtpDPCSignDate = new System.Windows.Forms.DateTimePicker();
            this.lblDPCSignDate_ = new Zentalia.Component.ExLabel();
            this.dtpBMSignDate = new System.Windows.Forms.DateTimePicker();
            this.lblBMSignDate_ = new Zentalia.Component.ExLabel();
            this.txtDPCSignerRole = new System.Windows.Forms.TextBox();
            this.lblDPCSignDescription_ = new Zentalia.Component.ExLabel();
            this.lblBMSignDescription_ = new Zentalia.Component.ExLabel();
            this.txtBMSignerRole = new System.Windows.Forms.TextBox();
            this.lblExpiredDate = new Zentalia.Component.ExLabel();
            this.cboExpiredDate = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCreateBondInvoiceDate = new Zentalia.Component.ExLabel();
            this.dtpCreateBondInvoiceDate = new Zentalia.Component.ExDateTimePicker();
            this.lblNewID = new Zentalia.Component.ExLabel();
            this.txtNewID = new System.Windows.Forms.TextBox();
            this.lblBondDescription_ = new Zentalia.Component.ExLabel();
            this.lblNoneBondFeeDescrtiption_ = new Zentalia.Component.ExLabel();
            this.lblAttachment_ = new Zentalia.Component.ExLabel();
            this.fileAttachments = new MelneDor.Components.CCExFile();
            this.container.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).BeginInit();
            this.pnlAction.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.cmsIgnoreOldBond.SuspendLayout();
            this.cmsIncludeOldBond.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.fileAttachments);
            this.container.Controls.Add(this.lblAttachment_);
            this.container.Controls.Add(this.lblNoneBondFeeDescrtiption_);
            this.container.Controls.Add(this.lblBondDescription_);
            this.container.Controls.Add(this.lblNewID);
            this.container.Controls.Add(this.txtNewID);
            this.container.Controls.Add(this.dtpCreateBondInvoiceDate);
            this.container.Controls.Add(this.lblCreateBondInvoiceDate);
            this.container.Controls.Add(this.cboExpiredDate);
            this.container.Controls.Add(this.lblExpiredDate);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Controls.Add(this.txtBMSignerRole);
            this.container.Controls.Add(this.lblBMSignDescription_);
            this.container.Controls.Add(this.lblDPCSignDescription_);
            this.container.Controls.Add(this.txtDPCSignerRole);
            this.container.Controls.Add(this.dtpBMSignDate);
            this.container.Controls.Add(this.lblBMSignDate_);
            this.container.Controls.Add(this.dtpDPCSignDate);
            this.container.Controls.Add(this.lblDPCSignDate_);
            this.container.Controls.Add(this.lblBMApproveBy_);
            this.container.Controls.Add(this.lblDPCApproveBy_);
            this.container.Controls.Add(this.sigDPCSignature);
            this.container.Controls.Add(this.cboDPCDescription);
            this.container.Controls.Add(this.lblBMDescription_);
            this.container.Controls.Add(this.lblDPCDescription_);
            this.container.Controls.Add(this.cboBMDescription);
            this.container.Controls.Add(this.lblDPCSignature_);
            this.container.Controls.Add(this.lblBMSignature_);
            this.container.Controls.Add(this.txtBMApproveBy);
            this.container.Controls.Add(this.sigBMSignature);
            this.container.Controls.Add(this.txtDPCApproveBy);
            this.container.Controls.Add(this.panel3);
            this.container.Controls.Add(this.lblConnectionFeeToPay);
            this.container.Controls.Add(this.panel2);
            this.container.Controls.Add(this.lblBondToPay);
            this.container.Controls.Add(this.dtpReceiveDate);
            this.container.Controls.Add(this.cboInstallationType);
            this.container.Controls.Add(this.cboCustomerType);
            this.container.Controls.Add(this.cboConnectionType);
            this.container.Controls.Add(this.exPrinterPicker);
            this.container.Controls.Add(this.lblReadDigit_);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.lblCustomerType);
            this.container.Controls.Add(this.lblConnectionType);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.dgvBond);
            this.container.Controls.Add(this.dtpBillingSubmit);
            this.container.Controls.Add(this.dtpBondInvoiceDate);
            this.container.Controls.Add(this.lblInvoiceDetail);
            this.container.Controls.Add(this.lblBillingSubmit);
            this.container.Controls.Add(this.lblTotalInvoiceAmount);
            this.container.Controls.Add(this.lblBondInvoiceDate);
            this.container.Controls.Add(this.lblReceiveDate);
            this.container.Location = new System.Drawing.Point(0, 42);
            this.container.Size = new System.Drawing.Size(920, 972);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 1014);
            this.bottomPanel.Size = new System.Drawing.Size(920, 36);
            this.bottomPanel.TabIndex = 0;
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Size = new System.Drawing.Size(920, 10);
            // 
            // pnlContainerTitle
            // 
            this.pnlContainerTitle.Size = new System.Drawing.Size(920, 32);
            // 
            // dtpReceiveDate
            // 
            this.dtpReceiveDate.CustomFormat = "dd/MM/yyyy";
            this.dtpReceiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceiveDate.Location = new System.Drawing.Point(679, 36);
            this.dtpReceiveDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpReceiveDate.Name = "dtpReceiveDate";
            this.dtpReceiveDate.Size = new System.Drawing.Size(220, 27);
            this.dtpReceiveDate.TabIndex = 5;
            this.dtpReceiveDate.TabStop = false;
            // 
            // cboInstallationType
            // 
            this.cboInstallationType.Choose = "";
            this.cboInstallationType.CustomSearchForm = null;
            this.cboInstallationType.DataSourceFn = null;
            this.cboInstallationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationType.ExtDataSourceFn = null;
            this.cboInstallationType.ExtSearchParamFn = null;
            this.cboInstallationType.FormattingEnabled = true;
            this.cboInstallationType.IsGirdViewColumn = false;
            this.cboInstallationType.LoadAll = true;
            this.cboInstallationType.Location = new System.Drawing.Point(190, 98);
            this.cboInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallationType.Name = "cboInstallationType";
            this.cboInstallationType.SearchParamFn = null;
            this.cboInstallationType.SelectedItems = null;
            this.cboInstallationType.SelectedObject = null;
            this.cboInstallationType.ShowAll = false;
            this.cboInstallationType.Size = new System.Drawing.Size(220, 27);
            this.cboInstallationType.TabIndex = 2;
            this.cboInstallationType.TextAll = "";
            // 
            // cboCustomerType
            // 
            this.cboCustomerType.Choose = "";
            this.cboCustomerType.CustomSearchForm = null;
            this.cboCustomerType.DataSourceFn = null;
            this.cboCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerType.ExtDataSourceFn = null;
            this.cboCustomerType.ExtSearchParamFn = null;
            this.cboCustomerType.FormattingEnabled = true;
            this.cboCustomerType.IsGirdViewColumn = false;
            this.cboCustomerType.LoadAll = true;
            this.cboCustomerType.Location = new System.Drawing.Point(190, 67);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.ShowAll = false;
            this.cboCustomerType.Size = new System.Drawing.Size(220, 27);
            this.cboCustomerType.TabIndex = 1;
            this.cboCustomerType.TextAll = "";
            // 
            // cboConnectionType
            // 
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectionType.ExtDataSourceFn = null;
            this.cboConnectionType.ExtSearchParamFn = null;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.IsGirdViewColumn = false;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new System.Drawing.Point(190, 36);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.ShowAll = false;
            this.cboConnectionType.Size = new System.Drawing.Size(220, 27);
            this.cboConnectionType.TabIndex = 0;
            this.cboConnectionType.TextAll = "";
            // 
            // exPrinterPicker
            // 
            this.exPrinterPicker.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPrinterPicker.FormName = "InvoiceDialog";
            this.exPrinterPicker.IsCheck = false;
            this.exPrinterPicker.Location = new System.Drawing.Point(22, 512);
            this.exPrinterPicker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exPrinterPicker.Name = "exPrinterPicker";
            this.exPrinterPicker.SelectedPrinter = "";
            this.exPrinterPicker.Size = new System.Drawing.Size(0, 0);
            this.exPrinterPicker.TabIndex = 374;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(190, 569);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Size = new System.Drawing.Size(709, 32);
            this.lblReadDigit_.TabIndex = 15;
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(18, 102);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = true;
            this.lblInstallationType.Size = new System.Drawing.Size(88, 19);
            this.lblInstallationType.TabIndex = 373;
            this.lblInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Location = new System.Drawing.Point(18, 71);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Required = true;
            this.lblCustomerType.Size = new System.Drawing.Size(84, 19);
            this.lblCustomerType.TabIndex = 372;
            this.lblCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.Location = new System.Drawing.Point(18, 40);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Required = true;
            this.lblConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblConnectionType.TabIndex = 371;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(18, 396);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 370;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(22, 417);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(877, 54);
            this.txtNote.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTotalAmount);
            this.panel1.Controls.Add(this.lblCurrency_);
            this.panel1.Location = new System.Drawing.Point(679, 539);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel1.Size = new System.Drawing.Size(220, 28);
            this.panel1.TabIndex = 14;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAmount.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalAmount.Location = new System.Drawing.Point(2, 3);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(183, 20);
            this.txtTotalAmount.TabIndex = 0;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(185, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new System.Drawing.Size(31, 19);
            this.lblCurrency_.TabIndex = 1;
            this.lblCurrency_.Text = "KHR";
            // 
            // dgvBond
            // 
            this.dgvBond.AllowEnterToNextCell = false;
            this.dgvBond.AllowRowNotFound = false;
            this.dgvBond.AllowRowNumber = false;
            this.dgvBond.AllowUserToAddRows = false;
            this.dgvBond.AllowUserToDeleteRows = false;
            this.dgvBond.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBond.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBond.BackgroundColor = System.Drawing.Color.White;
            this.dgvBond.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBond.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBond.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBond.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAccountItemId,
            this.colAccountItem,
            this.colDescription,
            this.colOther,
            this.colQuantity,
            this.colUnit,
            this.colUnitPrice,
            this.colTotal,
            this.colCurrency,
            this.colCurrencyId,
            this.colCurrencyDecimalDigit,
            this.colIsBond,
            this.colIsOld,
            this.colIsAutoAdd});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBond.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBond.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBond.EnableHeadersVisualStyles = false;
            this.dgvBond.Executing = false;
            this.dgvBond.IgnoreDoubleClickView = false;
            this.dgvBond.Location = new System.Drawing.Point(22, 184);
            this.dgvBond.MultiSelect = false;
            this.dgvBond.Name = "dgvBond";
            this.dgvBond.Paging = null;
            this.dgvBond.ReadOnly = true;
            this.dgvBond.RowHeadersVisible = false;
            this.dgvBond.RowTemplate.Height = 28;
            this.dgvBond.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBond.Size = new System.Drawing.Size(877, 205);
            this.dgvBond.TabIndex = 10;
            // 
            // colAccountItemId
            // 
            this.colAccountItemId.DataPropertyName = "AccountItemId";
            this.colAccountItemId.HeaderText = "AccountItemId";
            this.colAccountItemId.Name = "colAccountItemId";
            this.colAccountItemId.ReadOnly = true;
            this.colAccountItemId.Visible = false;
            // 
            // colAccountItem
            // 
            this.colAccountItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem.DataPropertyName = "ItemName";
            this.colAccountItem.FillWeight = 50F;
            this.colAccountItem.HeaderText = "គណនី";
            this.colAccountItem.MinimumWidth = 100;
            this.colAccountItem.Name = "colAccountItem";
            this.colAccountItem.ReadOnly = true;
            this.colAccountItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.DataPropertyName = "ItemNote";
            this.colDescription.FillWeight = 40F;
            this.colDescription.HeaderText = "បរិយាយ";
            this.colDescription.MinimumWidth = 100;
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOther
            // 
            this.colOther.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOther.DataPropertyName = "Other";
            this.colOther.FillWeight = 30F;
            this.colOther.HeaderText = "ផ្សេងៗ";
            this.colOther.MinimumWidth = 50;
            this.colOther.Name = "colOther";
            this.colOther.ReadOnly = true;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.MinimumWidth = 70;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQuantity.Width = 70;
            // 
            // colUnit
            // 
            this.colUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnit.DataPropertyName = "Unit";
            this.colUnit.HeaderText = "ឯកតា";
            this.colUnit.MinimumWidth = 100;
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            this.colUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.colUnitPrice.HeaderText = "តម្លៃឯកតា";
            this.colUnitPrice.MinimumWidth = 140;
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.ReadOnly = true;
            this.colUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnitPrice.Width = 140;
            // 
            // colTotal
            // 
            this.colTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.colTotal.HeaderText = "សរុប";
            this.colTotal.MinimumWidth = 140;
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotal.Width = 140;
            // 
            // colCurrency
            // 
            this.colCurrency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrency.DataPropertyName = "Currency";
            this.colCurrency.HeaderText = "រូបិយប័ណ្ណ";
            this.colCurrency.MinimumWidth = 50;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.Visible = false;
            this.colCurrency.Width = 77;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrencyId.DataPropertyName = "CurrencyId";
            this.colCurrencyId.HeaderText = "CurrencyId";
            this.colCurrencyId.MinimumWidth = 50;
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrencyId.Visible = false;
            this.colCurrencyId.Width = 64;
            // 
            // colCurrencyDecimalDigit
            // 
            this.colCurrencyDecimalDigit.DataPropertyName = "CurrencyDecimalDigit";
            this.colCurrencyDecimalDigit.HeaderText = "CurrencyDecimalDigit";
            this.colCurrencyDecimalDigit.Name = "colCurrencyDecimalDigit";
            this.colCurrencyDecimalDigit.ReadOnly = true;
            this.colCurrencyDecimalDigit.Visible = false;
            // 
            // colIsBond
            // 
            this.colIsBond.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsBond.DataPropertyName = "IsBond";
            this.colIsBond.HeaderText = "IsBond";
            this.colIsBond.MinimumWidth = 30;
            this.colIsBond.Name = "colIsBond";
            this.colIsBond.ReadOnly = true;
            this.colIsBond.Visible = false;
            this.colIsBond.Width = 30;
            // 
            // colIsOld
            // 
            this.colIsOld.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsOld.DataPropertyName = "IsOld";
            this.colIsOld.HeaderText = "IsOld";
            this.colIsOld.MinimumWidth = 30;
            this.colIsOld.Name = "colIsOld";
            this.colIsOld.ReadOnly = true;
            this.colIsOld.Visible = false;
            this.colIsOld.Width = 30;
            // 
            // colIsAutoAdd
            // 
            this.colIsAutoAdd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsAutoAdd.DataPropertyName = "IsAutoAdd";
            this.colIsAutoAdd.HeaderText = "IsAuto";
            this.colIsAutoAdd.MinimumWidth = 30;
            this.colIsAutoAdd.Name = "colIsAutoAdd";
            this.colIsAutoAdd.ReadOnly = true;
            this.colIsAutoAdd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsAutoAdd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colIsAutoAdd.Visible = false;
            this.colIsAutoAdd.Width = 30;
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.btnBondAndConnectionFeeIncludeOldBond);
            this.pnlAction.Controls.Add(this.btnBondAndConnectionFeeIgnoreOldBond);
            this.pnlAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlAction.Location = new System.Drawing.Point(258, 0);
            this.pnlAction.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(351, 24);
            this.pnlAction.TabIndex = 7;
            // 
            // btnBondAndConnectionFeeIncludeOldBond
            // 
            this.btnBondAndConnectionFeeIncludeOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIncludeOldBond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIncludeOldBond.Location = new System.Drawing.Point(185, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Name = "btnBondAndConnectionFeeIncludeOldBond";
            this.btnBondAndConnectionFeeIncludeOldBond.Size = new System.Drawing.Size(166, 19);
            this.btnBondAndConnectionFeeIncludeOldBond.TabIndex = 2;
            this.btnBondAndConnectionFeeIncludeOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIncludeOldBond.Text = "ប័ណ្ណជាវចរន្តរួមទាំងប្រាក់កក់ចាស់";
            this.btnBondAndConnectionFeeIncludeOldBond.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBondAndConnectionFeeIncludeOldBond_LinkClicked);
            // 
            // btnBondAndConnectionFeeIgnoreOldBond
            // 
            this.btnBondAndConnectionFeeIgnoreOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIgnoreOldBond.Location = new System.Drawing.Point(11, 2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Margin = new System.Windows.Forms.Padding(2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Name = "btnBondAndConnectionFeeIgnoreOldBond";
            this.btnBondAndConnectionFeeIgnoreOldBond.Size = new System.Drawing.Size(170, 19);
            this.btnBondAndConnectionFeeIgnoreOldBond.TabIndex = 1;
            this.btnBondAndConnectionFeeIgnoreOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.Text = "ប័ណ្ណជាវចរន្តមិនមានប្រាក់កក់ចាស់";
            this.btnBondAndConnectionFeeIgnoreOldBond.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBondAndConnectionFeeIgnoreOldBond_LinkClicked);
            // 
            // btnBondCertificate
            // 
            this.btnBondCertificate.AutoSize = true;
            this.btnBondCertificate.Enabled = false;
            this.btnBondCertificate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondCertificate.Location = new System.Drawing.Point(146, 2);
            this.btnBondCertificate.Margin = new System.Windows.Forms.Padding(2);
            this.btnBondCertificate.Name = "btnBondCertificate";
            this.btnBondCertificate.Size = new System.Drawing.Size(110, 19);
            this.btnBondCertificate.TabIndex = 0;
            this.btnBondCertificate.TabStop = true;
            this.btnBondCertificate.Text = "លិខិតបញ្ជាក់ប្រាក់កក់";
            // 
            // dtpBillingSubmit
            // 
            this.dtpBillingSubmit.CustomFormat = "dd/MM/yyyy";
            this.dtpBillingSubmit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBillingSubmit.Location = new System.Drawing.Point(679, 98);
            this.dtpBillingSubmit.Margin = new System.Windows.Forms.Padding(2);
            this.dtpBillingSubmit.Name = "dtpBillingSubmit";
            this.dtpBillingSubmit.Size = new System.Drawing.Size(220, 27);
            this.dtpBillingSubmit.TabIndex = 7;
            // 
            // dtpBondInvoiceDate
            // 
            this.dtpBondInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBondInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBondInvoiceDate.Location = new System.Drawing.Point(679, 67);
            this.dtpBondInvoiceDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpBondInvoiceDate.Name = "dtpBondInvoiceDate";
            this.dtpBondInvoiceDate.Size = new System.Drawing.Size(220, 27);
            this.dtpBondInvoiceDate.TabIndex = 6;
            this.dtpBondInvoiceDate.TabStop = false;
            // 
            // lblInvoiceDetail
            // 
            this.lblInvoiceDetail.AutoSize = true;
            this.lblInvoiceDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDetail.Location = new System.Drawing.Point(18, 162);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.Required = true;
            this.lblInvoiceDetail.Size = new System.Drawing.Size(93, 19);
            this.lblInvoiceDetail.TabIndex = 368;
            this.lblInvoiceDetail.Text = "វិក្កយបត្រលម្អិត";
            // 
            // lblBillingSubmit
            // 
            this.lblBillingSubmit.AutoSize = true;
            this.lblBillingSubmit.Location = new System.Drawing.Point(506, 102);
            this.lblBillingSubmit.Name = "lblBillingSubmit";
            this.lblBillingSubmit.Required = true;
            this.lblBillingSubmit.Size = new System.Drawing.Size(130, 19);
            this.lblBillingSubmit.TabIndex = 367;
            this.lblBillingSubmit.Text = "ថ្ងៃវិ.កិច្ចសន្យា បញ្ជូនចេញ";
            // 
            // lblTotalInvoiceAmount
            // 
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInvoiceAmount.Location = new System.Drawing.Point(506, 544);
            this.lblTotalInvoiceAmount.Name = "lblTotalInvoiceAmount";
            this.lblTotalInvoiceAmount.Required = false;
            this.lblTotalInvoiceAmount.Size = new System.Drawing.Size(79, 19);
            this.lblTotalInvoiceAmount.TabIndex = 366;
            this.lblTotalInvoiceAmount.Text = "បំណុលសរុប";
            // 
            // lblBondInvoiceDate
            // 
            this.lblBondInvoiceDate.AutoSize = true;
            this.lblBondInvoiceDate.Location = new System.Drawing.Point(506, 71);
            this.lblBondInvoiceDate.Name = "lblBondInvoiceDate";
            this.lblBondInvoiceDate.Required = true;
            this.lblBondInvoiceDate.Size = new System.Drawing.Size(96, 19);
            this.lblBondInvoiceDate.TabIndex = 365;
            this.lblBondInvoiceDate.Text = "ថ្ងៃធ្វើបញ្ជីប៉ាន់តម្លៃ";
            // 
            // lblReceiveDate
            // 
            this.lblReceiveDate.AutoSize = true;
            this.lblReceiveDate.Location = new System.Drawing.Point(506, 40);
            this.lblReceiveDate.Name = "lblReceiveDate";
            this.lblReceiveDate.Required = true;
            this.lblReceiveDate.Size = new System.Drawing.Size(88, 19);
            this.lblReceiveDate.TabIndex = 364;
            this.lblReceiveDate.Text = "ថ្ងៃទទួលព័ត៌មាន";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtBondToPay);
            this.panel2.Controls.Add(this.lblCurrency_2_);
            this.panel2.Location = new System.Drawing.Point(679, 507);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel2.Size = new System.Drawing.Size(220, 28);
            this.panel2.TabIndex = 13;
            // 
            // txtBondToPay
            // 
            this.txtBondToPay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBondToPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBondToPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBondToPay.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBondToPay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBondToPay.Location = new System.Drawing.Point(2, 3);
            this.txtBondToPay.Name = "txtBondToPay";
            this.txtBondToPay.ReadOnly = true;
            this.txtBondToPay.Size = new System.Drawing.Size(183, 20);
            this.txtBondToPay.TabIndex = 0;
            this.txtBondToPay.TabStop = false;
            this.txtBondToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_2_
            // 
            this.lblCurrency_2_.AutoSize = true;
            this.lblCurrency_2_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_2_.Location = new System.Drawing.Point(185, 3);
            this.lblCurrency_2_.Name = "lblCurrency_2_";
            this.lblCurrency_2_.Size = new System.Drawing.Size(31, 19);
            this.lblCurrency_2_.TabIndex = 1;
            this.lblCurrency_2_.Text = "KHR";
            // 
            // lblBondToPay
            // 
            this.lblBondToPay.AutoSize = true;
            this.lblBondToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBondToPay.Location = new System.Drawing.Point(506, 512);
            this.lblBondToPay.Name = "lblBondToPay";
            this.lblBondToPay.Required = false;
            this.lblBondToPay.Size = new System.Drawing.Size(108, 19);
            this.lblBondToPay.TabIndex = 368;
            this.lblBondToPay.Text = "ថ្លៃប្រាក់កក់ត្រូវបង់";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtConnectionFeeToPay);
            this.panel3.Controls.Add(this.lblCurrency_1_);
            this.panel3.Location = new System.Drawing.Point(679, 475);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel3.Size = new System.Drawing.Size(220, 28);
            this.panel3.TabIndex = 12;
            // 
            // txtConnectionFeeToPay
            // 
            this.txtConnectionFeeToPay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtConnectionFeeToPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConnectionFeeToPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConnectionFeeToPay.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConnectionFeeToPay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtConnectionFeeToPay.Location = new System.Drawing.Point(2, 3);
            this.txtConnectionFeeToPay.Name = "txtConnectionFeeToPay";
            this.txtConnectionFeeToPay.ReadOnly = true;
            this.txtConnectionFeeToPay.Size = new System.Drawing.Size(183, 20);
            this.txtConnectionFeeToPay.TabIndex = 0;
            this.txtConnectionFeeToPay.TabStop = false;
            this.txtConnectionFeeToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_1_
            // 
            this.lblCurrency_1_.AutoSize = true;
            this.lblCurrency_1_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_1_.Location = new System.Drawing.Point(185, 3);
            this.lblCurrency_1_.Name = "lblCurrency_1_";
            this.lblCurrency_1_.Size = new System.Drawing.Size(31, 19);
            this.lblCurrency_1_.TabIndex = 1;
            this.lblCurrency_1_.Text = "KHR";
            // 
            // lblConnectionFeeToPay
            // 
            this.lblConnectionFeeToPay.AutoSize = true;
            this.lblConnectionFeeToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectionFeeToPay.Location = new System.Drawing.Point(506, 480);
            this.lblConnectionFeeToPay.Name = "lblConnectionFeeToPay";
            this.lblConnectionFeeToPay.Required = false;
            this.lblConnectionFeeToPay.Size = new System.Drawing.Size(104, 19);
            this.lblConnectionFeeToPay.TabIndex = 370;
            this.lblConnectionFeeToPay.Text = "ថ្លៃបន្តចរន្តត្រូវបង់";
            // 
            // cmsIgnoreOldBond
            // 
            this.cmsIgnoreOldBond.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownload,
            this.btnDownloadAll});
            this.cmsIgnoreOldBond.Name = "saveContextMenuStrip";
            this.cmsIgnoreOldBond.Size = new System.Drawing.Size(164, 52);
            // 
            // btnDownload
            // 
            this.btnDownload.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(163, 24);
            this.btnDownload.Text = "ទាញយក";
            // 
            // btnDownloadAll
            // 
            this.btnDownloadAll.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadAll.Name = "btnDownloadAll";
            this.btnDownloadAll.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadAll.Text = "ទាញយក ទាំងអស់";
            // 
            // cmsIncludeOldBond
            // 
            this.cmsIncludeOldBond.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownloadIncludeOldBond,
            this.btnDownloadAllIncludeOldBond});
            this.cmsIncludeOldBond.Name = "saveContextMenuStrip";
            this.cmsIncludeOldBond.Size = new System.Drawing.Size(164, 52);
            // 
            // btnDownloadIncludeOldBond
            // 
            this.btnDownloadIncludeOldBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadIncludeOldBond.Name = "btnDownloadIncludeOldBond";
            this.btnDownloadIncludeOldBond.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadIncludeOldBond.Text = "ទាញយក";
            // 
            // btnDownloadAllIncludeOldBond
            // 
            this.btnDownloadAllIncludeOldBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadAllIncludeOldBond.Name = "btnDownloadAllIncludeOldBond";
            this.btnDownloadAllIncludeOldBond.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadAllIncludeOldBond.Text = "ទាញយក ទាំងអស់";
            // 
            // sigDPCSignature
            // 
            this.sigDPCSignature.AutoRefresh = false;
            this.sigDPCSignature.Location = new System.Drawing.Point(190, 820);
            this.sigDPCSignature.Margin = new System.Windows.Forms.Padding(2);
            this.sigDPCSignature.Name = "sigDPCSignature";
            this.sigDPCSignature.ReadOnly = false;
            this.sigDPCSignature.Size = new System.Drawing.Size(220, 120);
            this.sigDPCSignature.TabIndex = 19;
            // 
            // txtDPCApproveBy
            // 
            this.txtDPCApproveBy.AutoRefresh = false;
            this.txtDPCApproveBy.BackColor = System.Drawing.SystemColors.Control;
            this.txtDPCApproveBy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDPCApproveBy.Location = new System.Drawing.Point(190, 944);
            this.txtDPCApproveBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtDPCApproveBy.Name = "txtDPCApproveBy";
            this.txtDPCApproveBy.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.txtDPCApproveBy.ReadOnly = false;
            this.txtDPCApproveBy.Size = new System.Drawing.Size(220, 25);
            this.txtDPCApproveBy.TabIndex = 20;
            // 
            // txtBMApproveBy
            // 
            this.txtBMApproveBy.AutoRefresh = false;
            this.txtBMApproveBy.BackColor = System.Drawing.SystemColors.Control;
            this.txtBMApproveBy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBMApproveBy.Location = new System.Drawing.Point(679, 944);
            this.txtBMApproveBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtBMApproveBy.Name = "txtBMApproveBy";
            this.txtBMApproveBy.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.txtBMApproveBy.ReadOnly = false;
            this.txtBMApproveBy.Size = new System.Drawing.Size(220, 25);
            this.txtBMApproveBy.TabIndex = 24;
            // 
            // sigBMSignature
            // 
            this.sigBMSignature.AutoRefresh = false;
            this.sigBMSignature.Location = new System.Drawing.Point(679, 820);
            this.sigBMSignature.Margin = new System.Windows.Forms.Padding(2);
            this.sigBMSignature.Name = "sigBMSignature";
            this.sigBMSignature.ReadOnly = false;
            this.sigBMSignature.Size = new System.Drawing.Size(220, 120);
            this.sigBMSignature.TabIndex = 23;
            // 
            // lblBMSignature_
            // 
            this.lblBMSignature_.AutoSize = true;
            this.lblBMSignature_.Location = new System.Drawing.Point(506, 820);
            this.lblBMSignature_.Name = "lblBMSignature_";
            this.lblBMSignature_.Required = false;
            this.lblBMSignature_.Size = new System.Drawing.Size(121, 19);
            this.lblBMSignature_.TabIndex = 380;
            this.lblBMSignature_.Text = "ហត្ថលេខាប្រធានសាខា";
            // 
            // lblDPCSignature_
            // 
            this.lblDPCSignature_.AutoSize = true;
            this.lblDPCSignature_.Location = new System.Drawing.Point(18, 820);
            this.lblDPCSignature_.Name = "lblDPCSignature_";
            this.lblDPCSignature_.Required = false;
            this.lblDPCSignature_.Size = new System.Drawing.Size(173, 19);
            this.lblDPCSignature_.TabIndex = 381;
            this.lblDPCSignature_.Text = "ហត្ថលេខាអនុ.ទ.ប.កិច្ចការអតិថិជន";
            // 
            // cboBMDescription
            // 
            this.cboBMDescription.FormattingEnabled = true;
            this.cboBMDescription.Location = new System.Drawing.Point(679, 758);
            this.cboBMDescription.Margin = new System.Windows.Forms.Padding(2);
            this.cboBMDescription.Name = "cboBMDescription";
            this.cboBMDescription.Size = new System.Drawing.Size(220, 27);
            this.cboBMDescription.TabIndex = 21;
            // 
            // cboDPCDescription
            // 
            this.cboDPCDescription.FormattingEnabled = true;
            this.cboDPCDescription.Location = new System.Drawing.Point(190, 758);
            this.cboDPCDescription.Margin = new System.Windows.Forms.Padding(2);
            this.cboDPCDescription.Name = "cboDPCDescription";
            this.cboDPCDescription.Size = new System.Drawing.Size(220, 27);
            this.cboDPCDescription.TabIndex = 17;
            // 
            // lblDPCDescription_
            // 
            this.lblDPCDescription_.AutoSize = true;
            this.lblDPCDescription_.Location = new System.Drawing.Point(18, 762);
            this.lblDPCDescription_.Name = "lblDPCDescription_";
            this.lblDPCDescription_.Required = false;
            this.lblDPCDescription_.Size = new System.Drawing.Size(174, 19);
            this.lblDPCDescription_.TabIndex = 384;
            this.lblDPCDescription_.Text = "យោបល់ពីអនុ.ទ.ប.កិច្ចការអតិថិជន";
            // 
            // lblBMDescription_
            // 
            this.lblBMDescription_.AutoSize = true;
            this.lblBMDescription_.Location = new System.Drawing.Point(506, 762);
            this.lblBMDescription_.Name = "lblBMDescription_";
            this.lblBMDescription_.Required = false;
            this.lblBMDescription_.Size = new System.Drawing.Size(122, 19);
            this.lblBMDescription_.TabIndex = 385;
            this.lblBMDescription_.Text = "យោបល់ពីប្រធានសាខា";
            // 
            // lblDPCApproveBy_
            // 
            this.lblDPCApproveBy_.AutoSize = true;
            this.lblDPCApproveBy_.Location = new System.Drawing.Point(18, 947);
            this.lblDPCApproveBy_.Name = "lblDPCApproveBy_";
            this.lblDPCApproveBy_.Required = false;
            this.lblDPCApproveBy_.Size = new System.Drawing.Size(69, 19);
            this.lblDPCApproveBy_.TabIndex = 386;
            this.lblDPCApproveBy_.Text = "អ្នកអនុញ្ញាត";
            // 
            // lblBMApproveBy_
            // 
            this.lblBMApproveBy_.AutoSize = true;
            this.lblBMApproveBy_.Location = new System.Drawing.Point(506, 947);
            this.lblBMApproveBy_.Name = "lblBMApproveBy_";
            this.lblBMApproveBy_.Required = false;
            this.lblBMApproveBy_.Size = new System.Drawing.Size(69, 19);
            this.lblBMApproveBy_.TabIndex = 387;
            this.lblBMApproveBy_.Text = "អ្នកអនុញ្ញាត";
            // 
            // dtpDPCSignDate
            // 
            this.dtpDPCSignDate.CustomFormat = "dd/MM/yyyy hh:mm:ss tt";
            this.dtpDPCSignDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDPCSignDate.Location = new System.Drawing.Point(190, 973);
            this.dtpDPCSignDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDPCSignDate.Name = "dtpDPCSignDate";
            this.dtpDPCSignDate.Size = new System.Drawing.Size(220, 27);
            this.dtpDPCSignDate.TabIndex = 17;
            this.dtpDPCSignDate.TabStop = false;
            this.dtpDPCSignDate.Visible = false;
            // 
            // lblDPCSignDate_
            // 
            this.lblDPCSignDate_.AutoSize = true;
            this.lblDPCSignDate_.Location = new System.Drawing.Point(18, 977);
            this.lblDPCSignDate_.Name = "lblDPCSignDate_";
            this.lblDPCSignDate_.Required = false;
            this.lblDPCSignDate_.Size = new System.Drawing.Size(86, 19);
            this.lblDPCSignDate_.TabIndex = 389;
            this.lblDPCSignDate_.Text = "ថ្ងៃចុះហត្ថលេខា";
            this.lblDPCSignDate_.Visible = false;
            // 
            // dtpBMSignDate
            // 
            this.dtpBMSignDate.CustomFormat = "dd/MM/yyyy hh:mm:ss tt";
            this.dtpBMSignDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBMSignDate.Location = new System.Drawing.Point(679, 973);
            this.dtpBMSignDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpBMSignDate.Name = "dtpBMSignDate";
            this.dtpBMSignDate.Size = new System.Drawing.Size(220, 27);
            this.dtpBMSignDate.TabIndex = 22;
            this.dtpBMSignDate.TabStop = false;
            this.dtpBMSignDate.Visible = false;
            // 
            // lblBMSignDate_
            // 
            this.lblBMSignDate_.AutoSize = true;
            this.lblBMSignDate_.Location = new System.Drawing.Point(506, 977);
            this.lblBMSignDate_.Name = "lblBMSignDate_";
            this.lblBMSignDate_.Required = false;
            this.lblBMSignDate_.Size = new System.Drawing.Size(86, 19);
            this.lblBMSignDate_.TabIndex = 391;
            this.lblBMSignDate_.Text = "ថ្ងៃចុះហត្ថលេខា";
            this.lblBMSignDate_.Visible = false;
            // 
            // txtDPCSignerRole
            // 
            this.txtDPCSignerRole.Location = new System.Drawing.Point(190, 789);
            this.txtDPCSignerRole.Margin = new System.Windows.Forms.Padding(2);
            this.txtDPCSignerRole.Name = "txtDPCSignerRole";
            this.txtDPCSignerRole.Size = new System.Drawing.Size(220, 27);
            this.txtDPCSignerRole.TabIndex = 18;
            // 
            // lblDPCSignDescription_
            // 
            this.lblDPCSignDescription_.AutoSize = true;
            this.lblDPCSignDescription_.Location = new System.Drawing.Point(18, 792);
            this.lblDPCSignDescription_.Name = "lblDPCSignDescription_";
            this.lblDPCSignDescription_.Required = false;
            this.lblDPCSignDescription_.Size = new System.Drawing.Size(105, 19);
            this.lblDPCSignDescription_.TabIndex = 393;
            this.lblDPCSignDescription_.Text = "ពិពណ៌នាហត្ថលេខា";
            // 
            // lblBMSignDescription_
            // 
            this.lblBMSignDescription_.AutoSize = true;
            this.lblBMSignDescription_.Location = new System.Drawing.Point(506, 792);
            this.lblBMSignDescription_.Name = "lblBMSignDescription_";
            this.lblBMSignDescription_.Required = false;
            this.lblBMSignDescription_.Size = new System.Drawing.Size(105, 19);
            this.lblBMSignDescription_.TabIndex = 394;
            this.lblBMSignDescription_.Text = "ពិពណ៌នាហត្ថលេខា";
            // 
            // txtBMSignerRole
            // 
            this.txtBMSignerRole.Location = new System.Drawing.Point(679, 789);
            this.txtBMSignerRole.Margin = new System.Windows.Forms.Padding(2);
            this.txtBMSignerRole.Name = "txtBMSignerRole";
            this.txtBMSignerRole.Size = new System.Drawing.Size(220, 27);
            this.txtBMSignerRole.TabIndex = 22;
            // 
            // lblExpiredDate
            // 
            this.lblExpiredDate.AutoSize = true;
            this.lblExpiredDate.Location = new System.Drawing.Point(18, 133);
            this.lblExpiredDate.Name = "lblExpiredDate";
            this.lblExpiredDate.Required = true;
            this.lblExpiredDate.Size = new System.Drawing.Size(133, 19);
            this.lblExpiredDate.TabIndex = 396;
            this.lblExpiredDate.Text = "ថ្ងៃផុតកំណត់បញ្ជីប៉ាន់តម្លៃ";
            // 
            // cboExpiredDate
            // 
            this.cboExpiredDate.FormattingEnabled = true;
            this.cboExpiredDate.Location = new System.Drawing.Point(190, 129);
            this.cboExpiredDate.Margin = new System.Windows.Forms.Padding(2);
            this.cboExpiredDate.Name = "cboExpiredDate";
            this.cboExpiredDate.Size = new System.Drawing.Size(220, 27);
            this.cboExpiredDate.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlAction);
            this.flowLayoutPanel2.Controls.Add(this.btnBondCertificate);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(294, 160);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(609, 24);
            this.flowLayoutPanel2.TabIndex = 9;
            // 
            // lblCreateBondInvoiceDate
            // 
            this.lblCreateBondInvoiceDate.AutoSize = true;
            this.lblCreateBondInvoiceDate.Location = new System.Drawing.Point(506, 133);
            this.lblCreateBondInvoiceDate.Name = "lblCreateBondInvoiceDate";
            this.lblCreateBondInvoiceDate.Required = false;
            this.lblCreateBondInvoiceDate.Size = new System.Drawing.Size(120, 19);
            this.lblCreateBondInvoiceDate.TabIndex = 398;
            this.lblCreateBondInvoiceDate.Text = "ថ្ងៃធ្វើវិក្កយបត្រប្រាក់កក់";
            // 
            // dtpCreateBondInvoiceDate
            // 
            this.dtpCreateBondInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateBondInvoiceDate.Executing = false;
            this.dtpCreateBondInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateBondInvoiceDate.Location = new System.Drawing.Point(679, 129);
            this.dtpCreateBondInvoiceDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpCreateBondInvoiceDate.Name = "dtpCreateBondInvoiceDate";
            this.dtpCreateBondInvoiceDate.ShowCheckBox = true;
            this.dtpCreateBondInvoiceDate.Size = new System.Drawing.Size(220, 27);
            this.dtpCreateBondInvoiceDate.TabIndex = 8;
            // 
            // lblNewID
            // 
            this.lblNewID.AutoSize = true;
            this.lblNewID.Location = new System.Drawing.Point(507, 8);
            this.lblNewID.Name = "lblNewID";
            this.lblNewID.Required = false;
            this.lblNewID.Size = new System.Drawing.Size(121, 19);
            this.lblNewID.TabIndex = 400;
            this.lblNewID.Text = "គណនីប្រើប្រាស់ (ID) ថ្មី";
            // 
            // txtNewID
            // 
            this.txtNewID.Location = new System.Drawing.Point(679, 5);
            this.txtNewID.Margin = new System.Windows.Forms.Padding(2);
            this.txtNewID.Name = "txtNewID";
            this.txtNewID.Size = new System.Drawing.Size(220, 27);
            this.txtNewID.TabIndex = 4;
            // 
            // lblBondDescription_
            // 
            this.lblBondDescription_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBondDescription_.Location = new System.Drawing.Point(27, 511);
            this.lblBondDescription_.Name = "lblBondDescription_";
            this.lblBondDescription_.Required = false;
            this.lblBondDescription_.Size = new System.Drawing.Size(154, 19);
            this.lblBondDescription_.TabIndex = 401;
            this.lblBondDescription_.Visible = false;
            // 
            // lblNoneBondFeeDescrtiption_
            // 
            this.lblNoneBondFeeDescrtiption_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNoneBondFeeDescrtiption_.Location = new System.Drawing.Point(27, 484);
            this.lblNoneBondFeeDescrtiption_.Name = "lblNoneBondFeeDescrtiption_";
            this.lblNoneBondFeeDescrtiption_.Required = false;
            this.lblNoneBondFeeDescrtiption_.Size = new System.Drawing.Size(154, 19);
            this.lblNoneBondFeeDescrtiption_.TabIndex = 402;
            this.lblNoneBondFeeDescrtiption_.Visible = false;
            // 
            // lblAttachment_
            // 
            this.lblAttachment_.AutoSize = true;
            this.lblAttachment_.Location = new System.Drawing.Point(22, 603);
            this.lblAttachment_.Name = "lblAttachment_";
            this.lblAttachment_.Required = false;
            this.lblAttachment_.Size = new System.Drawing.Size(69, 19);
            this.lblAttachment_.TabIndex = 404;
            this.lblAttachment_.Text = "ឯកសារភ្ជាប់";
            // 
            // fileAttachments
            // 
            this.fileAttachments.AllowDrop = true;
            this.fileAttachments.BackColor = System.Drawing.Color.Transparent;
            this.fileAttachments.CanAdd = true;
            this.fileAttachments.CanEdit = true;
            this.fileAttachments.CanRemove = true;
            this.fileAttachments.CanView = true;
            this.fileAttachments.Executing = false;
            this.fileAttachments.IsLoading = false;
            this.fileAttachments.Location = new System.Drawing.Point(165, 603);
            this.fileAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.fileAttachments.MenuStyle = MelneDor.Components.CCExFile.MenuStyles.LeftPanel;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.Request = null;
            this.fileAttachments.ShowContainerBorder = true;
            this.fileAttachments.Size = new System.Drawing.Size(734, 151);
            this.fileAttachments.TabIndex = 16;
            // 
            // BondAndConnectionFeeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 1050);
            this.Name = "BondAndConnectionFeeForm";
            this.Text = "BondAndConnectionFeeForm";
            this.Controls.SetChildIndex(this.bottomPanel, 0);
            this.Controls.SetChildIndex(this.pnlInformationHeader, 0);
            this.Controls.SetChildIndex(this.pnlContainerTitle, 0);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).EndInit();
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.cmsIgnoreOldBond.ResumeLayout(false);
            this.cmsIncludeOldBond.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtpReceiveDate;
        private Zentalia.Component.ExSearchCombo cboInstallationType;
        private Zentalia.Component.ExSearchCombo cboCustomerType;
        private Zentalia.Component.ExSearchCombo cboConnectionType;
        private Zentalia.Component.Components.ExPrinterPicker exPrinterPicker;
        private System.Windows.Forms.Label lblReadDigit_;
        private Zentalia.Component.ExLabel lblInstallationType;
        private Zentalia.Component.ExLabel lblCustomerType;
        private Zentalia.Component.ExLabel lblConnectionType;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblCurrency_;
        private Zentalia.Component.ExDataGridView dgvBond;
        private System.Windows.Forms.FlowLayoutPanel pnlAction;
        private System.Windows.Forms.DateTimePicker dtpBillingSubmit;
        private System.Windows.Forms.DateTimePicker dtpBondInvoiceDate;
        private Zentalia.Component.ExLabel lblInvoiceDetail;
        private Zentalia.Component.ExLabel lblBillingSubmit;
        private Zentalia.Component.ExLabel lblTotalInvoiceAmount;
        private Zentalia.Component.ExLabel lblBondInvoiceDate;
        private Zentalia.Component.ExLabel lblReceiveDate;
        private System.Windows.Forms.LinkLabel btnBondAndConnectionFeeIncludeOldBond;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtConnectionFeeToPay;
        private System.Windows.Forms.Label lblCurrency_1_;
        private Zentalia.Component.ExLabel lblConnectionFeeToPay;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtBondToPay;
        private System.Windows.Forms.Label lblCurrency_2_;
        private Zentalia.Component.ExLabel lblBondToPay;
        private System.Windows.Forms.LinkLabel btnBondAndConnectionFeeIgnoreOldBond;
        private System.Windows.Forms.ContextMenuStrip cmsIgnoreOldBond;
        private System.Windows.Forms.ToolStripMenuItem btnDownload;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadAll;
        private System.Windows.Forms.ContextMenuStrip cmsIncludeOldBond;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadIncludeOldBond;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadAllIncludeOldBond;
        private MelneDor.Components.ExCurrentUser txtBMApproveBy;
        private MelneDor.Components.ExSignature sigBMSignature;
        private MelneDor.Components.ExCurrentUser txtDPCApproveBy;
        private MelneDor.Components.ExSignature sigDPCSignature;
        private Zentalia.Component.ExLabel lblBMSignature_;
        private Zentalia.Component.ExLabel lblDPCSignature_;
        private System.Windows.Forms.ComboBox cboBMDescription;
        private System.Windows.Forms.ComboBox cboDPCDescription;
        private Zentalia.Component.ExLabel lblBMDescription_;
        private Zentalia.Component.ExLabel lblDPCDescription_;
        private Zentalia.Component.ExLabel lblDPCApproveBy_;
        private Zentalia.Component.ExLabel lblBMApproveBy_;
        private System.Windows.Forms.DateTimePicker dtpBMSignDate;
        private Zentalia.Component.ExLabel lblBMSignDate_;
        private System.Windows.Forms.DateTimePicker dtpDPCSignDate;
        private Zentalia.Component.ExLabel lblDPCSignDate_;
        private System.Windows.Forms.TextBox txtDPCSignerRole;
        private Zentalia.Component.ExLabel lblDPCSignDescription_;
        private System.Windows.Forms.TextBox txtBMSignerRole;
        private Zentalia.Component.ExLabel lblBMSignDescription_;
        private Zentalia.Component.ExLabel lblExpiredDate;
        private System.Windows.Forms.ComboBox cboExpiredDate;
        private System.Windows.Forms.LinkLabel btnBondCertificate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblCreateBondInvoiceDate;
        private Zentalia.Component.ExDateTimePicker dtpCreateBondInvoiceDate;
        private Zentalia.Component.ExLabel lblNewID;
        private System.Windows.Forms.TextBox txtNewID;
        private Zentalia.Component.ExLabel lblBondDescription_;
        private Zentalia.Component.ExLabel lblNoneBondFeeDescrtiption_;
        private Zentalia.Component.ExLabel lblAttachment_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyDecimalDigit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsBond;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsOld;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsAutoAdd;
    }
}
