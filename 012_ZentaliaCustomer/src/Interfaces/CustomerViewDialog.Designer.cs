using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Base;
using Zentalia.Base.Helpers;
using System.Runtime.ConstrainedExecution;
using System.Text;
using Zentalia.Report;
using Zentalia.Report.Models;
using CrystalDecisions.Shared;
using Zentalia.Component.Components;
using System.Drawing.Printing;
using CrystalDecisions.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer>
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerViewDialog));
            Domain.Models.Address address11 = new Domain.Models.Address();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha3 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha4 = new Zentalia.Component.ColorWithAlpha();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabCustomerInformation = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSpouseName = new System.Windows.Forms.TextBox();
            this.cboMaritalStatus = new ExSearchCombo();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cboSex = new ExSearchCombo();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblEmail = new ExLabel();
            this.imgEmailTip = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPhone = new ExLabel();
            this.imgTipPhone = new System.Windows.Forms.PictureBox();
            this.lblAttachments_1 = new ExLabel();
            this.exAttachments = new Zentalia.Component.ExFile();
            this.txtCustomerNote = new System.Windows.Forms.TextBox();
            this.lblNote = new ExLabel();
            this.lblAddressText = new ExLabel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtCustomerAddress = new Zentalia.Component.ExAddressPicker();
            this.profilePicture = new Zentalia.Component.ExProfilePicture();
            this.txtNameLatin = new System.Windows.Forms.TextBox();
            this.lblCustomerNo = new ExLabel();
            this.lblNameLatin = new ExLabel();
            this.label1 = new ExLabel();
            this.cboTitle = new ExSearchCombo();
            this.lblIdentificationType = new ExLabel();
            this.lblSexAndBirthDate = new ExLabel();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.lblTitleAndName = new ExLabel();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.cboIdentificationType = new ExSearchCombo();
            this.lblRegisterDate = new ExLabel();
            this.txtIdentificationRef = new System.Windows.Forms.TextBox();
            this.dtpRegisterDate = new System.Windows.Forms.DateTimePicker();
            this.lblMarriedStatusAndSpouseName = new ExLabel();
            this.tabInstallationInformation = new System.Windows.Forms.TabPage();
            this.fplAction = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAdd = new Zentalia.Component.Components.ExLinkLabel();
            this.btnCopy = new Zentalia.Component.Components.ExLinkLabel();
            this.tabInstallationDetail = new System.Windows.Forms.TabControl();
            this.tabInvoice = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvInvoice = new ExDataGridView();
            this.colInvoiceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__colInvIsDigitalBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceNo = new DataGridViewLinkWithImageColumn();
            this.colInvoiceTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillGateWaySyncStatus = new DataGridViewTextImageColumn();
            this.colDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoicePrinting_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.colInvoiceStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsReversable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chtInvoiceHistory = new ExChart();
            this.panelTotal = new Zentalia.Component.Components.ExPanel();
            this.flFimalBalance = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPaidCurrency_ = new ExLinkLabel();
            this.lblTotalPaid_ = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTotalCurrency_ = new ExLabel();
            this.lblTotalAmount_ = new ExLabel();
            this.lblFinalBalance = new ExLinkLabel();
            this.lblTotalInvoiceAmount = new ExLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboInvoiceStatus = new System.Windows.Forms.ComboBox();
            this.rdtp = new Zentalia.Component.ReportDatePicker();
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.chkSwitchInvoiceView_ = new System.Windows.Forms.CheckBox();
            this.btnCopy_ = new ExButtonLoading();
            this.btnExportAsExcel_ = new ExButtonLoading();
            this.btnDisplayColumn_ = new ExButtonLoading();
            this.chkIsVisibleArchive = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new ExButtonLoading();
            this.cmsCreateBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnInvoiceMisc = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInstanceBill = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTransactionEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.tabBond = new System.Windows.Forms.TabPage();
            this.dgvInvoiceBond = new ExDataGridView();
            this.colInvoiceBondId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefParentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransactionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateBy_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBond = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnPaidBondAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMore_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.exPanelTotalBond = new Zentalia.Component.Components.ExPanel();
            this.flpInstallationAmount = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInstallationAmountCurrency_ = new ExLabel();
            this.lblTotalInstallationAmount_ = new ExLabel();
            this.flpBondAmount = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBondAmountCurrency_ = new ExLabel();
            this.lblTotalBondAmount_ = new ExLabel();
            this.lblTotalInstallationAmount = new ExLabel();
            this.lblTotalBondAmount = new ExLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            this._btnExportBond = new ExButtonLoading();
            this.flpBond = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddBond = new ExButtonLoading();
            this.btnRefund = new ExButtonLoading();
            this.tabUsageHistory = new System.Windows.Forms.TabPage();
            this.dgvReadingList = new ExDataGridView();
            this.colMeterClass_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAveragePerDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMsgRowNotFound = new System.Windows.Forms.Label();
            this.chtUsageHistory = new ExChart();
            this.panel4 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdtpReadingHistory = new Zentalia.Component.ReportDatePicker();
            this.cboMeterClass = new System.Windows.Forms.ComboBox();
            this._chkViewType = new System.Windows.Forms.CheckBox();
            this.btnCopy1 = new ExButtonLoading();
            this._btnExportHistory = new ExButtonLoading();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabMeter = new System.Windows.Forms.TabPage();
            this.dgvMeter = new ExDataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegisterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistory_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMeterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeOfUseRegister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterStartUseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterEndUseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus_1 = new DataGridViewTextImageColumn();
            this.colMeterBillingFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDecimalDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadingDigit_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelInstallationMeter = new System.Windows.Forms.Panel();
            this.flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboMeterStatus = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEdit = new ExButtonLoading();
            this.btnReadingLog = new ExButtonLoading();
            this.tabFixedCharge = new System.Windows.Forms.TabPage();
            this.dgvFixedCharge = new ExDataGridView();
            this.colFixedChargeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFixedCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActivatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastChargeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new DataGridViewTextImageColumn();
            this.colNote_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboFixedChargeStatus = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEdit_1 = new ExButtonLoading();
            this.tabDocument = new System.Windows.Forms.TabPage();
            this.fileAttachment = new Zentalia.Component.ExFile();
            this.tabDigitalBill = new System.Windows.Forms.TabPage();
            this.dgvConsumerActivities = new TreeGridView();
            this.colEditor = new TreeGridColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNewValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagination = new Zentalia.Component.ExPaging();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel18 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdtpDigitalBill = new Zentalia.Component.ReportDatePicker();
            this.btnExportExcel_ = new ExButtonLoading();
            this.btnActivilyLogExpand_ = new ExButtonLoading();
            this.flowLayoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSetting = new ExButtonLoading();
            this.btnConsumerChannel = new ExButtonLoading();
            this.panelInstallation = new System.Windows.Forms.Panel();
            this.txtTimeOfUse = new System.Windows.Forms.TextBox();
            this.txtNextReadingDate = new System.Windows.Forms.TextBox();
            this.lblIsInBillingProcess = new ExLabel();
            this.lblSwitch_ = new System.Windows.Forms.Label();
            this.txtConsumer = new System.Windows.Forms.TextBox();
            this.txtActivateDate = new System.Windows.Forms.TextBox();
            this.txtbillingCycle = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblInstallationStatus1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAction_ = new Zentalia.Component.Components.ExLinkLabel();
            this.btnInstallationActivation = new Zentalia.Component.Components.ExLinkLabel();
            this.lblInstallation = new ExLabel();
            this.txtTransformer = new System.Windows.Forms.TextBox();
            this.txtCustomerType = new System.Windows.Forms.TextBox();
            this.lblCustomerType = new ExLabel();
            this.lblInstallationLocation = new ExLabel();
            this.lblBillingCycle_ = new ExLabel();
            this.lblConsumer = new ExLabel();
            this.lblActivateDate_TimeOfUse = new ExLabel();
            this.lblInstallationNo = new ExLabel();
            this.cboInstallation = new ExSearchCombo();
            this.tabConsumerInformation = new System.Windows.Forms.TabPage();
            this.lblConsumerInstallation = new System.Windows.Forms.Label();
            this.dgvConsumer = new TreeGridView();
            this.colConsumerInstallation_ = new TreeGridColumn();
            this.colIsDigitalBill_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.colStatusImage_ = new DataGridViewTextImageColumn();
            this.colDebt_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBond_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomerType_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumerAction_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.paging = new Zentalia.Component.ExPaging();
            this.lblBond = new ExLabel();
            this.lblInstallationAmount = new ExLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.exDataGridView1 = new ExDataGridView();
            this.cboMeter = new ExSearchCombo();
            this.dgvBond = new ExDataGridView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new ExButtonLoading();
            this.lblBranch_ = new ExLabel();
            this.phoneToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.emailToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmsAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdjustment = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdjustReading = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdjustConsumption = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsInstallationAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnInstallationProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBondCertificate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCloseDebt = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPaymentHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.editingSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btnUpdateLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpdateInstallationType = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTransferIN = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChangeBranch = new System.Windows.Forms.ToolStripMenuItem();
            this.billingSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btnInstallationLockBilling = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInstallationUnlockBilling = new System.Windows.Forms.ToolStripMenuItem();
            this.statusSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btnSuspend = new System.Windows.Forms.ToolStripMenuItem();
            this.btnResume = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDisConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRecover = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTerminated = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReuse = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsBondAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnPrintBond = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReverseRefundBond = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsInstallationMeter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUpdateInstallationMeter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpdateInstallationMeterPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsConsumerAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnReSyncToPaymentGateway = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDigitalBillSetting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.__btnDConsumerSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBillAsModel = new System.Windows.Forms.ToolStripMenuItem();
            this.container.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabCustomerInformation.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).BeginInit();
            this.flowLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).BeginInit();
            this.tabInstallationInformation.SuspendLayout();
            this.fplAction.SuspendLayout();
            this.tabInstallationDetail.SuspendLayout();
            this.tabInvoice.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtInvoiceHistory)).BeginInit();
            this.panelTotal.SuspendLayout();
            this.flFimalBalance.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.cmsCreateBill.SuspendLayout();
            this.tabBond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceBond)).BeginInit();
            this.exPanelTotalBond.SuspendLayout();
            this.flpInstallationAmount.SuspendLayout();
            this.flpBondAmount.SuspendLayout();
            this.panel6.SuspendLayout();
            this.flowLayoutPanel15.SuspendLayout();
            this.flpBond.SuspendLayout();
            this.tabUsageHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtUsageHistory)).BeginInit();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.tabMeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeter)).BeginInit();
            this.panelInstallationMeter.SuspendLayout();
            this.flowLayoutPanel16.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.tabFixedCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFixedCharge)).BeginInit();
            this.panel8.SuspendLayout();
            this.flowLayoutPanel17.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.tabDocument.SuspendLayout();
            this.tabDigitalBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumerActivities)).BeginInit();
            this.panel7.SuspendLayout();
            this.flowLayoutPanel18.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            this.panelInstallation.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabConsumerInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumer)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.cmsAction.SuspendLayout();
            this.cmsInstallationAction.SuspendLayout();
            this.cmsBondAction.SuspendLayout();
            this.cmsInstallationMeter.SuspendLayout();
            this.cmsConsumerAction.SuspendLayout();
            this.cmsDigitalBillSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.tabMain);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.Color.Transparent;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.Window;
            this.colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.Color.Transparent;
            this.colorWithAlpha4.Parent = null;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabCustomerInformation);
            this.tabMain.Controls.Add(this.tabInstallationInformation);
            this.tabMain.Controls.Add(this.tabConsumerInformation);
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(922, 562);
            this.tabMain.TabIndex = 0;
            // 
            // tabCustomerInformation
            // 
            this.tabCustomerInformation.Controls.Add(this.flowLayoutPanel11);
            this.tabCustomerInformation.Controls.Add(this.txtName);
            this.tabCustomerInformation.Controls.Add(this.cboSex);
            this.tabCustomerInformation.Controls.Add(this.flowLayoutPanel9);
            this.tabCustomerInformation.Controls.Add(this.flowLayoutPanel10);
            this.tabCustomerInformation.Controls.Add(this.lblAttachments_1);
            this.tabCustomerInformation.Controls.Add(this.exAttachments);
            this.tabCustomerInformation.Controls.Add(this.txtCustomerNote);
            this.tabCustomerInformation.Controls.Add(this.lblNote);
            this.tabCustomerInformation.Controls.Add(this.lblAddressText);
            this.tabCustomerInformation.Controls.Add(this.txtCode);
            this.tabCustomerInformation.Controls.Add(this.txtCustomerAddress);
            this.tabCustomerInformation.Controls.Add(this.profilePicture);
            this.tabCustomerInformation.Controls.Add(this.txtNameLatin);
            this.tabCustomerInformation.Controls.Add(this.lblCustomerNo);
            this.tabCustomerInformation.Controls.Add(this.lblNameLatin);
            this.tabCustomerInformation.Controls.Add(this.label1);
            this.tabCustomerInformation.Controls.Add(this.cboTitle);
            this.tabCustomerInformation.Controls.Add(this.lblIdentificationType);
            this.tabCustomerInformation.Controls.Add(this.lblSexAndBirthDate);
            this.tabCustomerInformation.Controls.Add(this.dtpBirthDate);
            this.tabCustomerInformation.Controls.Add(this.lblTitleAndName);
            this.tabCustomerInformation.Controls.Add(this.txtPhone);
            this.tabCustomerInformation.Controls.Add(this.txtEmail);
            this.tabCustomerInformation.Controls.Add(this.cboIdentificationType);
            this.tabCustomerInformation.Controls.Add(this.lblRegisterDate);
            this.tabCustomerInformation.Controls.Add(this.txtIdentificationRef);
            this.tabCustomerInformation.Controls.Add(this.dtpRegisterDate);
            this.tabCustomerInformation.Controls.Add(this.lblMarriedStatusAndSpouseName);
            this.tabCustomerInformation.Location = new System.Drawing.Point(4, 28);
            this.tabCustomerInformation.Name = "tabCustomerInformation";
            this.tabCustomerInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomerInformation.Size = new System.Drawing.Size(914, 530);
            this.tabCustomerInformation.TabIndex = 0;
            this.tabCustomerInformation.Text = "ព័ត៌មានអតិថិជន";
            this.tabCustomerInformation.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel11.Controls.Add(this.txtSpouseName);
            this.flowLayoutPanel11.Controls.Add(this.cboMaritalStatus);
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(540, 48);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(228, 31);
            this.flowLayoutPanel11.TabIndex = 8;
            // 
            // txtSpouseName
            // 
            this.txtSpouseName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSpouseName.Location = new System.Drawing.Point(73, 2);
            this.txtSpouseName.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.txtSpouseName.MaxLength = 255;
            this.txtSpouseName.Name = "txtSpouseName";
            this.txtSpouseName.Size = new System.Drawing.Size(155, 27);
            this.txtSpouseName.TabIndex = 1;
            // 
            // cboMaritalStatus
            // 
            this.cboMaritalStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboMaritalStatus.Choose = "";
            this.cboMaritalStatus.CustomSearchForm = null;
            this.cboMaritalStatus.DataSourceFn = null;
            this.cboMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaritalStatus.ExtDataSourceFn = null;
            this.cboMaritalStatus.ExtSearchParamFn = null;
            this.cboMaritalStatus.FormattingEnabled = true;
            this.cboMaritalStatus.IsGirdViewColumn = false;
            this.cboMaritalStatus.LoadAll = true;
            this.cboMaritalStatus.Location = new System.Drawing.Point(8, 2);
            this.cboMaritalStatus.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.cboMaritalStatus.Name = "cboMaritalStatus";
            this.cboMaritalStatus.SearchParamFn = null;
            this.cboMaritalStatus.SelectedItems = null;
            this.cboMaritalStatus.SelectedObject = null;
            this.cboMaritalStatus.ShowAll = false;
            this.cboMaritalStatus.Size = new System.Drawing.Size(62, 27);
            this.cboMaritalStatus.TabIndex = 0;
            this.cboMaritalStatus.TextAll = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(208, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(155, 27);
            this.txtName.TabIndex = 1;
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
            this.cboSex.Location = new System.Drawing.Point(143, 81);
            this.cboSex.Name = "cboSex";
            this.cboSex.SearchParamFn = null;
            this.cboSex.SelectedItems = null;
            this.cboSex.SelectedObject = null;
            this.cboSex.ShowAll = false;
            this.cboSex.Size = new System.Drawing.Size(62, 27);
            this.cboSex.TabIndex = 3;
            this.cboSex.TextAll = "";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel9.Controls.Add(this.lblEmail);
            this.flowLayoutPanel9.Controls.Add(this.imgEmailTip);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(391, 116);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(114, 19);
            this.flowLayoutPanel9.TabIndex = 332;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(0, 0);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Required = false;
            this.lblEmail.Size = new System.Drawing.Size(44, 19);
            this.lblEmail.TabIndex = 325;
            this.lblEmail.Text = "អ៊ីមែល";
            // 
            // imgEmailTip
            // 
            this.imgEmailTip.BackColor = System.Drawing.SystemColors.Window;
            this.imgEmailTip.Image = ((System.Drawing.Image)(resources.GetObject("imgEmailTip.Image")));
            this.imgEmailTip.Location = new System.Drawing.Point(45, 0);
            this.imgEmailTip.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgEmailTip.Name = "imgEmailTip";
            this.imgEmailTip.Size = new System.Drawing.Size(16, 16);
            this.imgEmailTip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgEmailTip.TabIndex = 326;
            this.imgEmailTip.TabStop = false;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel10.Controls.Add(this.lblPhone);
            this.flowLayoutPanel10.Controls.Add(this.imgTipPhone);
            this.flowLayoutPanel10.Location = new System.Drawing.Point(391, 85);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(114, 19);
            this.flowLayoutPanel10.TabIndex = 331;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(0, 0);
            this.lblPhone.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Required = true;
            this.lblPhone.Size = new System.Drawing.Size(44, 19);
            this.lblPhone.TabIndex = 287;
            this.lblPhone.Text = "ទូរស័ព្ទ";
            // 
            // imgTipPhone
            // 
            this.imgTipPhone.BackColor = System.Drawing.SystemColors.Window;
            this.imgTipPhone.Image = ((System.Drawing.Image)(resources.GetObject("imgTipPhone.Image")));
            this.imgTipPhone.Location = new System.Drawing.Point(45, 0);
            this.imgTipPhone.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgTipPhone.Name = "imgTipPhone";
            this.imgTipPhone.Size = new System.Drawing.Size(16, 16);
            this.imgTipPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTipPhone.TabIndex = 322;
            this.imgTipPhone.TabStop = false;
            // 
            // lblAttachments_1
            // 
            this.lblAttachments_1.AutoSize = true;
            this.lblAttachments_1.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachments_1.Location = new System.Drawing.Point(14, 339);
            this.lblAttachments_1.Margin = new System.Windows.Forms.Padding(2);
            this.lblAttachments_1.Name = "lblAttachments_1";
            this.lblAttachments_1.Required = false;
            this.lblAttachments_1.Size = new System.Drawing.Size(69, 19);
            this.lblAttachments_1.TabIndex = 330;
            this.lblAttachments_1.Text = "ឯកសារភ្ជាប់";
            // 
            // exAttachments
            // 
            this.exAttachments.AllowDrop = true;
            this.exAttachments.BackColor = System.Drawing.Color.Transparent;
            this.exAttachments.CanAdd = true;
            this.exAttachments.CanEdit = true;
            this.exAttachments.CanRemove = true;
            this.exAttachments.CanView = true;
            this.exAttachments.Executing = false;
            this.exAttachments.Filter = resources.GetString("exAttachments.Filter");
            this.exAttachments.IsLoading = false;
            this.exAttachments.Location = new System.Drawing.Point(118, 336);
            this.exAttachments.Margin = new System.Windows.Forms.Padding(0);
            this.exAttachments.MaxFileCount = 0;
            this.exAttachments.MaxFileSize = ((long)(0));
            this.exAttachments.MenuStyle = Zentalia.Component.ExFile.MenuStyles.Text;
            this.exAttachments.Name = "exAttachments";
            this.exAttachments.ShowContainerBorder = true;
            this.exAttachments.Size = new System.Drawing.Size(779, 148);
            this.exAttachments.TabIndex = 15;
            // 
            // txtCustomerNote
            // 
            this.txtCustomerNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtCustomerNote.Location = new System.Drawing.Point(143, 265);
            this.txtCustomerNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtCustomerNote.Multiline = true;
            this.txtCustomerNote.Name = "txtCustomerNote";
            this.txtCustomerNote.Size = new System.Drawing.Size(754, 67);
            this.txtCustomerNote.TabIndex = 14;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(14, 268);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 269;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // lblAddressText
            // 
            this.lblAddressText.AutoSize = true;
            this.lblAddressText.BackColor = System.Drawing.Color.Transparent;
            this.lblAddressText.Location = new System.Drawing.Point(14, 197);
            this.lblAddressText.Name = "lblAddressText";
            this.lblAddressText.Required = false;
            this.lblAddressText.Size = new System.Drawing.Size(68, 19);
            this.lblAddressText.TabIndex = 268;
            this.lblAddressText.Text = "អាសយដ្ឋាន";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtCode.Location = new System.Drawing.Point(548, 19);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(220, 27);
            this.txtCode.TabIndex = 7;
            // 
            // txtCustomerAddress
            // 
            address11.Building = "";
            address11.Commune = "";
            address11.CreatedBy = "";
            address11.District = "";
            address11.Floor = "";
            address11.Group = "";
            address11.Id = ((long)(0));
            address11.IsTextAuto = true;
            address11.Latitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address11.LocationCode = "";
            address11.LongText = "";
            address11.Longtitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address11.PlotOfLand = "";
            address11.Postal = "";
            address11.Province = "";
            address11.Room = "";
            address11.RowDate = new System.DateTime(2023, 2, 10, 15, 40, 29, 907);
            address11.ShortText = "";
            address11.Street = "";
            address11.Url = "";
            address11.Village = "";
            this.txtCustomerAddress.Address = address11;
            this.txtCustomerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerAddress.BackColor = System.Drawing.Color.White;
            this.txtCustomerAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerAddress.Location = new System.Drawing.Point(143, 194);
            this.txtCustomerAddress.LocationType = Zentalia.Component.LocationType.None;
            this.txtCustomerAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.txtCustomerAddress.ReadOnly = false;
            this.txtCustomerAddress.Size = new System.Drawing.Size(754, 67);
            this.txtCustomerAddress.TabIndex = 13;
            this.txtCustomerAddress.TmpAddress = null;
            // 
            // profilePicture
            // 
            this.profilePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.profilePicture.BackColor = System.Drawing.Color.Transparent;
            this.profilePicture.CanDownload = true;
            this.profilePicture.CanRemove = true;
            this.profilePicture.CanUpload = true;
            this.profilePicture.Location = new System.Drawing.Point(772, 19);
            this.profilePicture.Name = "profilePicture";
            this.profilePicture.Placeholder = ((System.Drawing.Image)(resources.GetObject("profilePicture.Placeholder")));
            this.profilePicture.Size = new System.Drawing.Size(125, 171);
            this.profilePicture.TabIndex = 12;
            this.profilePicture.Value = null;
            // 
            // txtNameLatin
            // 
            this.txtNameLatin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameLatin.Location = new System.Drawing.Point(143, 50);
            this.txtNameLatin.Name = "txtNameLatin";
            this.txtNameLatin.Size = new System.Drawing.Size(220, 27);
            this.txtNameLatin.TabIndex = 2;
            // 
            // lblCustomerNo
            // 
            this.lblCustomerNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustomerNo.AutoSize = true;
            this.lblCustomerNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerNo.Location = new System.Drawing.Point(391, 23);
            this.lblCustomerNo.Name = "lblCustomerNo";
            this.lblCustomerNo.Required = true;
            this.lblCustomerNo.Size = new System.Drawing.Size(92, 19);
            this.lblCustomerNo.TabIndex = 279;
            this.lblCustomerNo.Text = "អត្តលេខអតិថិជន";
            // 
            // lblNameLatin
            // 
            this.lblNameLatin.AutoSize = true;
            this.lblNameLatin.BackColor = System.Drawing.Color.Transparent;
            this.lblNameLatin.Location = new System.Drawing.Point(14, 54);
            this.lblNameLatin.Name = "lblNameLatin";
            this.lblNameLatin.Required = false;
            this.lblNameLatin.Size = new System.Drawing.Size(88, 19);
            this.lblNameLatin.TabIndex = 280;
            this.lblNameLatin.Text = "ឈ្មោះ(ឡាតាំង)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 147);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Required = true;
            this.label1.Size = new System.Drawing.Size(74, 19);
            this.label1.TabIndex = 286;
            this.label1.Text = "អត្តសញ្ញាណ";
            // 
            // cboTitle
            // 
            this.cboTitle.Choose = "";
            this.cboTitle.CustomSearchForm = null;
            this.cboTitle.DataSourceFn = null;
            this.cboTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTitle.ExtDataSourceFn = null;
            this.cboTitle.ExtSearchParamFn = null;
            this.cboTitle.FormattingEnabled = true;
            this.cboTitle.IsGirdViewColumn = false;
            this.cboTitle.LoadAll = true;
            this.cboTitle.Location = new System.Drawing.Point(143, 19);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.SearchParamFn = null;
            this.cboTitle.SelectedItems = null;
            this.cboTitle.SelectedObject = null;
            this.cboTitle.ShowAll = false;
            this.cboTitle.Size = new System.Drawing.Size(62, 27);
            this.cboTitle.TabIndex = 0;
            this.cboTitle.TextAll = "";
            // 
            // lblIdentificationType
            // 
            this.lblIdentificationType.AutoSize = true;
            this.lblIdentificationType.BackColor = System.Drawing.Color.Transparent;
            this.lblIdentificationType.Location = new System.Drawing.Point(14, 116);
            this.lblIdentificationType.Margin = new System.Windows.Forms.Padding(2);
            this.lblIdentificationType.Name = "lblIdentificationType";
            this.lblIdentificationType.Required = true;
            this.lblIdentificationType.Size = new System.Drawing.Size(106, 19);
            this.lblIdentificationType.TabIndex = 285;
            this.lblIdentificationType.Text = "ប្រភេទអត្តសញ្ញាណ";
            // 
            // lblSexAndBirthDate
            // 
            this.lblSexAndBirthDate.AutoSize = true;
            this.lblSexAndBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.lblSexAndBirthDate.Location = new System.Drawing.Point(14, 85);
            this.lblSexAndBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblSexAndBirthDate.Name = "lblSexAndBirthDate";
            this.lblSexAndBirthDate.Required = true;
            this.lblSexAndBirthDate.Size = new System.Drawing.Size(84, 19);
            this.lblSexAndBirthDate.TabIndex = 284;
            this.lblSexAndBirthDate.Text = "ភេទ/ថ្ងៃកំណើត";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBirthDate.Location = new System.Drawing.Point(208, 81);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.Size = new System.Drawing.Size(155, 27);
            this.dtpBirthDate.TabIndex = 4;
            // 
            // lblTitleAndName
            // 
            this.lblTitleAndName.AutoSize = true;
            this.lblTitleAndName.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleAndName.Location = new System.Drawing.Point(14, 23);
            this.lblTitleAndName.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitleAndName.Name = "lblTitleAndName";
            this.lblTitleAndName.Required = true;
            this.lblTitleAndName.Size = new System.Drawing.Size(62, 19);
            this.lblTitleAndName.TabIndex = 283;
            this.lblTitleAndName.Text = "ងារ/ឈ្មោះ";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.Location = new System.Drawing.Point(548, 81);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(2);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(220, 27);
            this.txtPhone.TabIndex = 9;
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.Location = new System.Drawing.Point(548, 112);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(2);
            this.txtEmail.MaxLength = 200;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(220, 27);
            this.txtEmail.TabIndex = 10;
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
            this.cboIdentificationType.Location = new System.Drawing.Point(143, 112);
            this.cboIdentificationType.Name = "cboIdentificationType";
            this.cboIdentificationType.SearchParamFn = null;
            this.cboIdentificationType.SelectedItems = null;
            this.cboIdentificationType.SelectedObject = null;
            this.cboIdentificationType.ShowAll = false;
            this.cboIdentificationType.Size = new System.Drawing.Size(220, 27);
            this.cboIdentificationType.TabIndex = 5;
            this.cboIdentificationType.TextAll = "";
            // 
            // lblRegisterDate
            // 
            this.lblRegisterDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegisterDate.AutoSize = true;
            this.lblRegisterDate.BackColor = System.Drawing.Color.Transparent;
            this.lblRegisterDate.Location = new System.Drawing.Point(391, 147);
            this.lblRegisterDate.Name = "lblRegisterDate";
            this.lblRegisterDate.Required = false;
            this.lblRegisterDate.Size = new System.Drawing.Size(58, 19);
            this.lblRegisterDate.TabIndex = 281;
            this.lblRegisterDate.Text = "ថ្ងៃចុះបញ្ជី";
            // 
            // txtIdentificationRef
            // 
            this.txtIdentificationRef.Location = new System.Drawing.Point(143, 143);
            this.txtIdentificationRef.Name = "txtIdentificationRef";
            this.txtIdentificationRef.Size = new System.Drawing.Size(220, 27);
            this.txtIdentificationRef.TabIndex = 6;
            // 
            // dtpRegisterDate
            // 
            this.dtpRegisterDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpRegisterDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRegisterDate.Location = new System.Drawing.Point(548, 143);
            this.dtpRegisterDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpRegisterDate.Name = "dtpRegisterDate";
            this.dtpRegisterDate.Size = new System.Drawing.Size(220, 27);
            this.dtpRegisterDate.TabIndex = 11;
            // 
            // lblMarriedStatusAndSpouseName
            // 
            this.lblMarriedStatusAndSpouseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarriedStatusAndSpouseName.AutoSize = true;
            this.lblMarriedStatusAndSpouseName.BackColor = System.Drawing.Color.Transparent;
            this.lblMarriedStatusAndSpouseName.Location = new System.Drawing.Point(391, 53);
            this.lblMarriedStatusAndSpouseName.Name = "lblMarriedStatusAndSpouseName";
            this.lblMarriedStatusAndSpouseName.Required = false;
            this.lblMarriedStatusAndSpouseName.Size = new System.Drawing.Size(152, 19);
            this.lblMarriedStatusAndSpouseName.TabIndex = 289;
            this.lblMarriedStatusAndSpouseName.Text = "ស្ថានភាព/ឈ្មោះ(អ្នកតំណាង)";
            // 
            // tabInstallationInformation
            // 
            this.tabInstallationInformation.Controls.Add(this.fplAction);
            this.tabInstallationInformation.Controls.Add(this.tabInstallationDetail);
            this.tabInstallationInformation.Controls.Add(this.panelInstallation);
            this.tabInstallationInformation.Location = new System.Drawing.Point(4, 28);
            this.tabInstallationInformation.Name = "tabInstallationInformation";
            this.tabInstallationInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabInstallationInformation.Size = new System.Drawing.Size(914, 530);
            this.tabInstallationInformation.TabIndex = 1;
            this.tabInstallationInformation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN)";
            this.tabInstallationInformation.UseVisualStyleBackColor = true;
            // 
            // fplAction
            // 
            this.fplAction.Controls.Add(this.lblAdd);
            this.fplAction.Controls.Add(this.btnCopy);
            this.fplAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.fplAction.Location = new System.Drawing.Point(774, 11);
            this.fplAction.Name = "fplAction";
            this.fplAction.Size = new System.Drawing.Size(124, 23);
            this.fplAction.TabIndex = 1;
            // 
            // lblAdd
            // 
            this.lblAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblAdd.Location = new System.Drawing.Point(82, 2);
            this.lblAdd.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.RightSpace = 10;
            this.lblAdd.ShortcutText = "A";
            this.lblAdd.ShowShortcutText = true;
            this.lblAdd.Size = new System.Drawing.Size(42, 21);
            this.lblAdd.TabIndex = 0;
            this.lblAdd.TabStop = true;
            this.lblAdd.Text = "បន្ថែម";
            this.lblAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAdd_LinkClicked);
            // 
            // btnCopy
            // 
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnCopy.Location = new System.Drawing.Point(39, 2);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.RightSpace = 10;
            this.btnCopy.ShortcutText = "D";
            this.btnCopy.ShowShortcutText = true;
            this.btnCopy.Size = new System.Drawing.Size(41, 21);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.TabStop = true;
            this.btnCopy.Text = "ចំលង់";
            this.btnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnCopy_LinkClicked);
            // 
            // tabInstallationDetail
            // 
            this.tabInstallationDetail.Controls.Add(this.tabInvoice);
            this.tabInstallationDetail.Controls.Add(this.tabBond);
            this.tabInstallationDetail.Controls.Add(this.tabUsageHistory);
            this.tabInstallationDetail.Controls.Add(this.tabMeter);
            this.tabInstallationDetail.Controls.Add(this.tabFixedCharge);
            this.tabInstallationDetail.Controls.Add(this.tabDocument);
            this.tabInstallationDetail.Controls.Add(this.tabDigitalBill);
            this.tabInstallationDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInstallationDetail.Location = new System.Drawing.Point(3, 132);
            this.tabInstallationDetail.Name = "tabInstallationDetail";
            this.tabInstallationDetail.SelectedIndex = 0;
            this.tabInstallationDetail.Size = new System.Drawing.Size(908, 395);
            this.tabInstallationDetail.TabIndex = 3;
            // 
            // tabInvoice
            // 
            this.tabInvoice.Controls.Add(this.panel3);
            this.tabInvoice.Controls.Add(this.panel2);
            this.tabInvoice.Location = new System.Drawing.Point(4, 28);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
