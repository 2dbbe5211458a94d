namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_Billing
        : MelneDor.Components.Interface.ExDynamicForm, MelneDor.Helpers.IDynamicForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboConnectionType = new Zentalia.Component.ExSearchCombo();
            this.exPrinterPicker = new Zentalia.Component.Components.ExPrinterPicker();
            this.lblReadDigit_ = new System.Windows.Forms.Label();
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
            this.colTotalCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblInvoiceDetail = new Zentalia.Component.ExLabel();
            this.lblTotalInvoiceAmount = new Zentalia.Component.ExLabel();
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
            this.lblValidityPaymentDay = new Zentalia.Component.ExLabel();
            this.cboValidityPaymentDay = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNameRequest = new Zentalia.Component.ExLabel();
            this.txtNameRequest = new System.Windows.Forms.TextBox();
            this.lblBondDescription_ = new Zentalia.Component.ExLabel();
            this.lblNoneBondFeeDescrtiption_ = new Zentalia.Component.ExLabel();
            this.lblAttachment_ = new Zentalia.Component.ExLabel();
            this.fileAttachments = new MelneDor.Components.CCExFile();
            this.lblBoxCode = new Zentalia.Component.ExLabel();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.lblMaxUsage_ = new Zentalia.Component.ExLabel();
            this.lblUnitPrice_ = new Zentalia.Component.ExLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtTotalAsRiel = new System.Windows.Forms.TextBox();
            this._lblCurrencyForTotalAsOtherCurrency = new System.Windows.Forms.Label();
            this.lblTotalAsRiel = new Zentalia.Component.ExLabel();
            this.lblExchangeRate = new MelneDor.Components.Components.ExExchangeRateTextBox();
            this.lblSex = new Zentalia.Component.ExLabel();
            this.lblRequestBy = new Zentalia.Component.ExLabel();
            this.txtRequestBy = new System.Windows.Forms.TextBox();
            this.cboSex = new Zentalia.Component.ExSearchCombo();
            this.lblCboTitle = new Zentalia.Component.ExLabel();
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.lblGeneralInformation = new Zentalia.Component.ExLabel();
            this.lblInformationIGRO = new Zentalia.Component.ExLabel();
            this.lblNewInformation = new Zentalia.Component.ExLabel();
            this.lblOldInfformation = new Zentalia.Component.ExLabel();
            this.lblPoleNumber = new Zentalia.Component.ExLabel();
            this.txtPoleNumber = new System.Windows.Forms.TextBox();
            this.cboConsumerType = new System.Windows.Forms.ComboBox();
            this.lblConsumerType = new Zentalia.Component.ExLabel();
            this.dtpCreateBondInvoiceDate = new Zentalia.Component.ExDateTimePicker();
            this.lblCreateBondInvoiceDate = new Zentalia.Component.ExLabel();
            this.dtpReceiveDate = new System.Windows.Forms.DateTimePicker();
            this.dtpBillingSubmit = new System.Windows.Forms.DateTimePicker();
            this.dtpBondInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.lblBillingSubmit = new Zentalia.Component.ExLabel();
            this.lblBondInvoiceDate = new Zentalia.Component.ExLabel();
            this.lblReceiveDate = new Zentalia.Component.ExLabel();
            this.cboTariffIGRO = new Zentalia.Component.ExSearchCombo();
            this.lblTariffIGRO = new Zentalia.Component.ExLabel();
            this.cboCustomerTypeIGRO = new Zentalia.Component.ExSearchCombo();
            this.cboConnectionTypeIGRO = new Zentalia.Component.ExSearchCombo();
            this.lblCustomerTypeIGRO = new Zentalia.Component.ExLabel();
            this.lblConnectionTypeIGRO = new Zentalia.Component.ExLabel();
            this.lblExConsumerCode = new Zentalia.Component.ExLabel();
            this.txtExConsumerCode = new System.Windows.Forms.TextBox();
            this.lblExSOLRAZOBranch = new Zentalia.Component.ExLabel();
            this.txtExSOLRAZOBranch = new System.Windows.Forms.TextBox();
            this.lblExCboTitle = new Zentalia.Component.ExLabel();
            this.txtExCboTitle = new System.Windows.Forms.TextBox();
            this.lblExSex = new Zentalia.Component.ExLabel();
            this.txtExSex = new System.Windows.Forms.TextBox();
            this.dtpExDateOfBirth = new Zentalia.Component.ExDateTimePicker();
            this.lblExDateOfBirth = new Zentalia.Component.ExLabel();
            this.lblExcboIdentificationType = new Zentalia.Component.ExLabel();
            this.txtExcboIdentificationType = new System.Windows.Forms.TextBox();
            this.lblExIdentification = new Zentalia.Component.ExLabel();
            this.txtExIdentification = new System.Windows.Forms.TextBox();
            this.lblExRepresentative = new Zentalia.Component.ExLabel();
            this.txtExRepresentative = new System.Windows.Forms.TextBox();
            this.lblExConnectionType = new Zentalia.Component.ExLabel();
            this.txtExConnectionType = new System.Windows.Forms.TextBox();
            this.lblExCustomerType = new Zentalia.Component.ExLabel();
            this.txtExCustomerType = new System.Windows.Forms.TextBox();
            this.lblExInstallationType = new Zentalia.Component.ExLabel();
            this.txtExInstallationType = new System.Windows.Forms.TextBox();
            this.lblExTariff = new Zentalia.Component.ExLabel();
            this.txtExTariff = new System.Windows.Forms.TextBox();
            this.lblExTransformer = new Zentalia.Component.ExLabel();
            this.txtExTransformer = new System.Windows.Forms.TextBox();
            this.lblExFeeder = new Zentalia.Component.ExLabel();
            this.txtExFeeder = new System.Windows.Forms.TextBox();
            this.lblExBoxCode = new Zentalia.Component.ExLabel();
            this.txtExBoxCode = new System.Windows.Forms.TextBox();
            this.lblConsumerCode = new Zentalia.Component.ExLabel();
            this.txtConsumerCode = new System.Windows.Forms.TextBox();
            this.lblSOLRAZOBranch = new Zentalia.Component.ExLabel();
            this.dtpDateOfBirth = new Zentalia.Component.ExDateTimePicker();
            this.lblDateOfBirth = new Zentalia.Component.ExLabel();
            this.lblIdentificationType = new Zentalia.Component.ExLabel();
            this.cboIdentificationType = new Zentalia.Component.ExSearchCombo();
            this.lblIdentification = new Zentalia.Component.ExLabel();
            this.txtIdentification = new System.Windows.Forms.TextBox();
            this.lblRepresentative = new Zentalia.Component.ExLabel();
            this.txtRepresentative = new System.Windows.Forms.TextBox();
            this.cboCustomerType = new Zentalia.Component.ExSearchCombo();
            this.lblCustomerType = new Zentalia.Component.ExLabel();
            this.txtTotalTransformerPower = new System.Windows.Forms.TextBox();
            this.lblTotalTransformerPower = new Zentalia.Component.ExLabel();
            this.cboTariff = new Zentalia.Component.ExSearchCombo();
            this.lblTariff = new Zentalia.Component.ExLabel();
            this.cboTransformer = new Zentalia.Component.ExSearchCombo();
            this.lblTransformer = new Zentalia.Component.ExLabel();
            this.cboFeeder = new Zentalia.Component.ExSearchCombo();
            this.lblFeeder = new Zentalia.Component.ExLabel();
            this.cboSOLRAZOBranch = new Zentalia.Component.ExSearchCombo();
            this.cboCboTitle = new Zentalia.Component.ExSearchCombo();
            this.container.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).BeginInit();
            this.pnlAction.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.cmsIgnoreOldBond.SuspendLayout();
            this.cmsIncludeOldBond.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboCboTitle);
            this.container.Controls.Add(this.cboSOLRAZOBranch);
            this.container.Controls.Add(this.cboFeeder);
            this.container.Controls.Add(this.lblFeeder);
            this.container.Controls.Add(this.cboTransformer);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.cboTariff);
            this.container.Controls.Add(this.lblTariff);
            this.container.Controls.Add(this.txtTotalTransformerPower);
            this.container.Controls.Add(this.lblTotalTransformerPower);
            this.container.Controls.Add(this.cboCustomerType);
            this.container.Controls.Add(this.lblCustomerType);
            this.container.Controls.Add(this.lblRepresentative);
            this.container.Controls.Add(this.txtRepresentative);
            this.container.Controls.Add(this.lblIdentification);
            this.container.Controls.Add(this.txtIdentification);
            this.container.Controls.Add(this.lblIdentificationType);
            this.container.Controls.Add(this.cboIdentificationType);
            this.container.Controls.Add(this.dtpDateOfBirth);
            this.container.Controls.Add(this.lblDateOfBirth);
            this.container.Controls.Add(this.lblSOLRAZOBranch);
            this.container.Controls.Add(this.lblConsumerCode);
            this.container.Controls.Add(this.txtConsumerCode);
            this.container.Controls.Add(this.lblExBoxCode);
            this.container.Controls.Add(this.txtExBoxCode);
            this.container.Controls.Add(this.lblExFeeder);
            this.container.Controls.Add(this.txtExFeeder);
            this.container.Controls.Add(this.lblExTransformer);
            this.container.Controls.Add(this.txtExTransformer);
            this.container.Controls.Add(this.lblExTariff);
            this.container.Controls.Add(this.txtExTariff);
            this.container.Controls.Add(this.lblExInstallationType);
            this.container.Controls.Add(this.txtExInstallationType);
            this.container.Controls.Add(this.lblExCustomerType);
            this.container.Controls.Add(this.txtExCustomerType);
            this.container.Controls.Add(this.lblExConnectionType);
            this.container.Controls.Add(this.txtExConnectionType);
            this.container.Controls.Add(this.lblExRepresentative);
            this.container.Controls.Add(this.txtExRepresentative);
            this.container.Controls.Add(this.lblExIdentification);
            this.container.Controls.Add(this.txtExIdentification);
            this.container.Controls.Add(this.lblExcboIdentificationType);
            this.container.Controls.Add(this.txtExcboIdentificationType);
            this.container.Controls.Add(this.dtpExDateOfBirth);
            this.container.Controls.Add(this.lblExDateOfBirth);
            this.container.Controls.Add(this.lblExSex);
            this.container.Controls.Add(this.txtExSex);
            this.container.Controls.Add(this.lblExCboTitle);
            this.container.Controls.Add(this.txtExCboTitle);
            this.container.Controls.Add(this.lblExSOLRAZOBranch);
            this.container.Controls.Add(this.txtExSOLRAZOBranch);
            this.container.Controls.Add(this.lblExConsumerCode);
            this.container.Controls.Add(this.txtExConsumerCode);
            this.container.Controls.Add(this.cboTariffIGRO);
            this.container.Controls.Add(this.lblTariffIGRO);
            this.container.Controls.Add(this.cboCustomerTypeIGRO);
            this.container.Controls.Add(this.cboConnectionTypeIGRO);
            this.container.Controls.Add(this.lblCustomerTypeIGRO);
            this.container.Controls.Add(this.lblConnectionTypeIGRO);
            this.container.Controls.Add(this.dtpCreateBondInvoiceDate);
            this.container.Controls.Add(this.lblCreateBondInvoiceDate);
            this.container.Controls.Add(this.dtpReceiveDate);
            this.container.Controls.Add(this.dtpBillingSubmit);
            this.container.Controls.Add(this.dtpBondInvoiceDate);
            this.container.Controls.Add(this.lblBillingSubmit);
            this.container.Controls.Add(this.lblBondInvoiceDate);
            this.container.Controls.Add(this.lblReceiveDate);
            this.container.Controls.Add(this.cboConsumerType);
            this.container.Controls.Add(this.lblConsumerType);
            this.container.Controls.Add(this.lblPoleNumber);
            this.container.Controls.Add(this.txtPoleNumber);
            this.container.Controls.Add(this.lblOldInfformation);
            this.container.Controls.Add(this.lblNewInformation);
            this.container.Controls.Add(this.lblInformationIGRO);
            this.container.Controls.Add(this.lblGeneralInformation);
            this.container.Controls.Add(this.lblSex);
            this.container.Controls.Add(this.lblRequestBy);
            this.container.Controls.Add(this.txtRequestBy);
            this.container.Controls.Add(this.cboSex);
            this.container.Controls.Add(this.lblCboTitle);
            this.container.Controls.Add(this.lblRequestNo);
            this.container.Controls.Add(this.txtRequestNo);
            this.container.Controls.Add(this.lblExchangeRate);
            this.container.Controls.Add(this.panel4);
            this.container.Controls.Add(this.lblTotalAsRiel);
            this.container.Controls.Add(this.lblUnitPrice_);
            this.container.Controls.Add(this.lblMaxUsage_);
            this.container.Controls.Add(this.txtBoxCode);
            this.container.Controls.Add(this.lblBoxCode);
            this.container.Controls.Add(this.fileAttachments);
            this.container.Controls.Add(this.lblAttachment_);
            this.container.Controls.Add(this.lblNoneBondFeeDescrtiption_);
            this.container.Controls.Add(this.lblBondDescription_);
            this.container.Controls.Add(this.lblNameRequest);
            this.container.Controls.Add(this.txtNameRequest);
            this.container.Controls.Add(this.cboValidityPaymentDay);
            this.container.Controls.Add(this.lblValidityPaymentDay);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Controls.Add(this.panel3);
            this.container.Controls.Add(this.lblConnectionFeeToPay);
            this.container.Controls.Add(this.panel2);
            this.container.Controls.Add(this.lblBondToPay);
            this.container.Controls.Add(this.cboConnectionType);
            this.container.Controls.Add(this.exPrinterPicker);
            this.container.Controls.Add(this.lblReadDigit_);
            this.container.Controls.Add(this.lblConnectionType);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.dgvBond);
            this.container.Controls.Add(this.lblInvoiceDetail);
            this.container.Controls.Add(this.lblTotalInvoiceAmount);
            this.container.Location = new System.Drawing.Point(0, 42);
            this.container.Size = new System.Drawing.Size(1140, 1122);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 1164);
            this.bottomPanel.Size = new System.Drawing.Size(1140, 36);
            this.bottomPanel.TabIndex = 0;
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Size = new System.Drawing.Size(1140, 10);
            // 
            // pnlContainerTitle
            // 
            this.pnlContainerTitle.Size = new System.Drawing.Size(1140, 32);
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
            this.cboConnectionType.Location = new System.Drawing.Point(908, 320);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.ShowAll = false;
            this.cboConnectionType.Size = new System.Drawing.Size(200, 27);
            this.cboConnectionType.TabIndex = 40;
            this.cboConnectionType.TextAll = "";
            // 
            // exPrinterPicker
            // 
            this.exPrinterPicker.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.exPrinterPicker.FormName = "InvoiceDialog";
            this.exPrinterPicker.IsCheck = false;
            this.exPrinterPicker.Location = new System.Drawing.Point(22, 903);
            this.exPrinterPicker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exPrinterPicker.Name = "exPrinterPicker";
            this.exPrinterPicker.SelectedPrinter = "";
            this.exPrinterPicker.Size = new System.Drawing.Size(0, 0);
            this.exPrinterPicker.TabIndex = 374;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblReadDigit_.Location = new System.Drawing.Point(401, 945);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Size = new System.Drawing.Size(709, 32);
            this.lblReadDigit_.TabIndex = 53;
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.ForeColor = System.Drawing.Color.Black;
            this.lblConnectionType.Location = new System.Drawing.Point(768, 324);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Required = false;
            this.lblConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblConnectionType.TabIndex = 371;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(10, 772);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(14, 793);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(1096, 54);
            this.txtNote.TabIndex = 49;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTotalAmount);
            this.panel1.Controls.Add(this.lblCurrency_);
            this.panel1.Location = new System.Drawing.Point(890, 915);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel1.Size = new System.Drawing.Size(220, 28);
            this.panel1.TabIndex = 52;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAmount.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.colTotalCapacity,
            this.colMaxUsage,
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
            this.dgvBond.Location = new System.Drawing.Point(14, 568);
            this.dgvBond.MultiSelect = false;
            this.dgvBond.Name = "dgvBond";
            this.dgvBond.Paging = null;
            this.dgvBond.ReadOnly = true;
            this.dgvBond.RowHeadersVisible = false;
            this.dgvBond.RowTemplate.Height = 28;
            this.dgvBond.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBond.Size = new System.Drawing.Size(1096, 197);
            this.dgvBond.TabIndex = 48;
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
            this.colAccountItem.FillWeight = 30F;
            this.colAccountItem.HeaderText = "គណនី";
            this.colAccountItem.MinimumWidth = 50;
            this.colAccountItem.Name = "colAccountItem";
            this.colAccountItem.ReadOnly = true;
            this.colAccountItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.DataPropertyName = "ItemNote";
            this.colDescription.FillWeight = 50F;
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
            this.colQuantity.MinimumWidth = 60;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQuantity.Width = 60;
            // 
            // colTotalCapacity
            // 
            this.colTotalCapacity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalCapacity.DataPropertyName = "TotalCapacity";
            this.colTotalCapacity.HeaderText = "អានុភាពសរុប";
            this.colTotalCapacity.MinimumWidth = 50;
            this.colTotalCapacity.Name = "colTotalCapacity";
            this.colTotalCapacity.ReadOnly = true;
            this.colTotalCapacity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalCapacity.Width = 79;
            // 
            // colMaxUsage
            // 
            this.colMaxUsage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMaxUsage.DataPropertyName = "MaxUsage";
            this.colMaxUsage.HeaderText = "ថាមពលអប្បរមា/១ខែ";
            this.colMaxUsage.MinimumWidth = 80;
            this.colMaxUsage.Name = "colMaxUsage";
            this.colMaxUsage.ReadOnly = true;
            this.colMaxUsage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxUsage.Visible = false;
            this.colMaxUsage.Width = 115;
            // 
            // colUnit
            // 
            this.colUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnit.DataPropertyName = "Unit";
            this.colUnit.HeaderText = "ឯកតា";
            this.colUnit.MinimumWidth = 80;
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            this.colUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnit.Width = 80;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.colUnitPrice.HeaderText = "តម្លៃរាយ";
            this.colUnitPrice.MinimumWidth = 120;
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.ReadOnly = true;
            this.colUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnitPrice.Visible = false;
            this.colUnitPrice.Width = 120;
            // 
            // colTotal
            // 
            this.colTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.colTotal.HeaderText = "សរុប";
            this.colTotal.MinimumWidth = 120;
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotal.Width = 120;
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
            this.pnlAction.Location = new System.Drawing.Point(345, 0);
            this.pnlAction.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(206, 24);
            this.pnlAction.TabIndex = 7;
            this.pnlAction.Visible = false;
            // 
            // btnBondAndConnectionFeeIncludeOldBond
            // 
            this.btnBondAndConnectionFeeIncludeOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIncludeOldBond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIncludeOldBond.Location = new System.Drawing.Point(101, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Name = "btnBondAndConnectionFeeIncludeOldBond";
            this.btnBondAndConnectionFeeIncludeOldBond.Size = new System.Drawing.Size(105, 19);
            this.btnBondAndConnectionFeeIncludeOldBond.TabIndex = 1;
            this.btnBondAndConnectionFeeIncludeOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIncludeOldBond.Text = "ប្រាក់កក់តម្លើងកម្លាំង";
            // 
            // btnBondAndConnectionFeeIgnoreOldBond
            // 
            this.btnBondAndConnectionFeeIgnoreOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIgnoreOldBond.Location = new System.Drawing.Point(4, 2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Margin = new System.Windows.Forms.Padding(2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Name = "btnBondAndConnectionFeeIgnoreOldBond";
            this.btnBondAndConnectionFeeIgnoreOldBond.Size = new System.Drawing.Size(93, 19);
            this.btnBondAndConnectionFeeIgnoreOldBond.TabIndex = 0;
            this.btnBondAndConnectionFeeIgnoreOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.Text = "ប្រាក់កក់បន្តចរន្តថ្មី";
            // 
            // btnBondCertificate
            // 
            this.btnBondCertificate.AutoSize = true;
            this.btnBondCertificate.Enabled = false;
            this.btnBondCertificate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondCertificate.Location = new System.Drawing.Point(233, 2);
            this.btnBondCertificate.Margin = new System.Windows.Forms.Padding(2);
            this.btnBondCertificate.Name = "btnBondCertificate";
            this.btnBondCertificate.Size = new System.Drawing.Size(110, 19);
            this.btnBondCertificate.TabIndex = 0;
            this.btnBondCertificate.TabStop = true;
            this.btnBondCertificate.Text = "លិខិតបញ្ជាក់ប្រាក់កក់";
            // 
            // lblInvoiceDetail
            // 
            this.lblInvoiceDetail.AutoSize = true;
            this.lblInvoiceDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInvoiceDetail.Location = new System.Drawing.Point(10, 541);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.Required = false;
            this.lblInvoiceDetail.Size = new System.Drawing.Size(93, 19);
            this.lblInvoiceDetail.TabIndex = 15;
            this.lblInvoiceDetail.Text = "វិក្កយបត្រលម្អិត";
            // 
            // lblTotalInvoiceAmount
            // 
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalInvoiceAmount.Location = new System.Drawing.Point(770, 920);
            this.lblTotalInvoiceAmount.Name = "lblTotalInvoiceAmount";
            this.lblTotalInvoiceAmount.Required = false;
            this.lblTotalInvoiceAmount.Size = new System.Drawing.Size(79, 19);
            this.lblTotalInvoiceAmount.TabIndex = 23;
            this.lblTotalInvoiceAmount.Text = "បំណុលសរុប";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtBondToPay);
            this.panel2.Controls.Add(this.lblCurrency_2_);
            this.panel2.Location = new System.Drawing.Point(890, 883);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel2.Size = new System.Drawing.Size(220, 28);
            this.panel2.TabIndex = 51;
            // 
            // txtBondToPay
            // 
            this.txtBondToPay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBondToPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBondToPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBondToPay.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblBondToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBondToPay.Location = new System.Drawing.Point(770, 888);
            this.lblBondToPay.Name = "lblBondToPay";
            this.lblBondToPay.Required = false;
            this.lblBondToPay.Size = new System.Drawing.Size(108, 19);
            this.lblBondToPay.TabIndex = 22;
            this.lblBondToPay.Text = "ថ្លៃប្រាក់កក់ត្រូវបង់";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtConnectionFeeToPay);
            this.panel3.Controls.Add(this.lblCurrency_1_);
            this.panel3.Location = new System.Drawing.Point(890, 851);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel3.Size = new System.Drawing.Size(220, 28);
            this.panel3.TabIndex = 50;
            // 
            // txtConnectionFeeToPay
            // 
            this.txtConnectionFeeToPay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtConnectionFeeToPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConnectionFeeToPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConnectionFeeToPay.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblConnectionFeeToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblConnectionFeeToPay.Location = new System.Drawing.Point(770, 856);
            this.lblConnectionFeeToPay.Name = "lblConnectionFeeToPay";
            this.lblConnectionFeeToPay.Required = false;
            this.lblConnectionFeeToPay.Size = new System.Drawing.Size(104, 19);
            this.lblConnectionFeeToPay.TabIndex = 21;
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
            this.btnDownload.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(163, 24);
            this.btnDownload.Text = "ទាញយក";
            // 
            // btnDownloadAll
            // 
            this.btnDownloadAll.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.btnDownloadIncludeOldBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDownloadIncludeOldBond.Name = "btnDownloadIncludeOldBond";
            this.btnDownloadIncludeOldBond.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadIncludeOldBond.Text = "ទាញយក";
            // 
            // btnDownloadAllIncludeOldBond
            // 
            this.btnDownloadAllIncludeOldBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDownloadAllIncludeOldBond.Name = "btnDownloadAllIncludeOldBond";
            this.btnDownloadAllIncludeOldBond.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadAllIncludeOldBond.Text = "ទាញយក ទាំងអស់";
            // 
            // lblValidityPaymentDay
            // 
            this.lblValidityPaymentDay.AutoSize = true;
            this.lblValidityPaymentDay.Location = new System.Drawing.Point(10, 107);
            this.lblValidityPaymentDay.Name = "lblValidityPaymentDay";
            this.lblValidityPaymentDay.Required = false;
            this.lblValidityPaymentDay.Size = new System.Drawing.Size(104, 19);
            this.lblValidityPaymentDay.TabIndex = 396;
            this.lblValidityPaymentDay.Text = "សុពលភាពបង់ប្រាក់";
            // 
            // cboValidityPaymentDay
            // 
            this.cboValidityPaymentDay.FormattingEnabled = true;
            this.cboValidityPaymentDay.Location = new System.Drawing.Point(150, 103);
            this.cboValidityPaymentDay.Margin = new System.Windows.Forms.Padding(2);
            this.cboValidityPaymentDay.Name = "cboValidityPaymentDay";
            this.cboValidityPaymentDay.Size = new System.Drawing.Size(200, 27);
            this.cboValidityPaymentDay.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlAction);
            this.flowLayoutPanel2.Controls.Add(this.btnBondCertificate);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(565, 538);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(551, 24);
            this.flowLayoutPanel2.TabIndex = 47;
            // 
            // lblNameRequest
            // 
            this.lblNameRequest.AutoSize = true;
            this.lblNameRequest.ForeColor = System.Drawing.Color.Black;
            this.lblNameRequest.Location = new System.Drawing.Point(768, 138);
            this.lblNameRequest.Name = "lblNameRequest";
            this.lblNameRequest.Required = false;
            this.lblNameRequest.Size = new System.Drawing.Size(51, 19);
            this.lblNameRequest.TabIndex = 400;
            this.lblNameRequest.Text = "ឈ្មោះថ្មី";
            // 
            // txtNameRequest
            // 
            this.txtNameRequest.Location = new System.Drawing.Point(908, 134);
            this.txtNameRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameRequest.Name = "txtNameRequest";
            this.txtNameRequest.Size = new System.Drawing.Size(200, 27);
            this.txtNameRequest.TabIndex = 34;
            // 
            // lblBondDescription_
            // 
            this.lblBondDescription_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBondDescription_.Location = new System.Drawing.Point(12, 883);
            this.lblBondDescription_.Name = "lblBondDescription_";
            this.lblBondDescription_.Required = false;
            this.lblBondDescription_.Size = new System.Drawing.Size(154, 19);
            this.lblBondDescription_.TabIndex = 20;
            this.lblBondDescription_.Visible = false;
            // 
            // lblNoneBondFeeDescrtiption_
            // 
            this.lblNoneBondFeeDescrtiption_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNoneBondFeeDescrtiption_.Location = new System.Drawing.Point(12, 855);
            this.lblNoneBondFeeDescrtiption_.Name = "lblNoneBondFeeDescrtiption_";
            this.lblNoneBondFeeDescrtiption_.Required = false;
            this.lblNoneBondFeeDescrtiption_.Size = new System.Drawing.Size(154, 19);
            this.lblNoneBondFeeDescrtiption_.TabIndex = 19;
            this.lblNoneBondFeeDescrtiption_.Visible = false;
            // 
            // lblAttachment_
            // 
            this.lblAttachment_.AutoSize = true;
            this.lblAttachment_.Location = new System.Drawing.Point(10, 1043);
            this.lblAttachment_.Name = "lblAttachment_";
            this.lblAttachment_.Required = false;
            this.lblAttachment_.Size = new System.Drawing.Size(69, 19);
            this.lblAttachment_.TabIndex = 27;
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
            this.fileAttachments.Location = new System.Drawing.Point(121, 1043);
            this.fileAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.fileAttachments.MenuStyle = MelneDor.Components.CCExFile.MenuStyles.LeftPanel;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.Request = null;
            this.fileAttachments.ShowContainerBorder = true;
            this.fileAttachments.Size = new System.Drawing.Size(989, 120);
            this.fileAttachments.TabIndex = 56;
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new System.Drawing.Point(768, 510);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = false;
            this.lblBoxCode.Size = new System.Drawing.Size(64, 19);
            this.lblBoxCode.TabIndex = 416;
            this.lblBoxCode.Text = "លេខប្រអប់់";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(908, 506);
            this.txtBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtBoxCode.TabIndex = 46;
            // 
            // lblMaxUsage_
            // 
            this.lblMaxUsage_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblMaxUsage_.Location = new System.Drawing.Point(12, 911);
            this.lblMaxUsage_.Name = "lblMaxUsage_";
            this.lblMaxUsage_.Required = false;
            this.lblMaxUsage_.Size = new System.Drawing.Size(154, 19);
            this.lblMaxUsage_.TabIndex = 434;
            this.lblMaxUsage_.Visible = false;
            // 
            // lblUnitPrice_
            // 
            this.lblUnitPrice_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblUnitPrice_.Location = new System.Drawing.Point(12, 939);
            this.lblUnitPrice_.Name = "lblUnitPrice_";
            this.lblUnitPrice_.Required = false;
            this.lblUnitPrice_.Size = new System.Drawing.Size(154, 19);
            this.lblUnitPrice_.TabIndex = 435;
            this.lblUnitPrice_.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtTotalAsRiel);
            this.panel4.Controls.Add(this._lblCurrencyForTotalAsOtherCurrency);
            this.panel4.Location = new System.Drawing.Point(890, 979);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel4.Size = new System.Drawing.Size(220, 28);
            this.panel4.TabIndex = 54;
            // 
            // txtTotalAsRiel
            // 
            this.txtTotalAsRiel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAsRiel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAsRiel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAsRiel.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotalAsRiel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalAsRiel.Location = new System.Drawing.Point(2, 3);
            this.txtTotalAsRiel.Name = "txtTotalAsRiel";
            this.txtTotalAsRiel.ReadOnly = true;
            this.txtTotalAsRiel.Size = new System.Drawing.Size(183, 20);
            this.txtTotalAsRiel.TabIndex = 0;
            this.txtTotalAsRiel.TabStop = false;
            this.txtTotalAsRiel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _lblCurrencyForTotalAsOtherCurrency
            // 
            this._lblCurrencyForTotalAsOtherCurrency.AutoSize = true;
            this._lblCurrencyForTotalAsOtherCurrency.Dock = System.Windows.Forms.DockStyle.Right;
            this._lblCurrencyForTotalAsOtherCurrency.Location = new System.Drawing.Point(185, 3);
            this._lblCurrencyForTotalAsOtherCurrency.Name = "_lblCurrencyForTotalAsOtherCurrency";
            this._lblCurrencyForTotalAsOtherCurrency.Size = new System.Drawing.Size(31, 19);
            this._lblCurrencyForTotalAsOtherCurrency.TabIndex = 1;
            this._lblCurrencyForTotalAsOtherCurrency.Text = "KHR";
            // 
            // lblTotalAsRiel
            // 
            this.lblTotalAsRiel.AutoSize = true;
            this.lblTotalAsRiel.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalAsRiel.Location = new System.Drawing.Point(770, 984);
            this.lblTotalAsRiel.Name = "lblTotalAsRiel";
            this.lblTotalAsRiel.Required = false;
            this.lblTotalAsRiel.Size = new System.Drawing.Size(121, 19);
            this.lblTotalAsRiel.TabIndex = 25;
            this.lblTotalAsRiel.Text = "សរុបរួមជាប្រាក់រៀល";
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.BackColor = System.Drawing.Color.Transparent;
            this.lblExchangeRate.Executing = false;
            this.lblExchangeRate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblExchangeRate.Location = new System.Drawing.Point(722, 1009);
            this.lblExchangeRate.Margin = new System.Windows.Forms.Padding(0);
            this.lblExchangeRate.MinimumSize = new System.Drawing.Size(368, 28);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.lblExchangeRate.Size = new System.Drawing.Size(388, 28);
            this.lblExchangeRate.TabIndex = 55;
            this.lblExchangeRate.ToCurrencyId = 0;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(768, 169);
            this.lblSex.Name = "lblSex";
            this.lblSex.Required = false;
            this.lblSex.Size = new System.Drawing.Size(32, 19);
            this.lblSex.TabIndex = 504;
            this.lblSex.Text = "ភេទ";
            // 
            // lblRequestBy
            // 
            this.lblRequestBy.AutoSize = true;
            this.lblRequestBy.Location = new System.Drawing.Point(390, 138);
            this.lblRequestBy.Name = "lblRequestBy";
            this.lblRequestBy.Required = false;
            this.lblRequestBy.Size = new System.Drawing.Size(67, 19);
            this.lblRequestBy.TabIndex = 502;
            this.lblRequestBy.Text = "ឈ្មោះចាស់";
            // 
            // txtRequestBy
            // 
            this.txtRequestBy.Location = new System.Drawing.Point(530, 134);
            this.txtRequestBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestBy.Name = "txtRequestBy";
            this.txtRequestBy.Size = new System.Drawing.Size(200, 27);
            this.txtRequestBy.TabIndex = 17;
            // 
            // cboSex
            // 
            this.cboSex.Choose = "";
            this.cboSex.CustomSearchForm = null;
            this.cboSex.DataSourceFn = null;
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.ExtDataSourceFn = null;
            this.cboSex.ExtSearchParamFn = null;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.IsGirdViewColumn = false;
            this.cboSex.LoadAll = true;
            this.cboSex.Location = new System.Drawing.Point(908, 165);
            this.cboSex.Margin = new System.Windows.Forms.Padding(2);
            this.cboSex.Name = "cboSex";
            this.cboSex.SearchParamFn = null;
            this.cboSex.SelectedItems = null;
            this.cboSex.SelectedObject = null;
            this.cboSex.ShowAll = false;
            this.cboSex.Size = new System.Drawing.Size(200, 27);
            this.cboSex.TabIndex = 35;
            this.cboSex.TextAll = "";
            // 
            // lblCboTitle
            // 
            this.lblCboTitle.AutoSize = true;
            this.lblCboTitle.Location = new System.Drawing.Point(768, 107);
            this.lblCboTitle.Name = "lblCboTitle";
            this.lblCboTitle.Required = false;
            this.lblCboTitle.Size = new System.Drawing.Size(28, 19);
            this.lblCboTitle.TabIndex = 500;
            this.lblCboTitle.Text = "ងារ";
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.Location = new System.Drawing.Point(10, 45);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new System.Drawing.Size(56, 19);
            this.lblRequestNo.TabIndex = 499;
            this.lblRequestNo.Text = "លេខរៀង";
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.Location = new System.Drawing.Point(150, 41);
            this.txtRequestNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.Size = new System.Drawing.Size(200, 27);
            this.txtRequestNo.TabIndex = 1;
            // 
            // lblGeneralInformation
            // 
            this.lblGeneralInformation.AutoSize = true;
            this.lblGeneralInformation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGeneralInformation.Location = new System.Drawing.Point(10, 13);
            this.lblGeneralInformation.Name = "lblGeneralInformation";
            this.lblGeneralInformation.Required = false;
            this.lblGeneralInformation.Size = new System.Drawing.Size(79, 19);
            this.lblGeneralInformation.TabIndex = 0;
            this.lblGeneralInformation.Text = "ព័ត៌មានទូទៅ";
            // 
            // lblInformationIGRO
            // 
            this.lblInformationIGRO.AutoSize = true;
            this.lblInformationIGRO.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInformationIGRO.Location = new System.Drawing.Point(10, 293);
            this.lblInformationIGRO.Name = "lblInformationIGRO";
            this.lblInformationIGRO.Required = false;
            this.lblInformationIGRO.Size = new System.Drawing.Size(192, 19);
            this.lblInformationIGRO.TabIndex = 9;
            this.lblInformationIGRO.Text = "ព័ត៌មានបណ្ដោះអាសន្នពីការិ.ទពស";
            // 
            // lblNewInformation
            // 
            this.lblNewInformation.AutoSize = true;
            this.lblNewInformation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNewInformation.Location = new System.Drawing.Point(768, 13);
            this.lblNewInformation.Name = "lblNewInformation";
            this.lblNewInformation.Required = false;
            this.lblNewInformation.Size = new System.Drawing.Size(61, 19);
            this.lblNewInformation.TabIndex = 30;
            this.lblNewInformation.Text = "ព័ត៌មានថ្មី";
            // 
            // lblOldInfformation
            // 
            this.lblOldInfformation.AutoSize = true;
            this.lblOldInfformation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOldInfformation.Location = new System.Drawing.Point(390, 13);
            this.lblOldInfformation.Name = "lblOldInfformation";
            this.lblOldInfformation.Required = false;
            this.lblOldInfformation.Size = new System.Drawing.Size(78, 19);
            this.lblOldInfformation.TabIndex = 13;
            this.lblOldInfformation.Text = "ព័ត៌មានចាស់";
            // 
            // lblPoleNumber
            // 
            this.lblPoleNumber.AutoSize = true;
            this.lblPoleNumber.Location = new System.Drawing.Point(10, 76);
            this.lblPoleNumber.Name = "lblPoleNumber";
            this.lblPoleNumber.Required = false;
            this.lblPoleNumber.Size = new System.Drawing.Size(72, 19);
            this.lblPoleNumber.TabIndex = 529;
            this.lblPoleNumber.Text = "លេងបង្គោល";
            // 
            // txtPoleNumber
            // 
            this.txtPoleNumber.Location = new System.Drawing.Point(150, 72);
            this.txtPoleNumber.Margin = new System.Windows.Forms.Padding(2);
            this.txtPoleNumber.Name = "txtPoleNumber";
            this.txtPoleNumber.Size = new System.Drawing.Size(200, 27);
            this.txtPoleNumber.TabIndex = 2;
            // 
            // cboConsumerType
            // 
            this.cboConsumerType.FormattingEnabled = true;
            this.cboConsumerType.Location = new System.Drawing.Point(150, 134);
            this.cboConsumerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConsumerType.Name = "cboConsumerType";
            this.cboConsumerType.Size = new System.Drawing.Size(200, 27);
            this.cboConsumerType.TabIndex = 4;
            // 
            // lblConsumerType
            // 
            this.lblConsumerType.AutoSize = true;
            this.lblConsumerType.Location = new System.Drawing.Point(10, 138);
            this.lblConsumerType.Name = "lblConsumerType";
            this.lblConsumerType.Required = false;
            this.lblConsumerType.Size = new System.Drawing.Size(111, 19);
            this.lblConsumerType.TabIndex = 531;
            this.lblConsumerType.Text = "ប្រភេទអតិថិជន (MV)";
            // 
            // dtpCreateBondInvoiceDate
            // 
            this.dtpCreateBondInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateBondInvoiceDate.Executing = false;
            this.dtpCreateBondInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateBondInvoiceDate.Location = new System.Drawing.Point(150, 258);
            this.dtpCreateBondInvoiceDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpCreateBondInvoiceDate.Name = "dtpCreateBondInvoiceDate";
            this.dtpCreateBondInvoiceDate.ShowCheckBox = true;
            this.dtpCreateBondInvoiceDate.Size = new System.Drawing.Size(200, 27);
            this.dtpCreateBondInvoiceDate.TabIndex = 8;
            // 
            // lblCreateBondInvoiceDate
            // 
            this.lblCreateBondInvoiceDate.AutoSize = true;
            this.lblCreateBondInvoiceDate.Location = new System.Drawing.Point(10, 262);
            this.lblCreateBondInvoiceDate.Name = "lblCreateBondInvoiceDate";
            this.lblCreateBondInvoiceDate.Required = false;
            this.lblCreateBondInvoiceDate.Size = new System.Drawing.Size(120, 19);
            this.lblCreateBondInvoiceDate.TabIndex = 539;
            this.lblCreateBondInvoiceDate.Text = "ថ្ងៃធ្វើវិក្កយបត្រប្រាក់កក់";
            // 
            // dtpReceiveDate
            // 
            this.dtpReceiveDate.CustomFormat = "dd/MM/yyyy";
            this.dtpReceiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceiveDate.Location = new System.Drawing.Point(150, 165);
            this.dtpReceiveDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpReceiveDate.Name = "dtpReceiveDate";
            this.dtpReceiveDate.Size = new System.Drawing.Size(200, 27);
            this.dtpReceiveDate.TabIndex = 5;
            this.dtpReceiveDate.TabStop = false;
            // 
            // dtpBillingSubmit
            // 
            this.dtpBillingSubmit.CustomFormat = "dd/MM/yyyy";
            this.dtpBillingSubmit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBillingSubmit.Location = new System.Drawing.Point(150, 227);
            this.dtpBillingSubmit.Margin = new System.Windows.Forms.Padding(2);
            this.dtpBillingSubmit.Name = "dtpBillingSubmit";
            this.dtpBillingSubmit.Size = new System.Drawing.Size(200, 27);
            this.dtpBillingSubmit.TabIndex = 7;
            // 
            // dtpBondInvoiceDate
            // 
            this.dtpBondInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBondInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBondInvoiceDate.Location = new System.Drawing.Point(150, 196);
            this.dtpBondInvoiceDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpBondInvoiceDate.Name = "dtpBondInvoiceDate";
            this.dtpBondInvoiceDate.Size = new System.Drawing.Size(200, 27);
            this.dtpBondInvoiceDate.TabIndex = 6;
            this.dtpBondInvoiceDate.TabStop = false;
            // 
            // lblBillingSubmit
            // 
            this.lblBillingSubmit.AutoSize = true;
            this.lblBillingSubmit.Location = new System.Drawing.Point(10, 231);
            this.lblBillingSubmit.Name = "lblBillingSubmit";
            this.lblBillingSubmit.Required = true;
            this.lblBillingSubmit.Size = new System.Drawing.Size(130, 19);
            this.lblBillingSubmit.TabIndex = 538;
            this.lblBillingSubmit.Text = "ថ្ងៃវិ.កិច្ចសន្យា បញ្ជូនចេញ";
            // 
            // lblBondInvoiceDate
            // 
            this.lblBondInvoiceDate.AutoSize = true;
            this.lblBondInvoiceDate.Location = new System.Drawing.Point(10, 200);
            this.lblBondInvoiceDate.Name = "lblBondInvoiceDate";
            this.lblBondInvoiceDate.Required = true;
            this.lblBondInvoiceDate.Size = new System.Drawing.Size(96, 19);
            this.lblBondInvoiceDate.TabIndex = 537;
            this.lblBondInvoiceDate.Text = "ថ្ងៃធ្វើបញ្ជីប៉ាន់តម្លៃ";
            // 
            // lblReceiveDate
            // 
            this.lblReceiveDate.AutoSize = true;
            this.lblReceiveDate.Location = new System.Drawing.Point(10, 169);
            this.lblReceiveDate.Name = "lblReceiveDate";
            this.lblReceiveDate.Required = true;
            this.lblReceiveDate.Size = new System.Drawing.Size(88, 19);
            this.lblReceiveDate.TabIndex = 536;
            this.lblReceiveDate.Text = "ថ្ងៃទទួលព័ត៌មាន";
            // 
            // cboTariffIGRO
            // 
            this.cboTariffIGRO.Choose = "";
            this.cboTariffIGRO.CustomSearchForm = null;
            this.cboTariffIGRO.DataSourceFn = null;
            this.cboTariffIGRO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTariffIGRO.ExtDataSourceFn = null;
            this.cboTariffIGRO.ExtSearchParamFn = null;
            this.cboTariffIGRO.FormattingEnabled = true;
            this.cboTariffIGRO.IsGirdViewColumn = false;
            this.cboTariffIGRO.LoadAll = true;
            this.cboTariffIGRO.Location = new System.Drawing.Point(150, 382);
            this.cboTariffIGRO.Margin = new System.Windows.Forms.Padding(2);
            this.cboTariffIGRO.Name = "cboTariffIGRO";
            this.cboTariffIGRO.SearchParamFn = null;
            this.cboTariffIGRO.SelectedItems = null;
            this.cboTariffIGRO.SelectedObject = null;
            this.cboTariffIGRO.ShowAll = false;
            this.cboTariffIGRO.Size = new System.Drawing.Size(200, 27);
            this.cboTariffIGRO.TabIndex = 12;
            this.cboTariffIGRO.TextAll = "";
            // 
            // lblTariffIGRO
            // 
            this.lblTariffIGRO.AutoSize = true;
            this.lblTariffIGRO.Location = new System.Drawing.Point(10, 386);
            this.lblTariffIGRO.Name = "lblTariffIGRO";
            this.lblTariffIGRO.Required = false;
            this.lblTariffIGRO.Size = new System.Drawing.Size(60, 19);
            this.lblTariffIGRO.TabIndex = 545;
            this.lblTariffIGRO.Text = "តារាងតម្លៃ";
            // 
            // cboCustomerTypeIGRO
            // 
            this.cboCustomerTypeIGRO.Choose = "";
            this.cboCustomerTypeIGRO.CustomSearchForm = null;
            this.cboCustomerTypeIGRO.DataSourceFn = null;
            this.cboCustomerTypeIGRO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerTypeIGRO.ExtDataSourceFn = null;
            this.cboCustomerTypeIGRO.ExtSearchParamFn = null;
            this.cboCustomerTypeIGRO.FormattingEnabled = true;
            this.cboCustomerTypeIGRO.IsGirdViewColumn = false;
            this.cboCustomerTypeIGRO.LoadAll = true;
            this.cboCustomerTypeIGRO.Location = new System.Drawing.Point(150, 351);
            this.cboCustomerTypeIGRO.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomerTypeIGRO.Name = "cboCustomerTypeIGRO";
            this.cboCustomerTypeIGRO.SearchParamFn = null;
            this.cboCustomerTypeIGRO.SelectedItems = null;
            this.cboCustomerTypeIGRO.SelectedObject = null;
            this.cboCustomerTypeIGRO.ShowAll = false;
            this.cboCustomerTypeIGRO.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerTypeIGRO.TabIndex = 11;
            this.cboCustomerTypeIGRO.TextAll = "";
            // 
            // cboConnectionTypeIGRO
            // 
            this.cboConnectionTypeIGRO.Choose = "";
            this.cboConnectionTypeIGRO.CustomSearchForm = null;
            this.cboConnectionTypeIGRO.DataSourceFn = null;
            this.cboConnectionTypeIGRO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectionTypeIGRO.ExtDataSourceFn = null;
            this.cboConnectionTypeIGRO.ExtSearchParamFn = null;
            this.cboConnectionTypeIGRO.FormattingEnabled = true;
            this.cboConnectionTypeIGRO.IsGirdViewColumn = false;
            this.cboConnectionTypeIGRO.LoadAll = true;
            this.cboConnectionTypeIGRO.Location = new System.Drawing.Point(150, 320);
            this.cboConnectionTypeIGRO.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionTypeIGRO.Name = "cboConnectionTypeIGRO";
            this.cboConnectionTypeIGRO.SearchParamFn = null;
            this.cboConnectionTypeIGRO.SelectedItems = null;
            this.cboConnectionTypeIGRO.SelectedObject = null;
            this.cboConnectionTypeIGRO.ShowAll = false;
            this.cboConnectionTypeIGRO.Size = new System.Drawing.Size(200, 27);
            this.cboConnectionTypeIGRO.TabIndex = 10;
            this.cboConnectionTypeIGRO.TextAll = "";
            // 
            // lblCustomerTypeIGRO
            // 
            this.lblCustomerTypeIGRO.AutoSize = true;
            this.lblCustomerTypeIGRO.Location = new System.Drawing.Point(10, 355);
            this.lblCustomerTypeIGRO.Name = "lblCustomerTypeIGRO";
            this.lblCustomerTypeIGRO.Required = false;
            this.lblCustomerTypeIGRO.Size = new System.Drawing.Size(84, 19);
            this.lblCustomerTypeIGRO.TabIndex = 544;
            this.lblCustomerTypeIGRO.Text = "ប្រភេទអតិថិជន";
            // 
            // lblConnectionTypeIGRO
            // 
            this.lblConnectionTypeIGRO.AutoSize = true;
            this.lblConnectionTypeIGRO.Location = new System.Drawing.Point(10, 324);
            this.lblConnectionTypeIGRO.Name = "lblConnectionTypeIGRO";
            this.lblConnectionTypeIGRO.Required = false;
            this.lblConnectionTypeIGRO.Size = new System.Drawing.Size(84, 19);
            this.lblConnectionTypeIGRO.TabIndex = 543;
            this.lblConnectionTypeIGRO.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // lblExConsumerCode
            // 
            this.lblExConsumerCode.AutoSize = true;
            this.lblExConsumerCode.Location = new System.Drawing.Point(390, 45);
            this.lblExConsumerCode.Name = "lblExConsumerCode";
            this.lblExConsumerCode.Required = false;
            this.lblExConsumerCode.Size = new System.Drawing.Size(117, 19);
            this.lblExConsumerCode.TabIndex = 547;
            this.lblExConsumerCode.Text = "លេខគណនី (ID) ចាស់";
            // 
            // txtExConsumerCode
            // 
            this.txtExConsumerCode.Location = new System.Drawing.Point(530, 41);
            this.txtExConsumerCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtExConsumerCode.Name = "txtExConsumerCode";
            this.txtExConsumerCode.Size = new System.Drawing.Size(200, 27);
            this.txtExConsumerCode.TabIndex = 14;
            // 
            // lblExSOLRAZOBranch
            // 
            this.lblExSOLRAZOBranch.AutoSize = true;
            this.lblExSOLRAZOBranch.Location = new System.Drawing.Point(390, 76);
            this.lblExSOLRAZOBranch.Name = "lblExSOLRAZOBranch";
            this.lblExSOLRAZOBranch.Required = false;
            this.lblExSOLRAZOBranch.Size = new System.Drawing.Size(41, 19);
            this.lblExSOLRAZOBranch.TabIndex = 549;
            this.lblExSOLRAZOBranch.Text = "សាខា";
            // 
            // txtExSOLRAZOBranch
            // 
            this.txtExSOLRAZOBranch.Location = new System.Drawing.Point(530, 72);
            this.txtExSOLRAZOBranch.Margin = new System.Windows.Forms.Padding(2);
            this.txtExSOLRAZOBranch.Name = "txtExSOLRAZOBranch";
            this.txtExSOLRAZOBranch.Size = new System.Drawing.Size(200, 27);
            this.txtExSOLRAZOBranch.TabIndex = 15;
            // 
            // lblExCboTitle
            // 
            this.lblExCboTitle.AutoSize = true;
            this.lblExCboTitle.Location = new System.Drawing.Point(390, 107);
            this.lblExCboTitle.Name = "lblExCboTitle";
            this.lblExCboTitle.Required = false;
            this.lblExCboTitle.Size = new System.Drawing.Size(28, 19);
            this.lblExCboTitle.TabIndex = 551;
            this.lblExCboTitle.Text = "ងារ";
            // 
            // txtExCboTitle
            // 
            this.txtExCboTitle.Location = new System.Drawing.Point(530, 103);
            this.txtExCboTitle.Margin = new System.Windows.Forms.Padding(2);
            this.txtExCboTitle.Name = "txtExCboTitle";
            this.txtExCboTitle.Size = new System.Drawing.Size(200, 27);
            this.txtExCboTitle.TabIndex = 16;
            // 
            // lblExSex
            // 
            this.lblExSex.AutoSize = true;
            this.lblExSex.Location = new System.Drawing.Point(390, 169);
            this.lblExSex.Name = "lblExSex";
            this.lblExSex.Required = false;
            this.lblExSex.Size = new System.Drawing.Size(32, 19);
            this.lblExSex.TabIndex = 555;
            this.lblExSex.Text = "ភេទ";
            // 
            // txtExSex
            // 
            this.txtExSex.Location = new System.Drawing.Point(530, 165);
            this.txtExSex.Margin = new System.Windows.Forms.Padding(2);
            this.txtExSex.Name = "txtExSex";
            this.txtExSex.Size = new System.Drawing.Size(200, 27);
            this.txtExSex.TabIndex = 18;
            // 
            // dtpExDateOfBirth
            // 
            this.dtpExDateOfBirth.CustomFormat = "dd/MM/yyyy";
            this.dtpExDateOfBirth.Executing = false;
            this.dtpExDateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExDateOfBirth.Location = new System.Drawing.Point(530, 196);
            this.dtpExDateOfBirth.Margin = new System.Windows.Forms.Padding(2);
            this.dtpExDateOfBirth.Name = "dtpExDateOfBirth";
            this.dtpExDateOfBirth.ShowCheckBox = true;
            this.dtpExDateOfBirth.Size = new System.Drawing.Size(200, 27);
            this.dtpExDateOfBirth.TabIndex = 19;
            // 
            // lblExDateOfBirth
            // 
            this.lblExDateOfBirth.AutoSize = true;
            this.lblExDateOfBirth.Location = new System.Drawing.Point(390, 200);
            this.lblExDateOfBirth.Name = "lblExDateOfBirth";
            this.lblExDateOfBirth.Required = false;
            this.lblExDateOfBirth.Size = new System.Drawing.Size(61, 19);
            this.lblExDateOfBirth.TabIndex = 557;
            this.lblExDateOfBirth.Text = "ថ្ងៃកំណើត";
            // 
            // lblExcboIdentificationType
            // 
            this.lblExcboIdentificationType.AutoSize = true;
            this.lblExcboIdentificationType.Location = new System.Drawing.Point(390, 231);
            this.lblExcboIdentificationType.Name = "lblExcboIdentificationType";
            this.lblExcboIdentificationType.Required = false;
            this.lblExcboIdentificationType.Size = new System.Drawing.Size(106, 19);
            this.lblExcboIdentificationType.TabIndex = 559;
            this.lblExcboIdentificationType.Text = "ប្រភេទអត្ដសញ្ញាណ";
            // 
            // txtExcboIdentificationType
            // 
            this.txtExcboIdentificationType.Location = new System.Drawing.Point(530, 227);
            this.txtExcboIdentificationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtExcboIdentificationType.Name = "txtExcboIdentificationType";
            this.txtExcboIdentificationType.Size = new System.Drawing.Size(200, 27);
            this.txtExcboIdentificationType.TabIndex = 20;
            // 
            // lblExIdentification
            // 
            this.lblExIdentification.AutoSize = true;
            this.lblExIdentification.Location = new System.Drawing.Point(390, 262);
            this.lblExIdentification.Name = "lblExIdentification";
            this.lblExIdentification.Required = false;
            this.lblExIdentification.Size = new System.Drawing.Size(98, 19);
            this.lblExIdentification.TabIndex = 561;
            this.lblExIdentification.Text = "លេខអត្ដសញ្ញាណ";
            // 
            // txtExIdentification
            // 
            this.txtExIdentification.Location = new System.Drawing.Point(530, 258);
            this.txtExIdentification.Margin = new System.Windows.Forms.Padding(2);
            this.txtExIdentification.Name = "txtExIdentification";
            this.txtExIdentification.Size = new System.Drawing.Size(200, 27);
            this.txtExIdentification.TabIndex = 21;
            // 
            // lblExRepresentative
            // 
            this.lblExRepresentative.AutoSize = true;
            this.lblExRepresentative.Location = new System.Drawing.Point(390, 293);
            this.lblExRepresentative.Name = "lblExRepresentative";
            this.lblExRepresentative.Required = false;
            this.lblExRepresentative.Size = new System.Drawing.Size(96, 19);
            this.lblExRepresentative.TabIndex = 563;
            this.lblExRepresentative.Text = "ឈ្មោះអ្នកតំណាង";
            // 
            // txtExRepresentative
            // 
            this.txtExRepresentative.Location = new System.Drawing.Point(530, 289);
            this.txtExRepresentative.Margin = new System.Windows.Forms.Padding(2);
            this.txtExRepresentative.Name = "txtExRepresentative";
            this.txtExRepresentative.Size = new System.Drawing.Size(200, 27);
            this.txtExRepresentative.TabIndex = 22;
            // 
            // lblExConnectionType
            // 
            this.lblExConnectionType.AutoSize = true;
            this.lblExConnectionType.Location = new System.Drawing.Point(390, 324);
            this.lblExConnectionType.Name = "lblExConnectionType";
            this.lblExConnectionType.Required = false;
            this.lblExConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblExConnectionType.TabIndex = 565;
            this.lblExConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ដ";
            // 
            // txtExConnectionType
            // 
            this.txtExConnectionType.Location = new System.Drawing.Point(530, 320);
            this.txtExConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.txtExConnectionType.Name = "txtExConnectionType";
            this.txtExConnectionType.Size = new System.Drawing.Size(200, 27);
            this.txtExConnectionType.TabIndex = 23;
            // 
            // lblExCustomerType
            // 
            this.lblExCustomerType.AutoSize = true;
            this.lblExCustomerType.Location = new System.Drawing.Point(390, 354);
            this.lblExCustomerType.Name = "lblExCustomerType";
            this.lblExCustomerType.Required = false;
            this.lblExCustomerType.Size = new System.Drawing.Size(84, 19);
            this.lblExCustomerType.TabIndex = 567;
            this.lblExCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // txtExCustomerType
            // 
            this.txtExCustomerType.Location = new System.Drawing.Point(530, 351);
            this.txtExCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.txtExCustomerType.Name = "txtExCustomerType";
            this.txtExCustomerType.Size = new System.Drawing.Size(200, 27);
            this.txtExCustomerType.TabIndex = 24;
            // 
            // lblExInstallationType
            // 
            this.lblExInstallationType.AutoSize = true;
            this.lblExInstallationType.Location = new System.Drawing.Point(390, 385);
            this.lblExInstallationType.Name = "lblExInstallationType";
            this.lblExInstallationType.Required = false;
            this.lblExInstallationType.Size = new System.Drawing.Size(88, 19);
            this.lblExInstallationType.TabIndex = 569;
            this.lblExInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // txtExInstallationType
            // 
            this.txtExInstallationType.Location = new System.Drawing.Point(530, 382);
            this.txtExInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtExInstallationType.Name = "txtExInstallationType";
            this.txtExInstallationType.Size = new System.Drawing.Size(200, 27);
            this.txtExInstallationType.TabIndex = 25;
            // 
            // lblExTariff
            // 
            this.lblExTariff.AutoSize = true;
            this.lblExTariff.Location = new System.Drawing.Point(390, 416);
            this.lblExTariff.Name = "lblExTariff";
            this.lblExTariff.Required = false;
            this.lblExTariff.Size = new System.Drawing.Size(60, 19);
            this.lblExTariff.TabIndex = 571;
            this.lblExTariff.Text = "តារាងតម្លៃ";
            // 
            // txtExTariff
            // 
            this.txtExTariff.Location = new System.Drawing.Point(530, 413);
            this.txtExTariff.Margin = new System.Windows.Forms.Padding(2);
            this.txtExTariff.Name = "txtExTariff";
            this.txtExTariff.Size = new System.Drawing.Size(200, 27);
            this.txtExTariff.TabIndex = 26;
            // 
            // lblExTransformer
            // 
            this.lblExTransformer.AutoSize = true;
            this.lblExTransformer.Location = new System.Drawing.Point(390, 447);
            this.lblExTransformer.Name = "lblExTransformer";
            this.lblExTransformer.Required = false;
            this.lblExTransformer.Size = new System.Drawing.Size(80, 19);
            this.lblExTransformer.TabIndex = 573;
            this.lblExTransformer.Text = "លេខបន្ទប់ភ្លើង";
            // 
            // txtExTransformer
            // 
            this.txtExTransformer.Location = new System.Drawing.Point(530, 444);
            this.txtExTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.txtExTransformer.Name = "txtExTransformer";
            this.txtExTransformer.Size = new System.Drawing.Size(200, 27);
            this.txtExTransformer.TabIndex = 27;
            // 
            // lblExFeeder
            // 
            this.lblExFeeder.AutoSize = true;
            this.lblExFeeder.Location = new System.Drawing.Point(390, 478);
            this.lblExFeeder.Name = "lblExFeeder";
            this.lblExFeeder.Required = false;
            this.lblExFeeder.Size = new System.Drawing.Size(48, 19);
            this.lblExFeeder.TabIndex = 575;
            this.lblExFeeder.Text = "ទ្វារចរន្ដ";
            // 
            // txtExFeeder
            // 
            this.txtExFeeder.Location = new System.Drawing.Point(530, 475);
            this.txtExFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.txtExFeeder.Name = "txtExFeeder";
            this.txtExFeeder.Size = new System.Drawing.Size(200, 27);
            this.txtExFeeder.TabIndex = 28;
            // 
            // lblExBoxCode
            // 
            this.lblExBoxCode.AutoSize = true;
            this.lblExBoxCode.Location = new System.Drawing.Point(390, 509);
            this.lblExBoxCode.Name = "lblExBoxCode";
            this.lblExBoxCode.Required = false;
            this.lblExBoxCode.Size = new System.Drawing.Size(64, 19);
            this.lblExBoxCode.TabIndex = 577;
            this.lblExBoxCode.Text = "លេខប្រអប់";
            // 
            // txtExBoxCode
            // 
            this.txtExBoxCode.Location = new System.Drawing.Point(530, 506);
            this.txtExBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtExBoxCode.Name = "txtExBoxCode";
            this.txtExBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtExBoxCode.TabIndex = 29;
            // 
            // lblConsumerCode
            // 
            this.lblConsumerCode.AutoSize = true;
            this.lblConsumerCode.Location = new System.Drawing.Point(768, 45);
            this.lblConsumerCode.Name = "lblConsumerCode";
            this.lblConsumerCode.Required = false;
            this.lblConsumerCode.Size = new System.Drawing.Size(101, 19);
            this.lblConsumerCode.TabIndex = 579;
            this.lblConsumerCode.Text = "លេខគណនី (ID) ថ្មី";
            // 
            // txtConsumerCode
            // 
            this.txtConsumerCode.Location = new System.Drawing.Point(908, 41);
            this.txtConsumerCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtConsumerCode.Name = "txtConsumerCode";
            this.txtConsumerCode.Size = new System.Drawing.Size(200, 27);
            this.txtConsumerCode.TabIndex = 31;
            // 
            // lblSOLRAZOBranch
            // 
            this.lblSOLRAZOBranch.AutoSize = true;
            this.lblSOLRAZOBranch.Location = new System.Drawing.Point(768, 76);
            this.lblSOLRAZOBranch.Name = "lblSOLRAZOBranch";
            this.lblSOLRAZOBranch.Required = false;
            this.lblSOLRAZOBranch.Size = new System.Drawing.Size(41, 19);
            this.lblSOLRAZOBranch.TabIndex = 581;
            this.lblSOLRAZOBranch.Text = "សាខា";
            // 
            // dtpDateOfBirth
            // 
            this.dtpDateOfBirth.CustomFormat = "dd/MM/yyyy";
            this.dtpDateOfBirth.Executing = false;
            this.dtpDateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateOfBirth.Location = new System.Drawing.Point(908, 196);
            this.dtpDateOfBirth.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDateOfBirth.Name = "dtpDateOfBirth";
            this.dtpDateOfBirth.ShowCheckBox = true;
            this.dtpDateOfBirth.Size = new System.Drawing.Size(200, 27);
            this.dtpDateOfBirth.TabIndex = 36;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.AutoSize = true;
            this.lblDateOfBirth.Location = new System.Drawing.Point(768, 200);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Required = false;
            this.lblDateOfBirth.Size = new System.Drawing.Size(61, 19);
            this.lblDateOfBirth.TabIndex = 583;
            this.lblDateOfBirth.Text = "ថ្ងៃកំណើត";
            // 
            // lblIdentificationType
            // 
            this.lblIdentificationType.AutoSize = true;
            this.lblIdentificationType.Location = new System.Drawing.Point(768, 231);
            this.lblIdentificationType.Name = "lblIdentificationType";
            this.lblIdentificationType.Required = false;
            this.lblIdentificationType.Size = new System.Drawing.Size(106, 19);
            this.lblIdentificationType.TabIndex = 585;
            this.lblIdentificationType.Text = "ប្រភេទអត្ដសញ្ញាណ";
            // 
            // cboIdentificationType
            // 
            this.cboIdentificationType.Choose = "";
            this.cboIdentificationType.CustomSearchForm = null;
            this.cboIdentificationType.DataSourceFn = null;
            this.cboIdentificationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdentificationType.ExtDataSourceFn = null;
            this.cboIdentificationType.ExtSearchParamFn = null;
            this.cboIdentificationType.FormattingEnabled = true;
            this.cboIdentificationType.IsGirdViewColumn = false;
            this.cboIdentificationType.LoadAll = true;
            this.cboIdentificationType.Location = new System.Drawing.Point(908, 227);
            this.cboIdentificationType.Margin = new System.Windows.Forms.Padding(2);
            this.cboIdentificationType.Name = "cboIdentificationType";
            this.cboIdentificationType.SearchParamFn = null;
            this.cboIdentificationType.SelectedItems = null;
            this.cboIdentificationType.SelectedObject = null;
            this.cboIdentificationType.ShowAll = false;
            this.cboIdentificationType.Size = new System.Drawing.Size(200, 27);
            this.cboIdentificationType.TabIndex = 37;
            this.cboIdentificationType.TextAll = "";
            // 
            // lblIdentification
            // 
            this.lblIdentification.AutoSize = true;
            this.lblIdentification.Location = new System.Drawing.Point(768, 262);
            this.lblIdentification.Name = "lblIdentification";
            this.lblIdentification.Required = false;
            this.lblIdentification.Size = new System.Drawing.Size(98, 19);
            this.lblIdentification.TabIndex = 587;
            this.lblIdentification.Text = "លេខអត្ដសញ្ញាណ";
            // 
            // txtIdentification
            // 
            this.txtIdentification.Location = new System.Drawing.Point(908, 258);
            this.txtIdentification.Margin = new System.Windows.Forms.Padding(2);
            this.txtIdentification.Name = "txtIdentification";
            this.txtIdentification.Size = new System.Drawing.Size(200, 27);
            this.txtIdentification.TabIndex = 38;
            // 
            // lblRepresentative
            // 
            this.lblRepresentative.AutoSize = true;
            this.lblRepresentative.Location = new System.Drawing.Point(768, 293);
            this.lblRepresentative.Name = "lblRepresentative";
            this.lblRepresentative.Required = false;
            this.lblRepresentative.Size = new System.Drawing.Size(96, 19);
            this.lblRepresentative.TabIndex = 589;
            this.lblRepresentative.Text = "ឈ្មោះអ្នកតំណាង";
            // 
            // txtRepresentative
            // 
            this.txtRepresentative.Location = new System.Drawing.Point(908, 289);
            this.txtRepresentative.Margin = new System.Windows.Forms.Padding(2);
            this.txtRepresentative.Name = "txtRepresentative";
            this.txtRepresentative.Size = new System.Drawing.Size(200, 27);
            this.txtRepresentative.TabIndex = 39;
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
            this.cboCustomerType.Location = new System.Drawing.Point(908, 351);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.ShowAll = false;
            this.cboCustomerType.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerType.TabIndex = 41;
            this.cboCustomerType.TextAll = "";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerType.Location = new System.Drawing.Point(768, 355);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Required = false;
            this.lblCustomerType.Size = new System.Drawing.Size(84, 19);
            this.lblCustomerType.TabIndex = 591;
            this.lblCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // txtTotalTransformerPower
            // 
            this.txtTotalTransformerPower.Location = new System.Drawing.Point(908, 382);
            this.txtTotalTransformerPower.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalTransformerPower.Name = "txtTotalTransformerPower";
            this.txtTotalTransformerPower.Size = new System.Drawing.Size(200, 27);
            this.txtTotalTransformerPower.TabIndex = 42;
            // 
            // lblTotalTransformerPower
            // 
            this.lblTotalTransformerPower.AutoSize = true;
            this.lblTotalTransformerPower.Location = new System.Drawing.Point(768, 385);
            this.lblTotalTransformerPower.Name = "lblTotalTransformerPower";
            this.lblTotalTransformerPower.Required = false;
            this.lblTotalTransformerPower.Size = new System.Drawing.Size(76, 19);
            this.lblTotalTransformerPower.TabIndex = 593;
            this.lblTotalTransformerPower.Text = "អានុភាពសរុប";
            // 
            // cboTariff
            // 
            this.cboTariff.Choose = "";
            this.cboTariff.CustomSearchForm = null;
            this.cboTariff.DataSourceFn = null;
            this.cboTariff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTariff.ExtDataSourceFn = null;
            this.cboTariff.ExtSearchParamFn = null;
            this.cboTariff.FormattingEnabled = true;
            this.cboTariff.IsGirdViewColumn = false;
            this.cboTariff.LoadAll = true;
            this.cboTariff.Location = new System.Drawing.Point(908, 413);
            this.cboTariff.Margin = new System.Windows.Forms.Padding(2);
            this.cboTariff.Name = "cboTariff";
            this.cboTariff.SearchParamFn = null;
            this.cboTariff.SelectedItems = null;
            this.cboTariff.SelectedObject = null;
            this.cboTariff.ShowAll = false;
            this.cboTariff.Size = new System.Drawing.Size(200, 27);
            this.cboTariff.TabIndex = 43;
            this.cboTariff.TextAll = "";
            // 
            // lblTariff
            // 
            this.lblTariff.AutoSize = true;
            this.lblTariff.Location = new System.Drawing.Point(768, 417);
            this.lblTariff.Name = "lblTariff";
            this.lblTariff.Required = false;
            this.lblTariff.Size = new System.Drawing.Size(60, 19);
            this.lblTariff.TabIndex = 595;
            this.lblTariff.Text = "តារាងតម្លៃ";
            // 
            // cboTransformer
            // 
            this.cboTransformer.Choose = "";
            this.cboTransformer.CustomSearchForm = null;
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformer.ExtDataSourceFn = null;
            this.cboTransformer.ExtSearchParamFn = null;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.IsGirdViewColumn = false;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new System.Drawing.Point(908, 444);
            this.cboTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.ShowAll = false;
            this.cboTransformer.Size = new System.Drawing.Size(200, 27);
            this.cboTransformer.TabIndex = 44;
            this.cboTransformer.TextAll = "";
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.Location = new System.Drawing.Point(768, 448);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = false;
            this.lblTransformer.Size = new System.Drawing.Size(80, 19);
            this.lblTransformer.TabIndex = 597;
            this.lblTransformer.Text = "លេខបន្ទប់ភ្លើង";
            // 
            // cboFeeder
            // 
            this.cboFeeder.Choose = "";
            this.cboFeeder.CustomSearchForm = null;
            this.cboFeeder.DataSourceFn = null;
            this.cboFeeder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeder.ExtDataSourceFn = null;
            this.cboFeeder.ExtSearchParamFn = null;
            this.cboFeeder.FormattingEnabled = true;
            this.cboFeeder.IsGirdViewColumn = false;
            this.cboFeeder.LoadAll = true;
            this.cboFeeder.Location = new System.Drawing.Point(908, 475);
            this.cboFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.ShowAll = false;
            this.cboFeeder.Size = new System.Drawing.Size(200, 27);
            this.cboFeeder.TabIndex = 45;
            this.cboFeeder.TextAll = "";
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Location = new System.Drawing.Point(768, 479);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = false;
            this.lblFeeder.Size = new System.Drawing.Size(48, 19);
            this.lblFeeder.TabIndex = 599;
            this.lblFeeder.Text = "ទ្វារចរន្ដ";
            // 
            // cboSOLRAZOBranch
            // 
            this.cboSOLRAZOBranch.Choose = "";
            this.cboSOLRAZOBranch.CustomSearchForm = null;
            this.cboSOLRAZOBranch.DataSourceFn = null;
            this.cboSOLRAZOBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSOLRAZOBranch.ExtDataSourceFn = null;
            this.cboSOLRAZOBranch.ExtSearchParamFn = null;
            this.cboSOLRAZOBranch.FormattingEnabled = true;
            this.cboSOLRAZOBranch.IsGirdViewColumn = false;
            this.cboSOLRAZOBranch.LoadAll = true;
            this.cboSOLRAZOBranch.Location = new System.Drawing.Point(908, 72);
            this.cboSOLRAZOBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboSOLRAZOBranch.Name = "cboSOLRAZOBranch";
            this.cboSOLRAZOBranch.SearchParamFn = null;
            this.cboSOLRAZOBranch.SelectedItems = null;
            this.cboSOLRAZOBranch.SelectedObject = null;
            this.cboSOLRAZOBranch.ShowAll = false;
            this.cboSOLRAZOBranch.Size = new System.Drawing.Size(200, 27);
            this.cboSOLRAZOBranch.TabIndex = 32;
            this.cboSOLRAZOBranch.TextAll = "";
            // 
            // cboCboTitle
            // 
            this.cboCboTitle.Choose = "";
            this.cboCboTitle.CustomSearchForm = null;
            this.cboCboTitle.DataSourceFn = null;
            this.cboCboTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCboTitle.ExtDataSourceFn = null;
            this.cboCboTitle.ExtSearchParamFn = null;
            this.cboCboTitle.FormattingEnabled = true;
            this.cboCboTitle.IsGirdViewColumn = false;
            this.cboCboTitle.LoadAll = true;
            this.cboCboTitle.Location = new System.Drawing.Point(908, 103);
            this.cboCboTitle.Margin = new System.Windows.Forms.Padding(2);
            this.cboCboTitle.Name = "cboCboTitle";
            this.cboCboTitle.SearchParamFn = null;
            this.cboCboTitle.SelectedItems = null;
            this.cboCboTitle.SelectedObject = null;
            this.cboCboTitle.ShowAll = false;
            this.cboCboTitle.Size = new System.Drawing.Size(200, 27);
            this.cboCboTitle.TabIndex = 33;
            this.cboCboTitle.TextAll = "";
            // 
            // BondAndConnectionFeeForm_ISS_Billing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 1200);
            this.Name = "BondAndConnectionFeeForm_ISS_Billing";
            this.Text = "ផ្ទាំងប្រើប្រាស់ \"បង្កើតអតិថិជន និងប្រាក់កក់ក្នុង Billing (MV)\" សម្រាប់សេវាកម្មដំឡើងត្រង់ប្រើប្រាស់ ដោយបន្ដ" +
    "ផ្ញាល់ពីត្រង់ស្វូរ SOLRAZO|";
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
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
