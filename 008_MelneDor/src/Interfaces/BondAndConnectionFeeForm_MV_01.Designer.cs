using MelneDor.Components.Interface;
using MelneDor.Helpers;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_MV_01 : ExDynamicForm, IDynamicForm
    {
        private Zentalia.Component.Components.ExPrinterPicker exPrinterPicker;
        private System.Windows.Forms.Label lblReadDigit_;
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
        private System.Windows.Forms.LinkLabel btnBondCertificate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblBondDescription_;
        private Zentalia.Component.ExLabel lblNoneBondFeeDescrtiption_;
        private Zentalia.Component.ExLabel lblAttachment_;
        private MelneDor.Interfaces.SystemForm.BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper = new MelneDor.Interfaces.SystemForm.BondAndConnectionFeeMVHelper();
        private bool _isInitEvent = false;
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
        private Zentalia.Component.ExDateTimePicker dtpInvoiceManagementManagerSignDate;
        private Zentalia.Component.ExLabel lblBMSignDate_;
        private System.Windows.Forms.TextBox txtInvoiceManagementManagerRole;
        private Zentalia.Component.ExLabel lblInvoiceManagerSignDescription_;
        private Zentalia.Component.ExLabel lblInvoiceManagerApproveBy_;
        private Zentalia.Component.ExLabel lblInvoiceManagerNote_;
        private System.Windows.Forms.ComboBox cboInvoiceManagementManagerNote;
        private Zentalia.Component.ExLabel lblInvoiceManagerSignature_;
        private MelneDor.Components.ExCurrentUser txtInvoiceManagementManagerName;
        private MelneDor.Components.ExSignature sigInvoiceManagementManagerSignature;
        private Zentalia.Component.ExLabel lblMeterInfo;
        private System.Windows.Forms.TextBox txtMeterInfo;
        private Zentalia.Component.ExLabel lblTotalCapacity;
        private Zentalia.Component.ExLabel lblBoxCode;
        private System.Windows.Forms.TextBox txtBoxCode;
        private Zentalia.Component.ExLabel lblPole;
        private System.Windows.Forms.TextBox txtPole;
        private Zentalia.Component.ExSearchCombo cboFeeder;
        private Zentalia.Component.ExLabel lblFeeder;
        private Zentalia.Component.ExSearchCombo cboTransformer;
        private Zentalia.Component.ExLabel lblTransformer;
        private Zentalia.Component.ExSearchCombo cboBranch;
        private Zentalia.Component.ExLabel lblBranch;
        private Zentalia.Component.ExSearchCombo cboTariff;
        private Zentalia.Component.ExLabel lblTariff;
        private Zentalia.Component.ExLabel lblNewID;
        private System.Windows.Forms.TextBox txtNewID;
        private Zentalia.Component.ExDateTimePicker dtpCreateBondInvoiceDate;
        private Zentalia.Component.ExLabel lblCreateBondInvoiceDate;
        private System.Windows.Forms.ComboBox cboValidityPaymentDay;
        private Zentalia.Component.ExLabel lblValidityPaymentDay;
        private System.Windows.Forms.DateTimePicker dtpReceiveDate;
        private Zentalia.Component.ExSearchCombo cboInstallationType;
        private Zentalia.Component.ExSearchCombo cboCustomerType;
        private Zentalia.Component.ExSearchCombo cboConnectionType;
        private Zentalia.Component.ExLabel lblInstallationType;
        private Zentalia.Component.ExLabel lblCustomerType;
        private Zentalia.Component.ExLabel lblConnectionType;
        private System.Windows.Forms.DateTimePicker dtpBillingSubmit;
        private System.Windows.Forms.DateTimePicker dtpBondInvoiceDate;
        private Zentalia.Component.ExLabel lblBillingSubmit;
        private Zentalia.Component.ExLabel lblBondInvoiceDate;
        private Zentalia.Component.ExLabel lblReceiveDate;
        private Zentalia.Component.ExLabel lblConsumerType;
        private System.Windows.Forms.TextBox txtTotalCapacity;
        private System.Windows.Forms.ComboBox cboConsumerType;
        private Zentalia.Component.ExLabel lblMaxUsage_;
        private Zentalia.Component.ExLabel lblUnitPrice_;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtTotalAsRiel;
        private System.Windows.Forms.Label _lblCurrencyForTotalAsOtherCurrency;
        private Zentalia.Component.ExLabel lblTotalAsRiel;
        private MelneDor.Components.CCExFile fileAttachments;
        private MelneDor.Components.Components.ExExchangeRateTextBox lblExchangeRate;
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
            this.exPrinterPicker = new Zentalia.Component.Components.ExPrinterPicker();
            this.lblReadDigit_ = new System.Windows.Forms.Label();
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
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBondDescription_ = new Zentalia.Component.ExLabel();
            this.lblNoneBondFeeDescrtiption_ = new Zentalia.Component.ExLabel();
            this.lblAttachment_ = new Zentalia.Component.ExLabel();
            this.fileAttachments = new MelneDor.Components.CCExFile();
            this.sigInvoiceManagementManagerSignature = new MelneDor.Components.ExSignature();
            this.txtInvoiceManagementManagerName = new MelneDor.Components.ExCurrentUser();
            this.lblInvoiceManagerSignature_ = new Zentalia.Component.ExLabel();
            this.cboInvoiceManagementManagerNote = new System.Windows.Forms.ComboBox();
            this.lblInvoiceManagerNote_ = new Zentalia.Component.ExLabel();
            this.lblInvoiceManagerApproveBy_ = new Zentalia.Component.ExLabel();
            this.lblInvoiceManagerSignDescription_ = new Zentalia.Component.ExLabel();
            this.txtInvoiceManagementManagerRole = new System.Windows.Forms.TextBox();
            this.lblBMSignDate_ = new Zentalia.Component.ExLabel();
            this.dtpInvoiceManagementManagerSignDate = new Zentalia.Component.ExDateTimePicker();
            this.lblMeterInfo = new Zentalia.Component.ExLabel();
            this.txtMeterInfo = new System.Windows.Forms.TextBox();
            this.lblTotalCapacity = new Zentalia.Component.ExLabel();
            this.lblBoxCode = new Zentalia.Component.ExLabel();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.lblPole = new Zentalia.Component.ExLabel();
            this.txtPole = new System.Windows.Forms.TextBox();
            this.cboFeeder = new Zentalia.Component.ExSearchCombo();
            this.lblFeeder = new Zentalia.Component.ExLabel();
            this.cboTransformer = new Zentalia.Component.ExSearchCombo();
            this.lblTransformer = new Zentalia.Component.ExLabel();
            this.cboBranch = new Zentalia.Component.ExSearchCombo();
            this.lblBranch = new Zentalia.Component.ExLabel();
            this.cboTariff = new Zentalia.Component.ExSearchCombo();
            this.lblTariff = new Zentalia.Component.ExLabel();
            this.lblNewID = new Zentalia.Component.ExLabel();
            this.txtNewID = new System.Windows.Forms.TextBox();
            this.dtpCreateBondInvoiceDate = new Zentalia.Component.ExDateTimePicker();
            this.lblCreateBondInvoiceDate = new Zentalia.Component.ExLabel();
            this.cboValidityPaymentDay = new System.Windows.Forms.ComboBox();
            this.lblValidityPaymentDay = new Zentalia.Component.ExLabel();
            this.dtpReceiveDate = new System.Windows.Forms.DateTimePicker();
            this.cboInstallationType = new Zentalia.Component.ExSearchCombo();
            this.cboCustomerType = new Zentalia.Component.ExSearchCombo();
            this.cboConnectionType = new Zentalia.Component.ExSearchCombo();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.lblCustomerType = new Zentalia.Component.ExLabel();
            this.lblConnectionType = new Zentalia.Component.ExLabel();
            this.dtpBillingSubmit = new System.Windows.Forms.DateTimePicker();
            this.dtpBondInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.lblBillingSubmit = new Zentalia.Component.ExLabel();
            this.lblBondInvoiceDate = new Zentalia.Component.ExLabel();
            this.lblReceiveDate = new Zentalia.Component.ExLabel();
            this.lblConsumerType = new Zentalia.Component.ExLabel();
            this.txtTotalCapacity = new System.Windows.Forms.TextBox();
            this.cboConsumerType = new System.Windows.Forms.ComboBox();
            this.lblMaxUsage_ = new Zentalia.Component.ExLabel();
            this.lblUnitPrice_ = new Zentalia.Component.ExLabel();
            this.lblExchangeRate = new MelneDor.Components.Components.ExExchangeRateTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtTotalAsRiel = new System.Windows.Forms.TextBox();
            this._lblCurrencyForTotalAsOtherCurrency = new System.Windows.Forms.Label();
            this.lblTotalAsRiel = new Zentalia.Component.ExLabel();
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
            this.container.Controls.Add(this.lblExchangeRate);
            this.container.Controls.Add(this.panel4);
            this.container.Controls.Add(this.lblTotalAsRiel);
            this.container.Controls.Add(this.lblUnitPrice_);
            this.container.Controls.Add(this.lblMaxUsage_);
            this.container.Controls.Add(this.cboConsumerType);
            this.container.Controls.Add(this.txtTotalCapacity);
            this.container.Controls.Add(this.lblConsumerType);
            this.container.Controls.Add(this.lblMeterInfo);
            this.container.Controls.Add(this.txtMeterInfo);
            this.container.Controls.Add(this.lblTotalCapacity);
            this.container.Controls.Add(this.lblBoxCode);
            this.container.Controls.Add(this.txtBoxCode);
            this.container.Controls.Add(this.lblPole);
            this.container.Controls.Add(this.txtPole);
            this.container.Controls.Add(this.cboFeeder);
            this.container.Controls.Add(this.lblFeeder);
            this.container.Controls.Add(this.cboTransformer);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.cboBranch);
            this.container.Controls.Add(this.lblBranch);
            this.container.Controls.Add(this.cboTariff);
            this.container.Controls.Add(this.lblTariff);
            this.container.Controls.Add(this.lblNewID);
            this.container.Controls.Add(this.txtNewID);
            this.container.Controls.Add(this.dtpCreateBondInvoiceDate);
            this.container.Controls.Add(this.lblCreateBondInvoiceDate);
            this.container.Controls.Add(this.cboValidityPaymentDay);
            this.container.Controls.Add(this.lblValidityPaymentDay);
            this.container.Controls.Add(this.dtpReceiveDate);
            this.container.Controls.Add(this.cboInstallationType);
            this.container.Controls.Add(this.cboCustomerType);
            this.container.Controls.Add(this.cboConnectionType);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.lblCustomerType);
            this.container.Controls.Add(this.lblConnectionType);
            this.container.Controls.Add(this.dtpBillingSubmit);
            this.container.Controls.Add(this.dtpBondInvoiceDate);
            this.container.Controls.Add(this.lblBillingSubmit);
            this.container.Controls.Add(this.lblBondInvoiceDate);
            this.container.Controls.Add(this.lblReceiveDate);
            this.container.Controls.Add(this.dtpInvoiceManagementManagerSignDate);
            this.container.Controls.Add(this.lblBMSignDate_);
            this.container.Controls.Add(this.fileAttachments);
            this.container.Controls.Add(this.lblAttachment_);
            this.container.Controls.Add(this.lblNoneBondFeeDescrtiption_);
            this.container.Controls.Add(this.lblBondDescription_);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Controls.Add(this.txtInvoiceManagementManagerRole);
            this.container.Controls.Add(this.lblInvoiceManagerSignDescription_);
            this.container.Controls.Add(this.lblInvoiceManagerApproveBy_);
            this.container.Controls.Add(this.lblInvoiceManagerNote_);
            this.container.Controls.Add(this.cboInvoiceManagementManagerNote);
            this.container.Controls.Add(this.lblInvoiceManagerSignature_);
            this.container.Controls.Add(this.txtInvoiceManagementManagerName);
            this.container.Controls.Add(this.sigInvoiceManagementManagerSignature);
            this.container.Controls.Add(this.panel3);
            this.container.Controls.Add(this.lblConnectionFeeToPay);
            this.container.Controls.Add(this.panel2);
            this.container.Controls.Add(this.lblBondToPay);
            this.container.Controls.Add(this.exPrinterPicker);
            this.container.Controls.Add(this.lblReadDigit_);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.dgvBond);
            this.container.Controls.Add(this.lblInvoiceDetail);
            this.container.Controls.Add(this.lblTotalInvoiceAmount);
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
            // exPrinterPicker
            // 
            this.exPrinterPicker.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPrinterPicker.FormName = "InvoiceDialog";
            this.exPrinterPicker.IsCheck = false;
            this.exPrinterPicker.Location = new System.Drawing.Point(22, 789);
            this.exPrinterPicker.SelectedPrinter = "";
            this.exPrinterPicker.Size = new System.Drawing.Size(0, 0);
            this.exPrinterPicker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exPrinterPicker.Name = "exPrinterPicker";
            this.exPrinterPicker.TabIndex = 374;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(190, 694);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Size = new System.Drawing.Size(709, 32);
            this.lblReadDigit_.TabIndex = 15;
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(18, 521);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 21;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(22, 542);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(877, 54);
            this.txtNote.TabIndex = 22;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTotalAmount);
            this.panel1.Controls.Add(this.lblCurrency_);
            this.panel1.Location = new System.Drawing.Point(679, 664);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel1.Size = new System.Drawing.Size(220, 28);
            this.panel1.TabIndex = 15;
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
            this.dgvBond.Location = new System.Drawing.Point(22, 309);
            this.dgvBond.MultiSelect = false;
            this.dgvBond.Name = "dgvBond";
            this.dgvBond.Paging = null;
            this.dgvBond.ReadOnly = true;
            this.dgvBond.RowHeadersVisible = false;
            this.dgvBond.RowTemplate.Height = 28;
            this.dgvBond.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBond.Size = new System.Drawing.Size(877, 205);
            this.dgvBond.TabIndex = 20;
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
            this.btnBondAndConnectionFeeIncludeOldBond.TabIndex = 1;
            this.btnBondAndConnectionFeeIncludeOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIncludeOldBond.Text = "ប័ណ្ណជាវចរន្តរួមទាំងប្រាក់កក់ចាស់";
            // 
            // btnBondAndConnectionFeeIgnoreOldBond
            // 
            this.btnBondAndConnectionFeeIgnoreOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIgnoreOldBond.Location = new System.Drawing.Point(11, 2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Margin = new System.Windows.Forms.Padding(2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Name = "btnBondAndConnectionFeeIgnoreOldBond";
            this.btnBondAndConnectionFeeIgnoreOldBond.Size = new System.Drawing.Size(170, 19);
            this.btnBondAndConnectionFeeIgnoreOldBond.TabIndex = 0;
            this.btnBondAndConnectionFeeIgnoreOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.Text = "ប័ណ្ណជាវចរន្តមិនមានប្រាក់កក់ចាស់";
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
            // lblInvoiceDetail
            // 
            this.lblInvoiceDetail.AutoSize = true;
            this.lblInvoiceDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDetail.Location = new System.Drawing.Point(18, 287);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.Required = true;
            this.lblInvoiceDetail.Size = new System.Drawing.Size(93, 19);
            this.lblInvoiceDetail.TabIndex = 18;
            this.lblInvoiceDetail.Text = "វិក្កយបត្រលម្អិត";
            // 
            // lblTotalInvoiceAmount
            // 
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInvoiceAmount.Location = new System.Drawing.Point(506, 669);
            this.lblTotalInvoiceAmount.Name = "lblTotalInvoiceAmount";
            this.lblTotalInvoiceAmount.Required = false;
            this.lblTotalInvoiceAmount.Size = new System.Drawing.Size(79, 19);
            this.lblTotalInvoiceAmount.TabIndex = 27;
            this.lblTotalInvoiceAmount.Text = "បំណុលសរុប";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtBondToPay);
            this.panel2.Controls.Add(this.lblCurrency_2_);
            this.panel2.Location = new System.Drawing.Point(679, 632);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel2.Size = new System.Drawing.Size(220, 28);
            this.panel2.TabIndex = 14;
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
            this.lblBondToPay.Location = new System.Drawing.Point(506, 637);
            this.lblBondToPay.Name = "lblBondToPay";
            this.lblBondToPay.Required = false;
            this.lblBondToPay.Size = new System.Drawing.Size(108, 19);
            this.lblBondToPay.TabIndex = 26;
            this.lblBondToPay.Text = "ថ្លៃប្រាក់កក់ត្រូវបង់";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtConnectionFeeToPay);
            this.panel3.Controls.Add(this.lblCurrency_1_);
            this.panel3.Location = new System.Drawing.Point(679, 600);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel3.Size = new System.Drawing.Size(220, 28);
            this.panel3.TabIndex = 13;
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
            this.lblConnectionFeeToPay.Location = new System.Drawing.Point(506, 605);
            this.lblConnectionFeeToPay.Name = "lblConnectionFeeToPay";
            this.lblConnectionFeeToPay.Required = false;
            this.lblConnectionFeeToPay.Size = new System.Drawing.Size(104, 19);
            this.lblConnectionFeeToPay.TabIndex = 25;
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
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlAction);
            this.flowLayoutPanel2.Controls.Add(this.btnBondCertificate);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(294, 285);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(609, 24);
            this.flowLayoutPanel2.TabIndex = 19;
            // 
            // lblBondDescription_
            // 
            this.lblBondDescription_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBondDescription_.Location = new System.Drawing.Point(27, 636);
            this.lblBondDescription_.Name = "lblBondDescription_";
            this.lblBondDescription_.Required = false;
            this.lblBondDescription_.Size = new System.Drawing.Size(154, 19);
            this.lblBondDescription_.TabIndex = 24;
            this.lblBondDescription_.Visible = false;
            // 
            // lblNoneBondFeeDescrtiption_
            // 
            this.lblNoneBondFeeDescrtiption_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNoneBondFeeDescrtiption_.Location = new System.Drawing.Point(27, 609);
            this.lblNoneBondFeeDescrtiption_.Name = "lblNoneBondFeeDescrtiption_";
            this.lblNoneBondFeeDescrtiption_.Required = false;
            this.lblNoneBondFeeDescrtiption_.Size = new System.Drawing.Size(154, 19);
            this.lblNoneBondFeeDescrtiption_.TabIndex = 23;
            this.lblNoneBondFeeDescrtiption_.Visible = false;
            // 
            // lblAttachment_
            // 
            this.lblAttachment_.AutoSize = true;
            this.lblAttachment_.Location = new System.Drawing.Point(22, 791);
            this.lblAttachment_.Name = "lblAttachment_";
            this.lblAttachment_.Required = false;
            this.lblAttachment_.Size = new System.Drawing.Size(69, 19);
            this.lblAttachment_.TabIndex = 28;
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
            this.fileAttachments.Location = new System.Drawing.Point(165, 791);
            this.fileAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.fileAttachments.MenuStyle = MelneDor.Components.CCExFile.MenuStyles.LeftPanel;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.Request = null;
            this.fileAttachments.ShowContainerBorder = true;
            this.fileAttachments.Size = new System.Drawing.Size(734, 151);
            this.fileAttachments.TabIndex = 29;
            // 
            // sigInvoiceManagementManagerSignature
            // 
            this.sigInvoiceManagementManagerSignature.AutoRefresh = false;
            this.sigInvoiceManagementManagerSignature.Location = new System.Drawing.Point(679, 1039);
            this.sigInvoiceManagementManagerSignature.Margin = new System.Windows.Forms.Padding(2);
            this.sigInvoiceManagementManagerSignature.Name = "sigInvoiceManagementManagerSignature";
            this.sigInvoiceManagementManagerSignature.ReadOnly = false;
            this.sigInvoiceManagementManagerSignature.Size = new System.Drawing.Size(220, 120);
            this.sigInvoiceManagementManagerSignature.StationId = 0;
            this.sigInvoiceManagementManagerSignature.TabIndex = 34;
            // 
            // txtInvoiceManagementManagerName
            // 
            this.txtInvoiceManagementManagerName.AutoRefresh = false;
            this.txtInvoiceManagementManagerName.BackColor = System.Drawing.SystemColors.Control;
            this.txtInvoiceManagementManagerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInvoiceManagementManagerName.Location = new System.Drawing.Point(679, 1162);
            this.txtInvoiceManagementManagerName.Margin = new System.Windows.Forms.Padding(2);
            this.txtInvoiceManagementManagerName.Name = "txtInvoiceManagementManagerName";
            this.txtInvoiceManagementManagerName.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.txtInvoiceManagementManagerName.ReadOnly = false;
            this.txtInvoiceManagementManagerName.Size = new System.Drawing.Size(220, 25);
            this.txtInvoiceManagementManagerName.TabIndex = 35;
            // 
            // lblInvoiceManagerSignature_
            // 
            this.lblInvoiceManagerSignature_.AutoSize = true;
            this.lblInvoiceManagerSignature_.Location = new System.Drawing.Point(506, 1039);
            this.lblInvoiceManagerSignature_.Name = "lblInvoiceManagerSignature_";
            this.lblInvoiceManagerSignature_.Required = false;
            this.lblInvoiceManagerSignature_.Size = new System.Drawing.Size(172, 19);
            this.lblInvoiceManagerSignature_.TabIndex = 380;
            this.lblInvoiceManagerSignature_.Text = "ហត្ថលេខាប្រ.ការិ.គ្រ.គ្រ.ទិ.ប.ព.វ.ក";
            // 
            // cboInvoiceManagementManagerNote
            // 
            this.cboInvoiceManagementManagerNote.FormattingEnabled = true;
            this.cboInvoiceManagementManagerNote.Location = new System.Drawing.Point(679, 977);
            this.cboInvoiceManagementManagerNote.Margin = new System.Windows.Forms.Padding(2);
            this.cboInvoiceManagementManagerNote.Name = "cboInvoiceManagementManagerNote";
            this.cboInvoiceManagementManagerNote.Size = new System.Drawing.Size(220, 27);
            this.cboInvoiceManagementManagerNote.TabIndex = 32;
            // 
            // lblInvoiceManagerNote_
            // 
            this.lblInvoiceManagerNote_.AutoSize = true;
            this.lblInvoiceManagerNote_.Location = new System.Drawing.Point(506, 981);
            this.lblInvoiceManagerNote_.Name = "lblInvoiceManagerNote_";
            this.lblInvoiceManagerNote_.Required = false;
            this.lblInvoiceManagerNote_.Size = new System.Drawing.Size(165, 19);
            this.lblInvoiceManagerNote_.TabIndex = 385;
            this.lblInvoiceManagerNote_.Text = "យោបល់ប្រ.ការិ.គ្រ.គ្រ.ទិ.ប.ព.វ.ក";
            // 
            // lblInvoiceManagerApproveBy_
            // 
            this.lblInvoiceManagerApproveBy_.AutoSize = true;
            this.lblInvoiceManagerApproveBy_.Location = new System.Drawing.Point(506, 1165);
            this.lblInvoiceManagerApproveBy_.Name = "lblInvoiceManagerApproveBy_";
            this.lblInvoiceManagerApproveBy_.Required = false;
            this.lblInvoiceManagerApproveBy_.Size = new System.Drawing.Size(155, 19);
            this.lblInvoiceManagerApproveBy_.TabIndex = 387;
            this.lblInvoiceManagerApproveBy_.Text = "ឈ្មោះប្រ.ការិ.គ្រ.គ្រ.ទិ.ប.ព.វ.ក";
            // 
            // lblInvoiceManagerSignDescription_
            // 
            this.lblInvoiceManagerSignDescription_.AutoSize = true;
            this.lblInvoiceManagerSignDescription_.Location = new System.Drawing.Point(506, 1012);
            this.lblInvoiceManagerSignDescription_.Name = "lblInvoiceManagerSignDescription_";
            this.lblInvoiceManagerSignDescription_.Required = false;
            this.lblInvoiceManagerSignDescription_.Size = new System.Drawing.Size(169, 19);
            this.lblInvoiceManagerSignDescription_.TabIndex = 394;
            this.lblInvoiceManagerSignDescription_.Text = "ពិព័ណ៌នាប្រ.ការិ.គ្រ.គ្រ.ទិ.ប.ព.វ.ក";
            // 
            // txtInvoiceManagementManagerRole
            // 
            this.txtInvoiceManagementManagerRole.Location = new System.Drawing.Point(679, 1008);
            this.txtInvoiceManagementManagerRole.Margin = new System.Windows.Forms.Padding(2);
            this.txtInvoiceManagementManagerRole.Name = "txtInvoiceManagementManagerRole";
            this.txtInvoiceManagementManagerRole.Size = new System.Drawing.Size(220, 27);
            this.txtInvoiceManagementManagerRole.TabIndex = 33;
            // 
            // lblBMSignDate_
            // 
            this.lblBMSignDate_.AutoSize = true;
            this.lblBMSignDate_.Location = new System.Drawing.Point(506, 950);
            this.lblBMSignDate_.Name = "lblBMSignDate_";
            this.lblBMSignDate_.Required = false;
            this.lblBMSignDate_.Size = new System.Drawing.Size(86, 19);
            this.lblBMSignDate_.TabIndex = 30;
            this.lblBMSignDate_.Text = "ថ្ងៃចុះហត្ថលេខា";
            // 
            // dtpInvoiceManagementManagerSignDate
            // 
            this.dtpInvoiceManagementManagerSignDate.CustomFormat = "dd/MM/yyyy hh:mm:ss tt";
            this.dtpInvoiceManagementManagerSignDate.Executing = false;
            this.dtpInvoiceManagementManagerSignDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceManagementManagerSignDate.Location = new System.Drawing.Point(679, 946);
            this.dtpInvoiceManagementManagerSignDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpInvoiceManagementManagerSignDate.Name = "dtpInvoiceManagementManagerSignDate";
            this.dtpInvoiceManagementManagerSignDate.Size = new System.Drawing.Size(220, 27);
            this.dtpInvoiceManagementManagerSignDate.TabIndex = 31;
            this.dtpInvoiceManagementManagerSignDate.TabStop = false;
            // 
            // lblMeterInfo
            // 
            this.lblMeterInfo.AutoSize = true;
            this.lblMeterInfo.Location = new System.Drawing.Point(507, 39);
            this.lblMeterInfo.Name = "lblMeterInfo";
            this.lblMeterInfo.Required = false;
            this.lblMeterInfo.Size = new System.Drawing.Size(132, 19);
            this.lblMeterInfo.TabIndex = 462;
            this.lblMeterInfo.Text = "ព័ត៌មានប្រព័ន្ឋនាឡិកាស្ទង់";
            // 
            // txtMeterInfo
            // 
            this.txtMeterInfo.Location = new System.Drawing.Point(679, 36);
            this.txtMeterInfo.Margin = new System.Windows.Forms.Padding(2);
            this.txtMeterInfo.Name = "txtMeterInfo";
            this.txtMeterInfo.Size = new System.Drawing.Size(220, 27);
            this.txtMeterInfo.TabIndex = 10;
            // 
            // lblTotalCapacity
            // 
            this.lblTotalCapacity.AutoSize = true;
            this.lblTotalCapacity.Location = new System.Drawing.Point(507, 71);
            this.lblTotalCapacity.Name = "lblTotalCapacity";
            this.lblTotalCapacity.Required = true;
            this.lblTotalCapacity.Size = new System.Drawing.Size(76, 19);
            this.lblTotalCapacity.TabIndex = 460;
            this.lblTotalCapacity.Text = "អានុភាពសរុប";
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new System.Drawing.Point(22, 133);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = false;
            this.lblBoxCode.Size = new System.Drawing.Size(64, 19);
            this.lblBoxCode.TabIndex = 458;
            this.lblBoxCode.Text = "លេខប្រអប់";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(194, 129);
            this.txtBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(220, 27);
            this.txtBoxCode.TabIndex = 4;
            // 
            // lblPole
            // 
            this.lblPole.AutoSize = true;
            this.lblPole.Location = new System.Drawing.Point(22, 102);
            this.lblPole.Name = "lblPole";
            this.lblPole.Required = false;
            this.lblPole.Size = new System.Drawing.Size(72, 19);
            this.lblPole.TabIndex = 456;
            this.lblPole.Text = "លេខបង្គោល";
            // 
            // txtPole
            // 
            this.txtPole.Location = new System.Drawing.Point(194, 98);
            this.txtPole.Margin = new System.Windows.Forms.Padding(2);
            this.txtPole.Name = "txtPole";
            this.txtPole.Size = new System.Drawing.Size(220, 27);
            this.txtPole.TabIndex = 3;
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
            this.cboFeeder.Location = new System.Drawing.Point(194, 67);
            this.cboFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.ShowAll = false;
            this.cboFeeder.Size = new System.Drawing.Size(220, 27);
            this.cboFeeder.TabIndex = 2;
            this.cboFeeder.TextAll = "";
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Location = new System.Drawing.Point(22, 71);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = true;
            this.lblFeeder.Size = new System.Drawing.Size(48, 19);
            this.lblFeeder.TabIndex = 454;
            this.lblFeeder.Text = "ទ្វារចរន្ត";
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
            this.cboTransformer.Location = new System.Drawing.Point(194, 36);
            this.cboTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.ShowAll = false;
            this.cboTransformer.Size = new System.Drawing.Size(220, 27);
            this.cboTransformer.TabIndex = 1;
            this.cboTransformer.TextAll = "";
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.Location = new System.Drawing.Point(22, 40);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = true;
            this.lblTransformer.Size = new System.Drawing.Size(80, 19);
            this.lblTransformer.TabIndex = 452;
            this.lblTransformer.Text = "លេខបន្ទប់ភ្លើង";
            // 
            // cboBranch
            // 
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.ExtDataSourceFn = null;
            this.cboBranch.ExtSearchParamFn = null;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(194, 5);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.ShowAll = false;
            this.cboBranch.Size = new System.Drawing.Size(220, 27);
            this.cboBranch.TabIndex = 0;
            this.cboBranch.TextAll = "";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(22, 9);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Required = true;
            this.lblBranch.Size = new System.Drawing.Size(41, 19);
            this.lblBranch.TabIndex = 450;
            this.lblBranch.Text = "សាខា";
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
            this.cboTariff.Location = new System.Drawing.Point(194, 253);
            this.cboTariff.Margin = new System.Windows.Forms.Padding(2);
            this.cboTariff.Name = "cboTariff";
            this.cboTariff.SearchParamFn = null;
            this.cboTariff.SelectedItems = null;
            this.cboTariff.SelectedObject = null;
            this.cboTariff.ShowAll = false;
            this.cboTariff.Size = new System.Drawing.Size(220, 27);
            this.cboTariff.TabIndex = 8;
            this.cboTariff.TextAll = "";
            // 
            // lblTariff
            // 
            this.lblTariff.AutoSize = true;
            this.lblTariff.Location = new System.Drawing.Point(22, 257);
            this.lblTariff.Name = "lblTariff";
            this.lblTariff.Required = true;
            this.lblTariff.Size = new System.Drawing.Size(60, 19);
            this.lblTariff.TabIndex = 448;
            this.lblTariff.Text = "តារាងតម្លៃ";
            // 
            // lblNewID
            // 
            this.lblNewID.AutoSize = true;
            this.lblNewID.Location = new System.Drawing.Point(507, 8);
            this.lblNewID.Name = "lblNewID";
            this.lblNewID.Required = false;
            this.lblNewID.Size = new System.Drawing.Size(121, 19);
            this.lblNewID.TabIndex = 447;
            this.lblNewID.Text = "គណនីប្រើប្រាស់ (ID) ថ្មី";
            // 
            // txtNewID
            // 
            this.txtNewID.Location = new System.Drawing.Point(679, 5);
            this.txtNewID.Margin = new System.Windows.Forms.Padding(2);
            this.txtNewID.Name = "txtNewID";
            this.txtNewID.Size = new System.Drawing.Size(220, 27);
            this.txtNewID.TabIndex = 9;
            // 
            // dtpCreateBondInvoiceDate
            // 
            this.dtpCreateBondInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateBondInvoiceDate.Executing = false;
            this.dtpCreateBondInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateBondInvoiceDate.Location = new System.Drawing.Point(679, 222);
            this.dtpCreateBondInvoiceDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpCreateBondInvoiceDate.Name = "dtpCreateBondInvoiceDate";
            this.dtpCreateBondInvoiceDate.ShowCheckBox = true;
            this.dtpCreateBondInvoiceDate.Size = new System.Drawing.Size(220, 27);
            this.dtpCreateBondInvoiceDate.TabIndex = 16;
            // 
            // lblCreateBondInvoiceDate
            // 
            this.lblCreateBondInvoiceDate.AutoSize = true;
            this.lblCreateBondInvoiceDate.Location = new System.Drawing.Point(506, 226);
            this.lblCreateBondInvoiceDate.Name = "lblCreateBondInvoiceDate";
            this.lblCreateBondInvoiceDate.Required = false;
            this.lblCreateBondInvoiceDate.Size = new System.Drawing.Size(120, 19);
            this.lblCreateBondInvoiceDate.TabIndex = 446;
            this.lblCreateBondInvoiceDate.Text = "ថ្ងៃធ្វើវិក្កយបត្រប្រាក់កក់";
            // 
            // cboValidityPaymentDay
            // 
            this.cboValidityPaymentDay.FormattingEnabled = true;
            this.cboValidityPaymentDay.Location = new System.Drawing.Point(679, 253);
            this.cboValidityPaymentDay.Margin = new System.Windows.Forms.Padding(2);
            this.cboValidityPaymentDay.Name = "cboValidityPaymentDay";
            this.cboValidityPaymentDay.Size = new System.Drawing.Size(220, 27);
            this.cboValidityPaymentDay.TabIndex = 17;
            // 
            // lblValidityPaymentDay
            // 
            this.lblValidityPaymentDay.AutoSize = true;
            this.lblValidityPaymentDay.Location = new System.Drawing.Point(507, 257);
            this.lblValidityPaymentDay.Name = "lblValidityPaymentDay";
            this.lblValidityPaymentDay.Required = true;
            this.lblValidityPaymentDay.Size = new System.Drawing.Size(104, 19);
            this.lblValidityPaymentDay.TabIndex = 445;
            this.lblValidityPaymentDay.Text = "សុពលភាពបង់ប្រាក់";
            // 
            // dtpReceiveDate
            // 
            this.dtpReceiveDate.CustomFormat = "dd/MM/yyyy";
            this.dtpReceiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceiveDate.Location = new System.Drawing.Point(679, 129);
            this.dtpReceiveDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpReceiveDate.Name = "dtpReceiveDate";
            this.dtpReceiveDate.Size = new System.Drawing.Size(220, 27);
            this.dtpReceiveDate.TabIndex = 13;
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
            this.cboInstallationType.Location = new System.Drawing.Point(194, 222);
            this.cboInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallationType.Name = "cboInstallationType";
            this.cboInstallationType.SearchParamFn = null;
            this.cboInstallationType.SelectedItems = null;
            this.cboInstallationType.SelectedObject = null;
            this.cboInstallationType.ShowAll = false;
            this.cboInstallationType.Size = new System.Drawing.Size(220, 27);
            this.cboInstallationType.TabIndex = 7;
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
            this.cboCustomerType.Location = new System.Drawing.Point(194, 191);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.ShowAll = false;
            this.cboCustomerType.Size = new System.Drawing.Size(220, 27);
            this.cboCustomerType.TabIndex = 6;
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
            this.cboConnectionType.Location = new System.Drawing.Point(194, 160);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.ShowAll = false;
            this.cboConnectionType.Size = new System.Drawing.Size(220, 27);
            this.cboConnectionType.TabIndex = 5;
            this.cboConnectionType.TextAll = "";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(22, 226);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = true;
            this.lblInstallationType.Size = new System.Drawing.Size(88, 19);
            this.lblInstallationType.TabIndex = 444;
            this.lblInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Location = new System.Drawing.Point(22, 195);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Required = true;
            this.lblCustomerType.Size = new System.Drawing.Size(84, 19);
            this.lblCustomerType.TabIndex = 443;
            this.lblCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.Location = new System.Drawing.Point(22, 164);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Required = true;
            this.lblConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblConnectionType.TabIndex = 442;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // dtpBillingSubmit
            // 
            this.dtpBillingSubmit.CustomFormat = "dd/MM/yyyy";
            this.dtpBillingSubmit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBillingSubmit.Location = new System.Drawing.Point(679, 191);
            this.dtpBillingSubmit.Margin = new System.Windows.Forms.Padding(2);
            this.dtpBillingSubmit.Name = "dtpBillingSubmit";
            this.dtpBillingSubmit.Size = new System.Drawing.Size(220, 27);
            this.dtpBillingSubmit.TabIndex = 15;
            // 
            // dtpBondInvoiceDate
            // 
            this.dtpBondInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBondInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBondInvoiceDate.Location = new System.Drawing.Point(679, 160);
            this.dtpBondInvoiceDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpBondInvoiceDate.Name = "dtpBondInvoiceDate";
            this.dtpBondInvoiceDate.Size = new System.Drawing.Size(220, 27);
            this.dtpBondInvoiceDate.TabIndex = 14;
            this.dtpBondInvoiceDate.TabStop = false;
            // 
            // lblBillingSubmit
            // 
            this.lblBillingSubmit.AutoSize = true;
            this.lblBillingSubmit.Location = new System.Drawing.Point(506, 195);
            this.lblBillingSubmit.Name = "lblBillingSubmit";
            this.lblBillingSubmit.Required = true;
            this.lblBillingSubmit.Size = new System.Drawing.Size(130, 19);
            this.lblBillingSubmit.TabIndex = 441;
            this.lblBillingSubmit.Text = "ថ្ងៃវិ.កិច្ចសន្យា បញ្ជូនចេញ";
            // 
            // lblBondInvoiceDate
            // 
            this.lblBondInvoiceDate.AutoSize = true;
            this.lblBondInvoiceDate.Location = new System.Drawing.Point(506, 164);
            this.lblBondInvoiceDate.Name = "lblBondInvoiceDate";
            this.lblBondInvoiceDate.Required = true;
            this.lblBondInvoiceDate.Size = new System.Drawing.Size(96, 19);
            this.lblBondInvoiceDate.TabIndex = 440;
            this.lblBondInvoiceDate.Text = "ថ្ងៃធ្វើបញ្ជីប៉ាន់តម្លៃ";
            // 
            // lblReceiveDate
            // 
            this.lblReceiveDate.AutoSize = true;
            this.lblReceiveDate.Location = new System.Drawing.Point(506, 133);
            this.lblReceiveDate.Name = "lblReceiveDate";
            this.lblReceiveDate.Required = true;
            this.lblReceiveDate.Size = new System.Drawing.Size(88, 19);
            this.lblReceiveDate.TabIndex = 439;
            this.lblReceiveDate.Text = "ថ្ងៃទទួលព័ត៌មាន";
            // 
            // lblConsumerType
            // 
            this.lblConsumerType.AutoSize = true;
            this.lblConsumerType.Location = new System.Drawing.Point(507, 102);
            this.lblConsumerType.Name = "lblConsumerType";
            this.lblConsumerType.Required = true;
            this.lblConsumerType.Size = new System.Drawing.Size(84, 19);
            this.lblConsumerType.TabIndex = 464;
            this.lblConsumerType.Text = "ប្រភេទអតិថិជន";
            // 
            // txtTotalCapacity
            // 
            this.txtTotalCapacity.Location = new System.Drawing.Point(679, 67);
            this.txtTotalCapacity.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalCapacity.Name = "txtTotalCapacity";
            this.txtTotalCapacity.Size = new System.Drawing.Size(220, 27);
            this.txtTotalCapacity.TabIndex = 11;
            // 
            // cboConsumerType
            // 
            this.cboConsumerType.FormattingEnabled = true;
            this.cboConsumerType.Location = new System.Drawing.Point(679, 98);
            this.cboConsumerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConsumerType.Name = "cboConsumerType";
            this.cboConsumerType.Size = new System.Drawing.Size(220, 27);
            this.cboConsumerType.TabIndex = 12;
            // 
            // lblMaxUsage_
            // 
            this.lblMaxUsage_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblMaxUsage_.Location = new System.Drawing.Point(27, 664);
            this.lblMaxUsage_.Name = "lblMaxUsage_";
            this.lblMaxUsage_.Required = false;
            this.lblMaxUsage_.Size = new System.Drawing.Size(154, 19);
            this.lblMaxUsage_.TabIndex = 465;
            this.lblMaxUsage_.Visible = false;
            // 
            // lblUnitPrice_
            // 
            this.lblUnitPrice_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblUnitPrice_.Location = new System.Drawing.Point(27, 692);
            this.lblUnitPrice_.Name = "lblUnitPrice_";
            this.lblUnitPrice_.Required = false;
            this.lblUnitPrice_.Size = new System.Drawing.Size(154, 19);
            this.lblUnitPrice_.TabIndex = 466;
            this.lblUnitPrice_.Visible = false;
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.BackColor = System.Drawing.Color.Transparent;
            this.lblExchangeRate.Executing = false;
            this.lblExchangeRate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeRate.Location = new System.Drawing.Point(511, 758);
            this.lblExchangeRate.Margin = new System.Windows.Forms.Padding(0);
            this.lblExchangeRate.MinimumSize = new System.Drawing.Size(368, 28);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.lblExchangeRate.Size = new System.Drawing.Size(388, 28);
            this.lblExchangeRate.TabIndex = 469;
            this.lblExchangeRate.ToCurrencyId = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtTotalAsRiel);
            this.panel4.Controls.Add(this._lblCurrencyForTotalAsOtherCurrency);
            this.panel4.Location = new System.Drawing.Point(679, 728);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel4.Size = new System.Drawing.Size(220, 28);
            this.panel4.TabIndex = 467;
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
            this.lblTotalAsRiel.Location = new System.Drawing.Point(506, 733);
            this.lblTotalAsRiel.Name = "lblTotalAsRiel";
            this.lblTotalAsRiel.Required = false;
            this.lblTotalAsRiel.Size = new System.Drawing.Size(121, 19);
            this.lblTotalAsRiel.TabIndex = 468;
            this.lblTotalAsRiel.Text = "សរុបរួមជាប្រាក់រៀល";
            // 
            // BondAndConnectionFeeForm_MV_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 1050);
            this.Name = "BondAndConnectionFeeForm_MV_01";
            this.Text = "បញ្ជាក់ប្រាក់កក់ (MV)";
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
    }
}
