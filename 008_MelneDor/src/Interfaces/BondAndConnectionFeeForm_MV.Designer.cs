namespace MelneDor.Interfaces
{
    partial class BondAndConnectionFeeForm_MV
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
            Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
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
            this.cboSOLRAZOBranch = new Zentalia.Component.ExSearchCombo();
            this.lblTransformerDTO = new Zentalia.Component.ExLabel();
            this.txtTransformerDTO = new System.Windows.Forms.TextBox();
            this.cboConsumerType = new System.Windows.Forms.ComboBox();
            this.lblConsumerType = new Zentalia.Component.ExLabel();
            this.lblMaxUsage_ = new Zentalia.Component.ExLabel();
            this.lblUnitPrice_ = new Zentalia.Component.ExLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtTotalAsRiel = new System.Windows.Forms.TextBox();
            this._lblCurrencyForTotalAsOtherCurrency = new System.Windows.Forms.Label();
            this.lblTotalAsRiel = new Zentalia.Component.ExLabel();
            this.lblExchangeRate = new MelneDor.Components.Components.ExExchangeRateTextBox();
            this.txtBetweenConnectFrom = new MelneDor.Components.Components.CustomCalculation();
            this.txtSubstationCurrentDoor = new MelneDor.Components.Components.CustomCalculation();
            this.txtTransformerPower = new MelneDor.Components.Components.CustomCalculation();
            this.lblTransformerPower = new Zentalia.Component.ExLabel();
            this.lblTotalTransformerPower = new Zentalia.Component.ExLabel();
            this.txtTotalTransformerPower = new System.Windows.Forms.TextBox();
            this.cboLicenseArea = new System.Windows.Forms.ComboBox();
            this.cboCompany = new System.Windows.Forms.ComboBox();
            this.cboTitleRequestMV = new System.Windows.Forms.ComboBox();
            this.lblBetweenConnectFrom = new Zentalia.Component.ExLabel();
            this.lblSubstationCurrentDoor = new Zentalia.Component.ExLabel();
            this.lblLicenseArea = new Zentalia.Component.ExLabel();
            this.lblAddress = new Zentalia.Component.ExLabel();
            this.addAddress = new Zentalia.Component.ExAddressPicker();
            this.lblInstallationTypeMV = new Zentalia.Component.ExLabel();
            this.lblSexRequest = new Zentalia.Component.ExLabel();
            this.lblSOLRAZOBranch_Company = new Zentalia.Component.ExLabel();
            this.lblRequestBy = new Zentalia.Component.ExLabel();
            this.txtRequestBy = new System.Windows.Forms.TextBox();
            this.lblNameLatinRequest = new Zentalia.Component.ExLabel();
            this.txtNameLatinRequest = new System.Windows.Forms.TextBox();
            this.cboSexRequest = new Zentalia.Component.ExSearchCombo();
            this.lblTitleRequestMV = new Zentalia.Component.ExLabel();
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.cboTransformerPostType = new System.Windows.Forms.ComboBox();
            this.lblTransformerPostType = new Zentalia.Component.ExLabel();
            this.cboCheckLocation = new System.Windows.Forms.ComboBox();
            this.lblCheckLocation = new Zentalia.Component.ExLabel();
            this.cboInstallationTypeMV = new System.Windows.Forms.ComboBox();
            this.cboMVTypeCustomer = new System.Windows.Forms.ComboBox();
            this.lblMVTypeCustomer = new Zentalia.Component.ExLabel();
            this.lblEstimatedListNumber = new Zentalia.Component.ExLabel();
            this.seqEstimatedListNumber = new MelneDor.Components.SequenceControl();
            this.cboPaymentCustomer = new System.Windows.Forms.ComboBox();
            this.lblPaymentCustomer = new Zentalia.Component.ExLabel();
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
            this.container.Controls.Add(this.cboPaymentCustomer);
            this.container.Controls.Add(this.lblPaymentCustomer);
            this.container.Controls.Add(this.seqEstimatedListNumber);
            this.container.Controls.Add(this.lblEstimatedListNumber);
            this.container.Controls.Add(this.cboMVTypeCustomer);
            this.container.Controls.Add(this.lblMVTypeCustomer);
            this.container.Controls.Add(this.cboInstallationTypeMV);
            this.container.Controls.Add(this.cboCheckLocation);
            this.container.Controls.Add(this.lblCheckLocation);
            this.container.Controls.Add(this.cboSOLRAZOBranch);
            this.container.Controls.Add(this.cboTransformerPostType);
            this.container.Controls.Add(this.lblTransformerPostType);
            this.container.Controls.Add(this.txtBetweenConnectFrom);
            this.container.Controls.Add(this.txtSubstationCurrentDoor);
            this.container.Controls.Add(this.txtTransformerPower);
            this.container.Controls.Add(this.lblTransformerPower);
            this.container.Controls.Add(this.lblTotalTransformerPower);
            this.container.Controls.Add(this.txtTotalTransformerPower);
            this.container.Controls.Add(this.cboLicenseArea);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.cboTitleRequestMV);
            this.container.Controls.Add(this.lblBetweenConnectFrom);
            this.container.Controls.Add(this.lblSubstationCurrentDoor);
            this.container.Controls.Add(this.lblLicenseArea);
            this.container.Controls.Add(this.lblAddress);
            this.container.Controls.Add(this.addAddress);
            this.container.Controls.Add(this.lblInstallationTypeMV);
            this.container.Controls.Add(this.lblSexRequest);
            this.container.Controls.Add(this.lblSOLRAZOBranch_Company);
            this.container.Controls.Add(this.lblRequestBy);
            this.container.Controls.Add(this.txtRequestBy);
            this.container.Controls.Add(this.lblNameLatinRequest);
            this.container.Controls.Add(this.txtNameLatinRequest);
            this.container.Controls.Add(this.cboSexRequest);
            this.container.Controls.Add(this.lblTitleRequestMV);
            this.container.Controls.Add(this.lblRequestNo);
            this.container.Controls.Add(this.txtRequestNo);
            this.container.Controls.Add(this.lblExchangeRate);
            this.container.Controls.Add(this.panel4);
            this.container.Controls.Add(this.lblTotalAsRiel);
            this.container.Controls.Add(this.lblUnitPrice_);
            this.container.Controls.Add(this.lblMaxUsage_);
            this.container.Controls.Add(this.cboConsumerType);
            this.container.Controls.Add(this.lblConsumerType);
            this.container.Controls.Add(this.txtTransformerDTO);
            this.container.Controls.Add(this.lblTransformerDTO);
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
            this.container.Size = new System.Drawing.Size(1140, 817);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 859);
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
            this.cboConnectionType.Location = new System.Drawing.Point(530, 41);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.ShowAll = false;
            this.cboConnectionType.Size = new System.Drawing.Size(200, 27);
            this.cboConnectionType.TabIndex = 8;
            this.cboConnectionType.TextAll = "";
            // 
            // exPrinterPicker
            // 
            this.exPrinterPicker.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPrinterPicker.FormName = "InvoiceDialog";
            this.exPrinterPicker.IsCheck = false;
            this.exPrinterPicker.Location = new System.Drawing.Point(22, 609);
            this.exPrinterPicker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exPrinterPicker.Name = "exPrinterPicker";
            this.exPrinterPicker.SelectedPrinter = "";
            this.exPrinterPicker.Size = new System.Drawing.Size(0, 0);
            this.exPrinterPicker.TabIndex = 374;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(401, 666);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Size = new System.Drawing.Size(709, 32);
            this.lblReadDigit_.TabIndex = 28;
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.ForeColor = System.Drawing.Color.Black;
            this.lblConnectionType.Location = new System.Drawing.Point(390, 45);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Required = false;
            this.lblConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblConnectionType.TabIndex = 371;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(10, 493);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(14, 514);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(1096, 54);
            this.txtNote.TabIndex = 26;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTotalAmount);
            this.panel1.Controls.Add(this.lblCurrency_);
            this.panel1.Location = new System.Drawing.Point(890, 636);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel1.Size = new System.Drawing.Size(220, 28);
            this.panel1.TabIndex = 27;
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
            this.dgvBond.Location = new System.Drawing.Point(14, 289);
            this.dgvBond.MultiSelect = false;
            this.dgvBond.Name = "dgvBond";
            this.dgvBond.Paging = null;
            this.dgvBond.ReadOnly = true;
            this.dgvBond.RowHeadersVisible = false;
            this.dgvBond.RowTemplate.Height = 28;
            this.dgvBond.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBond.Size = new System.Drawing.Size(1096, 197);
            this.dgvBond.TabIndex = 25;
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
            this.colOther.Visible = false;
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
            this.colQuantity.Visible = false;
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
            this.colMaxUsage.Width = 114;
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
            this.colUnit.Visible = false;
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
            this.lblInvoiceDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDetail.Location = new System.Drawing.Point(10, 262);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.Required = true;
            this.lblInvoiceDetail.Size = new System.Drawing.Size(93, 19);
            this.lblInvoiceDetail.TabIndex = 15;
            this.lblInvoiceDetail.Text = "វិក្កយបត្រលម្អិត";
            // 
            // lblTotalInvoiceAmount
            // 
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInvoiceAmount.Location = new System.Drawing.Point(770, 641);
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
            this.panel2.Location = new System.Drawing.Point(890, 604);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel2.Size = new System.Drawing.Size(220, 28);
            this.panel2.TabIndex = 26;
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
            this.lblBondToPay.Location = new System.Drawing.Point(770, 609);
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
            this.panel3.Location = new System.Drawing.Point(890, 572);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel3.Size = new System.Drawing.Size(220, 28);
            this.panel3.TabIndex = 25;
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
            this.lblConnectionFeeToPay.Location = new System.Drawing.Point(770, 577);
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
            // lblValidityPaymentDay
            // 
            this.lblValidityPaymentDay.AutoSize = true;
            this.lblValidityPaymentDay.Location = new System.Drawing.Point(770, 168);
            this.lblValidityPaymentDay.Name = "lblValidityPaymentDay";
            this.lblValidityPaymentDay.Required = false;
            this.lblValidityPaymentDay.Size = new System.Drawing.Size(104, 19);
            this.lblValidityPaymentDay.TabIndex = 396;
            this.lblValidityPaymentDay.Text = "សុពលភាពបង់ប្រាក់";
            // 
            // cboValidityPaymentDay
            // 
            this.cboValidityPaymentDay.FormattingEnabled = true;
            this.cboValidityPaymentDay.Location = new System.Drawing.Point(910, 165);
            this.cboValidityPaymentDay.Margin = new System.Windows.Forms.Padding(2);
            this.cboValidityPaymentDay.Name = "cboValidityPaymentDay";
            this.cboValidityPaymentDay.Size = new System.Drawing.Size(200, 27);
            this.cboValidityPaymentDay.TabIndex = 20;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlAction);
            this.flowLayoutPanel2.Controls.Add(this.btnBondCertificate);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(565, 259);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(551, 24);
            this.flowLayoutPanel2.TabIndex = 24;
            // 
            // lblNameRequest
            // 
            this.lblNameRequest.AutoSize = true;
            this.lblNameRequest.ForeColor = System.Drawing.Color.Black;
            this.lblNameRequest.Location = new System.Drawing.Point(10, 76);
            this.lblNameRequest.Name = "lblNameRequest";
            this.lblNameRequest.Required = false;
            this.lblNameRequest.Size = new System.Drawing.Size(87, 19);
            this.lblNameRequest.TabIndex = 400;
            this.lblNameRequest.Text = "ឈ្មោះអ្នកស្នើសុំ";
            // 
            // txtNameRequest
            // 
            this.txtNameRequest.Location = new System.Drawing.Point(150, 72);
            this.txtNameRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameRequest.Name = "txtNameRequest";
            this.txtNameRequest.Size = new System.Drawing.Size(200, 27);
            this.txtNameRequest.TabIndex = 2;
            // 
            // lblBondDescription_
            // 
            this.lblBondDescription_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBondDescription_.Location = new System.Drawing.Point(12, 604);
            this.lblBondDescription_.Name = "lblBondDescription_";
            this.lblBondDescription_.Required = false;
            this.lblBondDescription_.Size = new System.Drawing.Size(154, 19);
            this.lblBondDescription_.TabIndex = 20;
            this.lblBondDescription_.Visible = false;
            // 
            // lblNoneBondFeeDescrtiption_
            // 
            this.lblNoneBondFeeDescrtiption_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNoneBondFeeDescrtiption_.Location = new System.Drawing.Point(12, 576);
            this.lblNoneBondFeeDescrtiption_.Name = "lblNoneBondFeeDescrtiption_";
            this.lblNoneBondFeeDescrtiption_.Required = false;
            this.lblNoneBondFeeDescrtiption_.Size = new System.Drawing.Size(154, 19);
            this.lblNoneBondFeeDescrtiption_.TabIndex = 19;
            this.lblNoneBondFeeDescrtiption_.Visible = false;
            // 
            // lblAttachment_
            // 
            this.lblAttachment_.AutoSize = true;
            this.lblAttachment_.Location = new System.Drawing.Point(10, 764);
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
            this.fileAttachments.Location = new System.Drawing.Point(121, 764);
            this.fileAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.fileAttachments.MenuStyle = MelneDor.Components.CCExFile.MenuStyles.LeftPanel;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.Request = null;
            this.fileAttachments.ShowContainerBorder = true;
            this.fileAttachments.Size = new System.Drawing.Size(989, 151);
            this.fileAttachments.TabIndex = 27;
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
            this.cboSOLRAZOBranch.Location = new System.Drawing.Point(910, 10);
            this.cboSOLRAZOBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboSOLRAZOBranch.Name = "cboSOLRAZOBranch";
            this.cboSOLRAZOBranch.SearchParamFn = null;
            this.cboSOLRAZOBranch.SelectedItems = null;
            this.cboSOLRAZOBranch.SelectedObject = null;
            this.cboSOLRAZOBranch.ShowAll = false;
            this.cboSOLRAZOBranch.Size = new System.Drawing.Size(98, 27);
            this.cboSOLRAZOBranch.TabIndex = 14;
            this.cboSOLRAZOBranch.TextAll = "";
            // 
            // lblTransformerDTO
            // 
            this.lblTransformerDTO.AutoSize = true;
            this.lblTransformerDTO.Location = new System.Drawing.Point(390, 199);
            this.lblTransformerDTO.Name = "lblTransformerDTO";
            this.lblTransformerDTO.Required = false;
            this.lblTransformerDTO.Size = new System.Drawing.Size(92, 19);
            this.lblTransformerDTO.TabIndex = 416;
            this.lblTransformerDTO.Text = "លេខប៉ុស្ដិ៍ត្រង់ស្វូរ";
            // 
            // txtTransformerDTO
            // 
            this.txtTransformerDTO.Location = new System.Drawing.Point(530, 196);
            this.txtTransformerDTO.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerDTO.Name = "txtTransformerDTO";
            this.txtTransformerDTO.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerDTO.TabIndex = 13;
            // 
            // cboConsumerType
            // 
            this.cboConsumerType.FormattingEnabled = true;
            this.cboConsumerType.Location = new System.Drawing.Point(910, 134);
            this.cboConsumerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConsumerType.Name = "cboConsumerType";
            this.cboConsumerType.Size = new System.Drawing.Size(200, 27);
            this.cboConsumerType.TabIndex = 19;
            // 
            // lblConsumerType
            // 
            this.lblConsumerType.AutoSize = true;
            this.lblConsumerType.Location = new System.Drawing.Point(770, 137);
            this.lblConsumerType.Name = "lblConsumerType";
            this.lblConsumerType.Required = false;
            this.lblConsumerType.Size = new System.Drawing.Size(84, 19);
            this.lblConsumerType.TabIndex = 433;
            this.lblConsumerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblMaxUsage_
            // 
            this.lblMaxUsage_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblMaxUsage_.Location = new System.Drawing.Point(12, 632);
            this.lblMaxUsage_.Name = "lblMaxUsage_";
            this.lblMaxUsage_.Required = false;
            this.lblMaxUsage_.Size = new System.Drawing.Size(154, 19);
            this.lblMaxUsage_.TabIndex = 434;
            this.lblMaxUsage_.Visible = false;
            // 
            // lblUnitPrice_
            // 
            this.lblUnitPrice_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblUnitPrice_.Location = new System.Drawing.Point(12, 660);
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
            this.panel4.Location = new System.Drawing.Point(890, 700);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel4.Size = new System.Drawing.Size(220, 28);
            this.panel4.TabIndex = 29;
            // 
            // txtTotalAsRiel
            // 
            this.txtTotalAsRiel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAsRiel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAsRiel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAsRiel.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblTotalAsRiel.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAsRiel.Location = new System.Drawing.Point(770, 705);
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
            this.lblExchangeRate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeRate.Location = new System.Drawing.Point(722, 730);
            this.lblExchangeRate.Margin = new System.Windows.Forms.Padding(0);
            this.lblExchangeRate.MinimumSize = new System.Drawing.Size(368, 28);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.lblExchangeRate.Size = new System.Drawing.Size(388, 28);
            this.lblExchangeRate.TabIndex = 26;
            this.lblExchangeRate.ToCurrencyId = 0;
            // 
            // txtBetweenConnectFrom
            // 
            this.txtBetweenConnectFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtBetweenConnectFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBetweenConnectFrom.Executing = false;
            this.txtBetweenConnectFrom.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtBetweenConnectFrom.Location = new System.Drawing.Point(910, 103);
            this.txtBetweenConnectFrom.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetweenConnectFrom.Name = "txtBetweenConnectFrom";
            this.txtBetweenConnectFrom.ReadOnly = false;
            this.txtBetweenConnectFrom.Size = new System.Drawing.Size(200, 27);
            this.txtBetweenConnectFrom.TabIndex = 18;
            this.txtBetweenConnectFrom.Values = null;
            // 
            // txtSubstationCurrentDoor
            // 
            this.txtSubstationCurrentDoor.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubstationCurrentDoor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubstationCurrentDoor.Executing = false;
            this.txtSubstationCurrentDoor.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtSubstationCurrentDoor.Location = new System.Drawing.Point(910, 72);
            this.txtSubstationCurrentDoor.Margin = new System.Windows.Forms.Padding(2);
            this.txtSubstationCurrentDoor.Name = "txtSubstationCurrentDoor";
            this.txtSubstationCurrentDoor.ReadOnly = false;
            this.txtSubstationCurrentDoor.Size = new System.Drawing.Size(200, 27);
            this.txtSubstationCurrentDoor.TabIndex = 17;
            this.txtSubstationCurrentDoor.Values = null;
            // 
            // txtTransformerPower
            // 
            this.txtTransformerPower.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransformerPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerPower.Executing = false;
            this.txtTransformerPower.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtTransformerPower.Location = new System.Drawing.Point(150, 196);
            this.txtTransformerPower.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerPower.Name = "txtTransformerPower";
            this.txtTransformerPower.ReadOnly = false;
            this.txtTransformerPower.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerPower.TabIndex = 6;
            this.txtTransformerPower.Values = null;
            // 
            // lblTransformerPower
            // 
            this.lblTransformerPower.AutoSize = true;
            this.lblTransformerPower.Location = new System.Drawing.Point(10, 200);
            this.lblTransformerPower.Name = "lblTransformerPower";
            this.lblTransformerPower.Required = false;
            this.lblTransformerPower.Size = new System.Drawing.Size(68, 19);
            this.lblTransformerPower.TabIndex = 513;
            this.lblTransformerPower.Text = "កម្លាំងស្នើសុំ";
            // 
            // lblTotalTransformerPower
            // 
            this.lblTotalTransformerPower.AutoSize = true;
            this.lblTotalTransformerPower.Location = new System.Drawing.Point(390, 14);
            this.lblTotalTransformerPower.Name = "lblTotalTransformerPower";
            this.lblTotalTransformerPower.Required = false;
            this.lblTotalTransformerPower.Size = new System.Drawing.Size(95, 19);
            this.lblTotalTransformerPower.TabIndex = 512;
            this.lblTotalTransformerPower.Text = "កម្លាំងសរុប (kVA)";
            // 
            // txtTotalTransformerPower
            // 
            this.txtTotalTransformerPower.Location = new System.Drawing.Point(530, 10);
            this.txtTotalTransformerPower.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalTransformerPower.Name = "txtTotalTransformerPower";
            this.txtTotalTransformerPower.Size = new System.Drawing.Size(200, 27);
            this.txtTotalTransformerPower.TabIndex = 7;
            // 
            // cboLicenseArea
            // 
            this.cboLicenseArea.FormattingEnabled = true;
            this.cboLicenseArea.Location = new System.Drawing.Point(910, 41);
            this.cboLicenseArea.Margin = new System.Windows.Forms.Padding(2);
            this.cboLicenseArea.Name = "cboLicenseArea";
            this.cboLicenseArea.Size = new System.Drawing.Size(200, 27);
            this.cboLicenseArea.TabIndex = 16;
            // 
            // cboCompany
            // 
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new System.Drawing.Point(1012, 10);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(98, 27);
            this.cboCompany.TabIndex = 15;
            // 
            // cboTitleRequestMV
            // 
            this.cboTitleRequestMV.FormattingEnabled = true;
            this.cboTitleRequestMV.Location = new System.Drawing.Point(150, 41);
            this.cboTitleRequestMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboTitleRequestMV.Name = "cboTitleRequestMV";
            this.cboTitleRequestMV.Size = new System.Drawing.Size(200, 27);
            this.cboTitleRequestMV.TabIndex = 1;
            // 
            // lblBetweenConnectFrom
            // 
            this.lblBetweenConnectFrom.AutoSize = true;
            this.lblBetweenConnectFrom.Location = new System.Drawing.Point(770, 107);
            this.lblBetweenConnectFrom.Name = "lblBetweenConnectFrom";
            this.lblBetweenConnectFrom.Required = false;
            this.lblBetweenConnectFrom.Size = new System.Drawing.Size(129, 19);
            this.lblBetweenConnectFrom.TabIndex = 511;
            this.lblBetweenConnectFrom.Text = "ស្ថិតនៅចន្លោះប៉ុស្តិ៍/ភ្ជាប់ពី";
            // 
            // lblSubstationCurrentDoor
            // 
            this.lblSubstationCurrentDoor.AutoSize = true;
            this.lblSubstationCurrentDoor.Location = new System.Drawing.Point(770, 76);
            this.lblSubstationCurrentDoor.Name = "lblSubstationCurrentDoor";
            this.lblSubstationCurrentDoor.Required = false;
            this.lblSubstationCurrentDoor.Size = new System.Drawing.Size(128, 19);
            this.lblSubstationCurrentDoor.TabIndex = 510;
            this.lblSubstationCurrentDoor.Text = "លេខអនុស្ថានីយ៍/ទ្វារចរន្ត";
            // 
            // lblLicenseArea
            // 
            this.lblLicenseArea.AutoSize = true;
            this.lblLicenseArea.Location = new System.Drawing.Point(770, 45);
            this.lblLicenseArea.Name = "lblLicenseArea";
            this.lblLicenseArea.Required = false;
            this.lblLicenseArea.Size = new System.Drawing.Size(85, 19);
            this.lblLicenseArea.TabIndex = 509;
            this.lblLicenseArea.Text = "តំបន់អាជ្ញាបណ្ណ";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(10, 231);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Required = false;
            this.lblAddress.Size = new System.Drawing.Size(124, 19);
            this.lblAddress.TabIndex = 506;
            this.lblAddress.Text = "អាសយដ្ឋានទីតាំងស្នើសុំ";
            // 
            // addAddress
            // 
            address1.Building = "";
            address1.Commune = null;
            address1.CreatedBy = "";
            address1.District = null;
            address1.Floor = "";
            address1.Group = "";
            address1.Id = ((long)(0));
            address1.IsTextAuto = true;
            address1.Latitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address1.LocationCode = "";
            address1.LongText = "";
            address1.Longtitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address1.PlotOfLand = "";
            address1.Postal = "";
            address1.Province = null;
            address1.Room = "";
            address1.RowDate = new System.DateTime(2019, 2, 22, 14, 44, 51, 502);
            address1.ShortText = "";
            address1.Street = "";
            address1.Url = "";
            address1.Village = null;
            this.addAddress.Address = address1;
            this.addAddress.BackColor = System.Drawing.Color.White;
            this.addAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addAddress.Location = new System.Drawing.Point(150, 227);
            this.addAddress.LocationType = Zentalia.Component.LocationType.None;
            this.addAddress.Margin = new System.Windows.Forms.Padding(2);
            this.addAddress.Name = "addAddress";
            this.addAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.addAddress.ReadOnly = false;
            this.addAddress.Size = new System.Drawing.Size(580, 27);
            this.addAddress.TabIndex = 22;
            this.addAddress.TmpAddress = null;
            // 
            // lblInstallationTypeMV
            // 
            this.lblInstallationTypeMV.AutoSize = true;
            this.lblInstallationTypeMV.Location = new System.Drawing.Point(390, 76);
            this.lblInstallationTypeMV.Name = "lblInstallationTypeMV";
            this.lblInstallationTypeMV.Required = false;
            this.lblInstallationTypeMV.Size = new System.Drawing.Size(96, 19);
            this.lblInstallationTypeMV.TabIndex = 505;
            this.lblInstallationTypeMV.Text = "ប្រព័ន្ធនាឡិកាស្ទង់";
            // 
            // lblSexRequest
            // 
            this.lblSexRequest.AutoSize = true;
            this.lblSexRequest.Location = new System.Drawing.Point(10, 107);
            this.lblSexRequest.Name = "lblSexRequest";
            this.lblSexRequest.Required = false;
            this.lblSexRequest.Size = new System.Drawing.Size(32, 19);
            this.lblSexRequest.TabIndex = 504;
            this.lblSexRequest.Text = "ភេទ";
            // 
            // lblSOLRAZOBranch_Company
            // 
            this.lblSOLRAZOBranch_Company.AutoSize = true;
            this.lblSOLRAZOBranch_Company.Location = new System.Drawing.Point(770, 14);
            this.lblSOLRAZOBranch_Company.Name = "lblSOLRAZOBranch_Company";
            this.lblSOLRAZOBranch_Company.Required = false;
            this.lblSOLRAZOBranch_Company.Size = new System.Drawing.Size(148, 19);
            this.lblSOLRAZOBranch_Company.TabIndex = 503;
            this.lblSOLRAZOBranch_Company.Text = "សាខាក.ស/ក្រុមហ៊ុនជ័យលាភី";
            // 
            // lblRequestBy
            // 
            this.lblRequestBy.AutoSize = true;
            this.lblRequestBy.Location = new System.Drawing.Point(10, 169);
            this.lblRequestBy.Name = "lblRequestBy";
            this.lblRequestBy.Required = false;
            this.lblRequestBy.Size = new System.Drawing.Size(115, 19);
            this.lblRequestBy.TabIndex = 502;
            this.lblRequestBy.Text = "ឈ្មោះទីតាំងប្រើប្រាស់";
            // 
            // txtRequestBy
            // 
            this.txtRequestBy.Location = new System.Drawing.Point(150, 165);
            this.txtRequestBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestBy.Name = "txtRequestBy";
            this.txtRequestBy.Size = new System.Drawing.Size(200, 27);
            this.txtRequestBy.TabIndex = 5;
            // 
            // lblNameLatinRequest
            // 
            this.lblNameLatinRequest.AutoSize = true;
            this.lblNameLatinRequest.Location = new System.Drawing.Point(10, 137);
            this.lblNameLatinRequest.Name = "lblNameLatinRequest";
            this.lblNameLatinRequest.Required = false;
            this.lblNameLatinRequest.Size = new System.Drawing.Size(116, 19);
            this.lblNameLatinRequest.TabIndex = 501;
            this.lblNameLatinRequest.Text = "ឈ្មោះជាអក្សរឡាតាំង";
            // 
            // txtNameLatinRequest
            // 
            this.txtNameLatinRequest.Location = new System.Drawing.Point(150, 134);
            this.txtNameLatinRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameLatinRequest.Name = "txtNameLatinRequest";
            this.txtNameLatinRequest.Size = new System.Drawing.Size(200, 27);
            this.txtNameLatinRequest.TabIndex = 4;
            // 
            // cboSexRequest
            // 
            this.cboSexRequest.Choose = "";
            this.cboSexRequest.CustomSearchForm = null;
            this.cboSexRequest.DataSourceFn = null;
            this.cboSexRequest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSexRequest.ExtDataSourceFn = null;
            this.cboSexRequest.ExtSearchParamFn = null;
            this.cboSexRequest.FormattingEnabled = true;
            this.cboSexRequest.IsGirdViewColumn = false;
            this.cboSexRequest.LoadAll = true;
            this.cboSexRequest.Location = new System.Drawing.Point(150, 103);
            this.cboSexRequest.Margin = new System.Windows.Forms.Padding(2);
            this.cboSexRequest.Name = "cboSexRequest";
            this.cboSexRequest.SearchParamFn = null;
            this.cboSexRequest.SelectedItems = null;
            this.cboSexRequest.SelectedObject = null;
            this.cboSexRequest.ShowAll = false;
            this.cboSexRequest.Size = new System.Drawing.Size(200, 27);
            this.cboSexRequest.TabIndex = 3;
            this.cboSexRequest.TextAll = "";
            // 
            // lblTitleRequestMV
            // 
            this.lblTitleRequestMV.AutoSize = true;
            this.lblTitleRequestMV.Location = new System.Drawing.Point(10, 45);
            this.lblTitleRequestMV.Name = "lblTitleRequestMV";
            this.lblTitleRequestMV.Required = false;
            this.lblTitleRequestMV.Size = new System.Drawing.Size(76, 19);
            this.lblTitleRequestMV.TabIndex = 500;
            this.lblTitleRequestMV.Text = "ងារ-គោរមងារ";
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.Location = new System.Drawing.Point(10, 14);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new System.Drawing.Size(56, 19);
            this.lblRequestNo.TabIndex = 499;
            this.lblRequestNo.Text = "លេខរៀង";
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.Location = new System.Drawing.Point(150, 10);
            this.txtRequestNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.Size = new System.Drawing.Size(200, 27);
            this.txtRequestNo.TabIndex = 0;
            // 
            // cboTransformerPostType
            // 
            this.cboTransformerPostType.FormattingEnabled = true;
            this.cboTransformerPostType.Location = new System.Drawing.Point(530, 165);
            this.cboTransformerPostType.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformerPostType.Name = "cboTransformerPostType";
            this.cboTransformerPostType.Size = new System.Drawing.Size(200, 27);
            this.cboTransformerPostType.TabIndex = 12;
            // 
            // lblTransformerPostType
            // 
            this.lblTransformerPostType.AutoSize = true;
            this.lblTransformerPostType.Location = new System.Drawing.Point(390, 168);
            this.lblTransformerPostType.Name = "lblTransformerPostType";
            this.lblTransformerPostType.Required = false;
            this.lblTransformerPostType.Size = new System.Drawing.Size(100, 19);
            this.lblTransformerPostType.TabIndex = 515;
            this.lblTransformerPostType.Text = "ប្រភេទប៉ុស្ដ៏ត្រង់ស្វូរ";
            // 
            // cboCheckLocation
            // 
            this.cboCheckLocation.FormattingEnabled = true;
            this.cboCheckLocation.Location = new System.Drawing.Point(530, 134);
            this.cboCheckLocation.Margin = new System.Windows.Forms.Padding(2);
            this.cboCheckLocation.Name = "cboCheckLocation";
            this.cboCheckLocation.Size = new System.Drawing.Size(200, 27);
            this.cboCheckLocation.TabIndex = 11;
            // 
            // lblCheckLocation
            // 
            this.lblCheckLocation.AutoSize = true;
            this.lblCheckLocation.Location = new System.Drawing.Point(390, 137);
            this.lblCheckLocation.Name = "lblCheckLocation";
            this.lblCheckLocation.Required = false;
            this.lblCheckLocation.Size = new System.Drawing.Size(123, 19);
            this.lblCheckLocation.TabIndex = 517;
            this.lblCheckLocation.Text = "ស្នើសុំ(ដំឡើង/បន្ដផ្ទាល់)\r\n";
            // 
            // cboInstallationTypeMV
            // 
            this.cboInstallationTypeMV.FormattingEnabled = true;
            this.cboInstallationTypeMV.Location = new System.Drawing.Point(530, 72);
            this.cboInstallationTypeMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallationTypeMV.Name = "cboInstallationTypeMV";
            this.cboInstallationTypeMV.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationTypeMV.TabIndex = 9;
            // 
            // cboMVTypeCustomer
            // 
            this.cboMVTypeCustomer.FormattingEnabled = true;
            this.cboMVTypeCustomer.Location = new System.Drawing.Point(530, 103);
            this.cboMVTypeCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cboMVTypeCustomer.Name = "cboMVTypeCustomer";
            this.cboMVTypeCustomer.Size = new System.Drawing.Size(200, 27);
            this.cboMVTypeCustomer.TabIndex = 10;
            // 
            // lblMVTypeCustomer
            // 
            this.lblMVTypeCustomer.AutoSize = true;
            this.lblMVTypeCustomer.Location = new System.Drawing.Point(390, 106);
            this.lblMVTypeCustomer.Name = "lblMVTypeCustomer";
            this.lblMVTypeCustomer.Required = false;
            this.lblMVTypeCustomer.Size = new System.Drawing.Size(88, 19);
            this.lblMVTypeCustomer.TabIndex = 519;
            this.lblMVTypeCustomer.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // lblEstimatedListNumber
            // 
            this.lblEstimatedListNumber.AutoSize = true;
            this.lblEstimatedListNumber.Location = new System.Drawing.Point(770, 199);
            this.lblEstimatedListNumber.Name = "lblEstimatedListNumber";
            this.lblEstimatedListNumber.Required = false;
            this.lblEstimatedListNumber.Size = new System.Drawing.Size(99, 19);
            this.lblEstimatedListNumber.TabIndex = 521;
            this.lblEstimatedListNumber.Text = "លេខរៀងការិ.បចច";
            // 
            // seqEstimatedListNumber
            // 
            this.seqEstimatedListNumber.BackColor = System.Drawing.SystemColors.Window;
            this.seqEstimatedListNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.seqEstimatedListNumber.Executing = false;
            this.seqEstimatedListNumber.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.seqEstimatedListNumber.GenerateSequenceCountFromStatusTransition = null;
            this.seqEstimatedListNumber.Location = new System.Drawing.Point(910, 196);
            this.seqEstimatedListNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seqEstimatedListNumber.Name = "seqEstimatedListNumber";
            this.seqEstimatedListNumber.ReadOnly = false;
            this.seqEstimatedListNumber.Size = new System.Drawing.Size(198, 27);
            this.seqEstimatedListNumber.TabIndex = 21;
            this.seqEstimatedListNumber.Value = null;
            // 
            // cboPaymentCustomer
            // 
            this.cboPaymentCustomer.FormattingEnabled = true;
            this.cboPaymentCustomer.Location = new System.Drawing.Point(910, 227);
            this.cboPaymentCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cboPaymentCustomer.Name = "cboPaymentCustomer";
            this.cboPaymentCustomer.Size = new System.Drawing.Size(200, 27);
            this.cboPaymentCustomer.TabIndex = 23;
            // 
            // lblPaymentCustomer
            // 
            this.lblPaymentCustomer.AutoSize = true;
            this.lblPaymentCustomer.Location = new System.Drawing.Point(770, 231);
            this.lblPaymentCustomer.Name = "lblPaymentCustomer";
            this.lblPaymentCustomer.Required = false;
            this.lblPaymentCustomer.Size = new System.Drawing.Size(137, 19);
            this.lblPaymentCustomer.TabIndex = 523;
            this.lblPaymentCustomer.Text = "លក្ខខណ្ឌអតិថិជនបង់ប្រាក់";
            // 
            // BondAndConnectionFeeForm_MV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 895);
            this.Name = "BondAndConnectionFeeForm_MV";
            this.Text = "ផ្ទាំងបញ្ជីប៉ាន់តម្លៃ (MV)";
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

        #endregion

        private Zentalia.Component.ExSearchCombo cboConnectionType;
        private Zentalia.Component.Components.ExPrinterPicker exPrinterPicker;
        private System.Windows.Forms.Label lblReadDigit_;
        private Zentalia.Component.ExLabel lblConnectionType;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblCurrency_;
        private Zentalia.Component.ExDataGridView dgvBond;
        private System.Windows.Forms.FlowLayoutPanel pnlAction;
        private Zentalia.Component.ExLabel lblInvoiceDetail;
        private Zentalia.Component.ExLabel lblTotalInvoiceAmount;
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
        private Zentalia.Component.ExLabel lblValidityPaymentDay;
        private System.Windows.Forms.ComboBox cboValidityPaymentDay;
        private System.Windows.Forms.LinkLabel btnBondCertificate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblNameRequest;
        private System.Windows.Forms.TextBox txtNameRequest;
        private Zentalia.Component.ExLabel lblBondDescription_;
        private Zentalia.Component.ExLabel lblNoneBondFeeDescrtiption_;
        private Zentalia.Component.ExLabel lblAttachment_;
        private Zentalia.Component.ExSearchCombo cboSOLRAZOBranch;
        private Zentalia.Component.ExLabel lblTransformerDTO;
        private System.Windows.Forms.TextBox txtTransformerDTO;
        private System.Windows.Forms.ComboBox cboConsumerType;
        private Zentalia.Component.ExLabel lblConsumerType;
        private Zentalia.Component.ExLabel lblMaxUsage_;
        private Zentalia.Component.ExLabel lblUnitPrice_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalCapacity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxUsage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyDecimalDigit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsBond;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsOld;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsAutoAdd;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtTotalAsRiel;
        private System.Windows.Forms.Label _lblCurrencyForTotalAsOtherCurrency;
        private Zentalia.Component.ExLabel lblTotalAsRiel;
        private Zentalia.Component.ExLabel lblTransformerPower;
        private Zentalia.Component.ExLabel lblTotalTransformerPower;
        private System.Windows.Forms.TextBox txtTotalTransformerPower;
        private System.Windows.Forms.ComboBox cboLicenseArea;
        private System.Windows.Forms.ComboBox cboCompany;
        private System.Windows.Forms.ComboBox cboTitleRequestMV;
        private Zentalia.Component.ExLabel lblBetweenConnectFrom;
        private Zentalia.Component.ExLabel lblSubstationCurrentDoor;
        private Zentalia.Component.ExLabel lblLicenseArea;
        private Zentalia.Component.ExLabel lblAddress;
        private Zentalia.Component.ExAddressPicker addAddress;
        private Zentalia.Component.ExLabel lblInstallationTypeMV;
        private Zentalia.Component.ExLabel lblSexRequest;
        private Zentalia.Component.ExLabel lblSOLRAZOBranch_Company;
        private Zentalia.Component.ExLabel lblRequestBy;
        private System.Windows.Forms.TextBox txtRequestBy;
        private Zentalia.Component.ExLabel lblNameLatinRequest;
        private System.Windows.Forms.TextBox txtNameLatinRequest;
        private Zentalia.Component.ExSearchCombo cboSexRequest;
        private Zentalia.Component.ExLabel lblTitleRequestMV;
        private Zentalia.Component.ExLabel lblRequestNo;
        private System.Windows.Forms.TextBox txtRequestNo;
        private System.Windows.Forms.ComboBox cboTransformerPostType;
        private Zentalia.Component.ExLabel lblTransformerPostType;
        private System.Windows.Forms.ComboBox cboCheckLocation;
        private Zentalia.Component.ExLabel lblCheckLocation;
        private System.Windows.Forms.ComboBox cboInstallationTypeMV;
        private System.Windows.Forms.ComboBox cboMVTypeCustomer;
        private Zentalia.Component.ExLabel lblMVTypeCustomer;
        private Zentalia.Component.ExLabel lblEstimatedListNumber;
        private System.Windows.Forms.ComboBox cboPaymentCustomer;
        private Zentalia.Component.ExLabel lblPaymentCustomer;
        private MelneDor.Components.CCExFile fileAttachments;
        private MelneDor.Components.Components.ExExchangeRateTextBox lblExchangeRate;
        private MelneDor.Components.SequenceControl seqEstimatedListNumber;
        private MelneDor.Components.Components.CustomCalculation txtBetweenConnectFrom;
        private MelneDor.Components.Components.CustomCalculation txtSubstationCurrentDoor;
        private MelneDor.Components.Components.CustomCalculation txtTransformerPower;
    }
}
