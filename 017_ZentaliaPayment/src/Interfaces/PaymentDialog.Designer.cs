namespace Zentalia.Payment.Interfaces
{
    partial class PaymentDialog
    {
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
            this.pnlTopCenter = new System.Windows.Forms.Panel();
            this.txtSearch = new Zentalia.Component.ExTextboxIconPattern();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblSearch_ = new Zentalia.Component.ExLabel();
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.lblAccountDivision_ = new Zentalia.Component.ExLabel();
            this.lblRefNo_ = new Zentalia.Component.ExLabel();
            this.cboAccountDivision = new System.Windows.Forms.ComboBox();
            this.cboPaymentMethod = new System.Windows.Forms.ComboBox();
            this.txtCounter = new System.Windows.Forms.TextBox();
            this.cboCounterSession = new System.Windows.Forms.ComboBox();
            this.lblCounterSessionDate = new Zentalia.Component.ExLabel();
            this.lblCashier = new Zentalia.Component.ExLabel();
            this.lblPaymentMethod_ = new Zentalia.Component.ExLabel();
            this.lblCounter_ = new Zentalia.Component.ExLabel();
            this.flpAction = new System.Windows.Forms.FlowLayoutPanel();
            this.chkPrintReceipt_ = new System.Windows.Forms.CheckBox();
            this.chkCompareAmountToPay_ = new System.Windows.Forms.CheckBox();
            this.chkAutoInputAmount_ = new System.Windows.Forms.CheckBox();
            this.panelPayAmount = new System.Windows.Forms.Panel();
            this.txtActualAmount = new System.Windows.Forms.TextBox();
            this.panelTotalAmount = new System.Windows.Forms.Panel();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblActualAmount_ = new Zentalia.Component.ExLabel();
            this.lblAmountToPay = new Zentalia.Component.ExLabel();
            this.lblBalance = new Zentalia.Component.ExLabel();
            this.tabMain_ = new System.Windows.Forms.TabControl();
            this.tabInvoiceToPay_ = new System.Windows.Forms.TabPage();
            this.tabDebtHistory_ = new System.Windows.Forms.TabPage();
            this.tabUsageHistory1 = new System.Windows.Forms.TabPage();
            this.pnlBottom = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.dgvInvoice = new Zentalia.Component.ExDataGridView();
            this.pnlMainBottom = new System.Windows.Forms.Panel();
            this.pnlBottomRight = new System.Windows.Forms.Panel();
            this.dgvDivisoin_2 = new Zentalia.Component.ExDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlBottomLeft = new System.Windows.Forms.Panel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote_ = new Zentalia.Component.ExLabel();
            this.lblRowNotFound_ = new Zentalia.Component.ExLabel();
            this.chkCheckAll_ = new System.Windows.Forms.CheckBox();
            this.lblReadDigit_ = new Zentalia.Component.ExLabel();
            this.lblCurrency2 = new System.Windows.Forms.Label();
            this.panelDueAmouont = new System.Windows.Forms.Panel();
            this.txtPartialAmount = new System.Windows.Forms.TextBox();
            this.lblCurrency3 = new System.Windows.Forms.Label();
            this.lblCurrency1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdtpDate = new Zentalia.Component.ReportDatePicker();
            this.cboViewType = new System.Windows.Forms.ComboBox();
            this.dgvDebt_3 = new Zentalia.Component.ExDataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdtpUsageHistory = new Zentalia.Component.ReportDatePicker();
            this.chart = new Zentalia.Component.ExChart();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkList_ = new System.Windows.Forms.CheckBox();
            this.cboInstallation = new System.Windows.Forms.ComboBox();
            this.dgvUsageHistory_5 = new Zentalia.Component.ExDataGridView();
            this.lblPrinter = new Zentalia.Component.ExLabel();
            this.btnCopy_Export_ = new Zentalia.Component.ExButtonLoading();
            this.btnExportDebt_ = new Zentalia.Component.ExButtonLoading();
            this.dgvOutStand_4 = new Zentalia.Component.ExDataGridView();
            this.cboDivision = new System.Windows.Forms.ComboBox();
            this.colInstallationId_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterClass_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreviousDate_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentDate_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalUsage_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddMiscIncome = new Zentalia.Component.ExButtonLoading();
            this.lblCustomerBranch = new Zentalia.Component.ExLabel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkVerifyPayment_ = new System.Windows.Forms.CheckBox();
            this.lblInstallationStatus = new Zentalia.Component.ExLabel();
            this.pnlInstallationStatus = new System.Windows.Forms.Panel();
            this.lblStatus_ = new System.Windows.Forms.Label();
            this.txtInstallationStatus = new System.Windows.Forms.TextBox();
            this.pnlBranch = new System.Windows.Forms.Panel();
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtConsumer = new System.Windows.Forms.TextBox();
            this.btnSetting = new Zentalia.Component.ExButtonLoading();
            this.cboPrinter = new System.Windows.Forms.ComboBox();
            this.txtCounterSessionDate = new System.Windows.Forms.TextBox();
            this.btnPrintLastReceipt = new Zentalia.Component.ExButtonLoading();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceDebtId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheck_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInvoiceNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colInvoiceTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebtType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusExpireDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalAmount = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colPaidAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPartialAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmountToPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebtTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountDivisionId_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheck2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDebtType_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalAmount_2 = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colPaidAmount_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPartialAmount_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriority_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceDate_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUser_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefNo_4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colInvoiceTitle_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDueDate_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebtType_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnPaidAmount_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency_4_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefType_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceDate_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUser_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefNo_3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colInvoiceTitle_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDueDate_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebtType_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmountInInvoice_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaid_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrrency_3_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReverse_3_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.colRefType_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocked_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefId_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.pnlTopCenter.SuspendLayout();
            this.flpAction.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.panelTotalAmount.SuspendLayout();
            this.panelPayAmount.SuspendLayout();
            this.panelDueAmouont.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlInstallationStatus.SuspendLayout();
            this.pnlBranch.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabMain_.SuspendLayout();
            this.tabInvoiceToPay_.SuspendLayout();
            this.pnlMainBottom.SuspendLayout();
            this.pnlBottomLeft.SuspendLayout();
            this.pnlBottomRight.SuspendLayout();
            this.tabDebtHistory_.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.tabUsageHistory1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDivisoin_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutStand_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebt_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsageHistory_5)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabMain_);
            this.container.Controls.Add(this.pnlTopCenter);
            this.container.Controls.Add(this.pnlBottom);
            this.container.Padding = new System.Windows.Forms.Padding(0, 178, 0, 0);
            // 
            // pnlTopCenter
            // 
            this.pnlTopCenter.Controls.Add(this.lblSearch_);
            this.pnlTopCenter.Controls.Add(this.txtSearch);
            this.pnlTopCenter.Controls.Add(this.lblConsumer);
            this.pnlTopCenter.Controls.Add(this.panel5);
            this.pnlTopCenter.Controls.Add(this.lblCashier);
            this.pnlTopCenter.Controls.Add(this.txtCounter);
            this.pnlTopCenter.Controls.Add(this.lblRefNo_);
            this.pnlTopCenter.Controls.Add(this.txtRefNo);
            this.pnlTopCenter.Controls.Add(this.lblInstallationStatus);
            this.pnlTopCenter.Controls.Add(this.pnlInstallationStatus);
            this.pnlTopCenter.Controls.Add(this.lblCounter_);
            this.pnlTopCenter.Controls.Add(this.cboCounterSession);
            this.pnlTopCenter.Controls.Add(this.lblPaymentMethod_);
            this.pnlTopCenter.Controls.Add(this.cboPaymentMethod);
            this.pnlTopCenter.Controls.Add(this.lblCustomerBranch);
            this.pnlTopCenter.Controls.Add(this.pnlBranch);
            this.pnlTopCenter.Controls.Add(this.lblCounterSessionDate);
            this.pnlTopCenter.Controls.Add(this.txtCounterSessionDate);
            this.pnlTopCenter.Controls.Add(this.lblAccountDivision_);
            this.pnlTopCenter.Controls.Add(this.cboAccountDivision);
            this.pnlTopCenter.Controls.Add(this.lblAmountToPay);
            this.pnlTopCenter.Controls.Add(this.panelTotalAmount);
            this.pnlTopCenter.Controls.Add(this.lblPrinter);
            this.pnlTopCenter.Controls.Add(this.cboPrinter);
            this.pnlTopCenter.Controls.Add(this.lblActualAmount_);
            this.pnlTopCenter.Controls.Add(this.panelPayAmount);
            this.pnlTopCenter.Controls.Add(this.lblBalance);
            this.pnlTopCenter.Controls.Add(this.panelDueAmouont);
            this.pnlTopCenter.Controls.Add(this.lblReadDigit_);
            this.pnlTopCenter.Controls.Add(this.flpAction);
            this.pnlTopCenter.Location = new System.Drawing.Point(60, 4);
            this.pnlTopCenter.Size = new System.Drawing.Size(980, 170);
            this.pnlTopCenter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlTopCenter.Name = "pnlTopCenter";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(124, 4);
            this.txtSearch.Size = new System.Drawing.Size(200, 26);
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.CanCancelSearch = true;
            this.txtSearch.Name = "txtSearch";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(124, 34);
            this.txtRefNo.Size = new System.Drawing.Size(200, 26);
            this.txtRefNo.Name = "txtRefNo";
            // 
            // lblSearch_
            // 
            this.lblSearch_.AutoSize = false;
            this.lblSearch_.Location = new System.Drawing.Point(0, 7);
            this.lblSearch_.Size = new System.Drawing.Size(120, 22);
            this.lblSearch_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSearch_.Name = "lblSearch_";
            // 
            // lblConsumer
            // 
            this.lblConsumer.AutoSize = false;
            this.lblConsumer.Location = new System.Drawing.Point(330, 7);
            this.lblConsumer.Size = new System.Drawing.Size(120, 22);
            this.lblConsumer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblConsumer.Text = Zentalia.Domain.Resources.Consumer;
            this.lblConsumer.Name = "lblConsumer";
            // 
            // lblAccountDivision_
            // 
            this.lblAccountDivision_.AutoSize = false;
            this.lblAccountDivision_.Location = new System.Drawing.Point(660, 97);
            this.lblAccountDivision_.Size = new System.Drawing.Size(120, 22);
            this.lblAccountDivision_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAccountDivision_.Name = "lblAccountDivision_";
            // 
            // lblRefNo_
            // 
            this.lblRefNo_.AutoSize = false;
            this.lblRefNo_.Location = new System.Drawing.Point(0, 37);
            this.lblRefNo_.Size = new System.Drawing.Size(120, 22);
            this.lblRefNo_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRefNo_.Name = "lblRefNo_";
            // 
            // cboAccountDivision
            // 
            this.cboAccountDivision.Location = new System.Drawing.Point(784, 94);
            this.cboAccountDivision.Size = new System.Drawing.Size(200, 26);
            this.cboAccountDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountDivision.Name = "cboAccountDivision";
            // 
            // cboPaymentMethod
            // 
            this.cboPaymentMethod.Location = new System.Drawing.Point(124, 64);
            this.cboPaymentMethod.Size = new System.Drawing.Size(200, 26);
            this.cboPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaymentMethod.Name = "cboPaymentMethod";
            // 
            // txtCounter
            // 
            this.txtCounter.Location = new System.Drawing.Point(784, 4);
            this.txtCounter.Size = new System.Drawing.Size(200, 26);
            this.txtCounter.ReadOnly = true;
            this.txtCounter.Name = "txtCounter";
            // 
            // cboCounterSession
            // 
            this.cboCounterSession.Location = new System.Drawing.Point(784, 34);
            this.cboCounterSession.Size = new System.Drawing.Size(200, 26);
            this.cboCounterSession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCounterSession.Name = "cboCounterSession";
            // 
            // lblCounterSessionDate
            // 
            this.lblCounterSessionDate.AutoSize = false;
            this.lblCounterSessionDate.Location = new System.Drawing.Point(660, 67);
            this.lblCounterSessionDate.Size = new System.Drawing.Size(120, 22);
            this.lblCounterSessionDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCounterSessionDate.Text = Zentalia.Domain.Resources.SessionDate;
            this.lblCounterSessionDate.Name = "lblCounterSessionDate";
            // 
            // lblCashier
            // 
            this.lblCashier.AutoSize = false;
            this.lblCashier.Location = new System.Drawing.Point(660, 7);
            this.lblCashier.Size = new System.Drawing.Size(120, 22);
            this.lblCashier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCashier.Text = Zentalia.Domain.Resources.User;
            this.lblCashier.Name = "lblCashier";
            // 
            // lblPaymentMethod_
            // 
            this.lblPaymentMethod_.AutoSize = false;
            this.lblPaymentMethod_.Location = new System.Drawing.Point(0, 67);
            this.lblPaymentMethod_.Size = new System.Drawing.Size(120, 22);
            this.lblPaymentMethod_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPaymentMethod_.Name = "lblPaymentMethod_";
            // 
            // lblCounter_
            // 
            this.lblCounter_.AutoSize = false;
            this.lblCounter_.Location = new System.Drawing.Point(660, 37);
            this.lblCounter_.Size = new System.Drawing.Size(120, 22);
            this.lblCounter_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCounter_.Name = "lblCounter_";
            // 
            // flpAction
            // 
            this.flpAction.Controls.Add(this.chkPrintReceipt_);
            this.flpAction.Controls.Add(this.chkCompareAmountToPay_);
            this.flpAction.Controls.Add(this.chkAutoInputAmount_);
            this.flpAction.Controls.Add(this.flowLayoutPanel8);
            this.flpAction.Location = new System.Drawing.Point(660, 122);
            this.flpAction.Size = new System.Drawing.Size(320, 56);
            this.flpAction.Name = "flpAction";
            // 
            // chkPrintReceipt_
            // 
            this.chkPrintReceipt_.AutoSize = true;
            this.chkPrintReceipt_.Name = "chkPrintReceipt_";
            // 
            // chkCompareAmountToPay_
            // 
            this.chkCompareAmountToPay_.AutoSize = true;
            this.chkCompareAmountToPay_.Name = "chkCompareAmountToPay_";
            // 
            // chkAutoInputAmount_
            // 
            this.chkAutoInputAmount_.AutoSize = true;
            this.chkAutoInputAmount_.Name = "chkAutoInputAmount_";
            // 
            // panelPayAmount
            // 
            this.panelPayAmount.Controls.Add(this.txtActualAmount);
            this.panelPayAmount.Controls.Add(this.lblCurrency2);
            this.panelPayAmount.Location = new System.Drawing.Point(124, 124);
            this.panelPayAmount.Size = new System.Drawing.Size(200, 26);
            this.panelPayAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPayAmount.BackColor = System.Drawing.Color.White;
            this.panelPayAmount.Name = "panelPayAmount";
            // 
            // txtActualAmount
            // 
            this.txtActualAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtActualAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActualAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtActualAmount.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold);
            this.txtActualAmount.Name = "txtActualAmount";
            // 
            // panelTotalAmount
            // 
            this.panelTotalAmount.Controls.Add(this.txtTotalAmount);
            this.panelTotalAmount.Controls.Add(this.lblCurrency1);
            this.panelTotalAmount.Location = new System.Drawing.Point(454, 94);
            this.panelTotalAmount.Size = new System.Drawing.Size(200, 26);
            this.panelTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTotalAmount.BackColor = System.Drawing.Color.White;
            this.panelTotalAmount.Name = "panelTotalAmount";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAmount.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Name = "txtTotalAmount";
            // 
            // lblActualAmount_
            // 
            this.lblActualAmount_.AutoSize = false;
            this.lblActualAmount_.Location = new System.Drawing.Point(0, 127);
            this.lblActualAmount_.Size = new System.Drawing.Size(120, 22);
            this.lblActualAmount_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblActualAmount_.Name = "lblActualAmount_";
            // 
            // lblAmountToPay
            // 
            this.lblAmountToPay.AutoSize = false;
            this.lblAmountToPay.Location = new System.Drawing.Point(330, 97);
            this.lblAmountToPay.Size = new System.Drawing.Size(120, 22);
            this.lblAmountToPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmountToPay.Text = Zentalia.Domain.Resources.AmountToPay;
            this.lblAmountToPay.Name = "lblAmountToPay";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = false;
            this.lblBalance.Location = new System.Drawing.Point(330, 127);
            this.lblBalance.Size = new System.Drawing.Size(120, 22);
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBalance.Text = Zentalia.Domain.Resources.Balance;
            this.lblBalance.Name = "lblBalance";
            // 
            // tabMain_
            // 
            this.tabMain_.Controls.Add(this.tabInvoiceToPay_);
            this.tabMain_.Controls.Add(this.tabDebtHistory_);
            this.tabMain_.Controls.Add(this.tabUsageHistory1);
            this.tabMain_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain_.Name = "tabMain_";
            // 
            // tabInvoiceToPay_
            // 
            this.tabInvoiceToPay_.Controls.Add(this.lblRowNotFound_);
            this.tabInvoiceToPay_.Controls.Add(this.chkCheckAll_);
            this.tabInvoiceToPay_.Controls.Add(this.dgvInvoice);
            this.tabInvoiceToPay_.Controls.Add(this.pnlMainBottom);
            this.tabInvoiceToPay_.UseVisualStyleBackColor = true;
            this.tabInvoiceToPay_.Name = "tabInvoiceToPay_";
            // 
            // tabDebtHistory_
            // 
            this.tabDebtHistory_.Controls.Add(this.dgvDebt_3);
            this.tabDebtHistory_.Controls.Add(this.dgvOutStand_4);
            this.tabDebtHistory_.Controls.Add(this.panel2);
            this.tabDebtHistory_.UseVisualStyleBackColor = true;
            this.tabDebtHistory_.Name = "tabDebtHistory_";
            // 
            // tabUsageHistory1
            // 
            this.tabUsageHistory1.Controls.Add(this.chart);
            this.tabUsageHistory1.Controls.Add(this.dgvUsageHistory_5);
            this.tabUsageHistory1.Controls.Add(this.panel3);
            this.tabUsageHistory1.UseVisualStyleBackColor = true;
            this.tabUsageHistory1.Name = "tabUsageHistory1";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.flowLayoutPanel2);
            this.pnlBottom.Controls.Add(this.flowLayoutPanel3);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(1100, 36);
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(2);
            this.pnlBottom.Name = "pnlBottom";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnSetting);
            this.flowLayoutPanel3.Controls.Add(this.btnPrintLastReceipt);
            this.flowLayoutPanel3.Controls.Add(this.btnAddMiscIncome);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel3.Size = new System.Drawing.Size(520, 32);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnClose);
            this.flowLayoutPanel2.Controls.Add(this.btnSave);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = Zentalia.Domain.Resources.Close;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = Zentalia.Domain.Resources.Save;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colInvoiceDebtId,
            this.colCheck_,
            this.colInvoiceNo,
            this.colInvoiceTitle,
            this.colDebtType,
            this.colInvoiceDate,
            this.colDueDate,
            this.colStatusExpireDate,
            this.colTotalAmount,
            this.colPaidAmount,
            this.colPartialAmount,
            this.colAmountToPay,
            this.colDebtTypeId,
            this.colPriority});
            this.dgvInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInvoice.BackgroundColor = System.Drawing.Color.White;
            this.dgvInvoice.RowHeadersVisible = false;
            this.dgvInvoice.Name = "dgvInvoice";
            // 
            // pnlMainBottom
            // 
            this.pnlMainBottom.Controls.Add(this.pnlBottomRight);
            this.pnlMainBottom.Controls.Add(this.panel4);
            this.pnlMainBottom.Controls.Add(this.pnlBottomLeft);
            this.pnlMainBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMainBottom.Size = new System.Drawing.Size(1090, 120);
            this.pnlMainBottom.Name = "pnlMainBottom";
            // 
            // pnlBottomRight
            // 
            this.pnlBottomRight.Controls.Add(this.dgvDivisoin_2);
            this.pnlBottomRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottomRight.Name = "pnlBottomRight";
            // 
            // dgvDivisoin_2
            // 
            this.dgvDivisoin_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAccountDivisionId_2,
            this.colCheck2,
            this.colDebtType_2,
            this.colTotalAmount_2,
            this.colPaidAmount_2,
            this.colPartialAmount_2,
            this.colPriority_2});
            this.dgvDivisoin_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDivisoin_2.AllowUserToAddRows = false;
            this.dgvDivisoin_2.AllowUserToDeleteRows = false;
            this.dgvDivisoin_2.ReadOnly = true;
            this.dgvDivisoin_2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDivisoin_2.BackgroundColor = System.Drawing.Color.White;
            this.dgvDivisoin_2.RowHeadersVisible = false;
            this.dgvDivisoin_2.MultiSelect = false;
            this.dgvDivisoin_2.Name = "dgvDivisoin_2";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Size = new System.Drawing.Size(6, 120);
            this.panel4.Name = "panel4";
            // 
            // pnlBottomLeft
            // 
            this.pnlBottomLeft.Controls.Add(this.txtNote);
            this.pnlBottomLeft.Controls.Add(this.lblNote_);
            this.pnlBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBottomLeft.Size = new System.Drawing.Size(600, 120);
            this.pnlBottomLeft.Name = "pnlBottomLeft";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(124, 4);
            this.txtNote.Size = new System.Drawing.Size(460, 100);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            // 
            // lblNote_
            // 
            this.lblNote_.AutoSize = false;
            this.lblNote_.Location = new System.Drawing.Point(0, 6);
            this.lblNote_.Size = new System.Drawing.Size(120, 22);
            this.lblNote_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNote_.Name = "lblNote_";
            // 
            // lblRowNotFound_
            // 
            this.lblRowNotFound_.AutoSize = true;
            this.lblRowNotFound_.Location = new System.Drawing.Point(40, 60);
            this.lblRowNotFound_.Visible = false;
            this.lblRowNotFound_.ForeColor = System.Drawing.Color.Red;
            this.lblRowNotFound_.Name = "lblRowNotFound_";
            // 
            // chkCheckAll_
            // 
            this.chkCheckAll_.AutoSize = true;
            this.chkCheckAll_.Location = new System.Drawing.Point(8, 4);
            this.chkCheckAll_.Size = new System.Drawing.Size(15, 14);
            this.chkCheckAll_.Name = "chkCheckAll_";
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.AutoSize = false;
            this.lblReadDigit_.Location = new System.Drawing.Point(124, 154);
            this.lblReadDigit_.Size = new System.Drawing.Size(530, 20);
            this.lblReadDigit_.ForeColor = System.Drawing.Color.Blue;
            this.lblReadDigit_.Name = "lblReadDigit_";
            // 
            // lblCurrency2
            // 
            this.lblCurrency2.AutoSize = true;
            this.lblCurrency2.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency2.Name = "lblCurrency2";
            // 
            // panelDueAmouont
            // 
            this.panelDueAmouont.Controls.Add(this.txtPartialAmount);
            this.panelDueAmouont.Controls.Add(this.lblCurrency3);
            this.panelDueAmouont.Location = new System.Drawing.Point(454, 124);
            this.panelDueAmouont.Size = new System.Drawing.Size(200, 26);
            this.panelDueAmouont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDueAmouont.BackColor = System.Drawing.Color.White;
            this.panelDueAmouont.Name = "panelDueAmouont";
            // 
            // txtPartialAmount
            // 
            this.txtPartialAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPartialAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPartialAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPartialAmount.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold);
            this.txtPartialAmount.ReadOnly = true;
            this.txtPartialAmount.Name = "txtPartialAmount";
            // 
            // lblCurrency3
            // 
            this.lblCurrency3.AutoSize = true;
            this.lblCurrency3.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency3.Name = "lblCurrency3";
            // 
            // lblCurrency1
            // 
            this.lblCurrency1.AutoSize = true;
            this.lblCurrency1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency1.Name = "lblCurrency1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flowLayoutPanel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Size = new System.Drawing.Size(1090, 34);
            this.panel2.Name = "panel2";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.rdtpDate);
            this.flowLayoutPanel5.Controls.Add(this.cboViewType);
            this.flowLayoutPanel5.Controls.Add(this.cboDivision);
            this.flowLayoutPanel5.Controls.Add(this.btnExportDebt_);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // rdtpDate
            // 
            this.rdtpDate.Size = new System.Drawing.Size(260, 26);
            this.rdtpDate.Name = "rdtpDate";
            // 
            // cboViewType
            // 
            this.cboViewType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboViewType.Size = new System.Drawing.Size(150, 26);
            this.cboViewType.Name = "cboViewType";
            // 
            // dgvDebt_3
            // 
            this.dgvDebt_3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId_3,
            this.colInvoiceDate_3,
            this.colUser_3,
            this.colRefNo_3,
            this.colInvoiceTitle_3,
            this.colDueDate_3,
            this.colDebtType_3,
            this.colAmountInInvoice_3,
            this.colPaid_3,
            this.colBalance_3,
            this.colCurrrency_3_,
            this.colReverse_3_,
            this.colRefType_3,
            this.colLocked_3,
            this.colRefId_3});
            this.dgvDebt_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDebt_3.AllowUserToAddRows = false;
            this.dgvDebt_3.AllowUserToDeleteRows = false;
            this.dgvDebt_3.ReadOnly = true;
            this.dgvDebt_3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDebt_3.BackgroundColor = System.Drawing.Color.White;
            this.dgvDebt_3.RowHeadersVisible = false;
            this.dgvDebt_3.Name = "dgvDebt_3";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.flowLayoutPanel6);
            this.panel3.Controls.Add(this.flowLayoutPanel7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(1090, 34);
            this.panel3.Name = "panel3";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.rdtpUsageHistory);
            this.flowLayoutPanel6.Controls.Add(this.cboInstallation);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // rdtpUsageHistory
            // 
            this.rdtpUsageHistory.Size = new System.Drawing.Size(260, 26);
            this.rdtpUsageHistory.Name = "rdtpUsageHistory";
            // 
            // chart
            // 
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Name = "chart";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.btnCopy_Export_);
            this.flowLayoutPanel7.Controls.Add(this.chkList_);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel7.Size = new System.Drawing.Size(300, 34);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            // 
            // chkList_
            // 
            this.chkList_.AutoSize = true;
            this.chkList_.Text = Zentalia.Domain.Resources.List;
            this.chkList_.Name = "chkList_";
            // 
            // cboInstallation
            // 
            this.cboInstallation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallation.Size = new System.Drawing.Size(250, 26);
            this.cboInstallation.Name = "cboInstallation";
            // 
            // dgvUsageHistory_5
            // 
            this.dgvUsageHistory_5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInstallationId_5,
            this.colMeterClass_5,
            this.colPreviousDate_5,
            this.colCurrentDate_5,
            this.colTotalUsage_5});
            this.dgvUsageHistory_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUsageHistory_5.Visible = false;
            this.dgvUsageHistory_5.AllowUserToAddRows = false;
            this.dgvUsageHistory_5.AllowUserToDeleteRows = false;
            this.dgvUsageHistory_5.ReadOnly = true;
            this.dgvUsageHistory_5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsageHistory_5.BackgroundColor = System.Drawing.Color.White;
            this.dgvUsageHistory_5.RowHeadersVisible = false;
            this.dgvUsageHistory_5.AutoGenerateColumns = false;
            this.dgvUsageHistory_5.Name = "dgvUsageHistory_5";
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = false;
            this.lblPrinter.Location = new System.Drawing.Point(0, 97);
            this.lblPrinter.Size = new System.Drawing.Size(120, 22);
            this.lblPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrinter.Text = Zentalia.Domain.Resources.Printer;
            this.lblPrinter.Name = "lblPrinter";
            // 
            // btnCopy_Export_
            // 
            this.btnCopy_Export_.Size = new System.Drawing.Size(110, 28);
            this.btnCopy_Export_.Text = Zentalia.Domain.Resources.Copy;
            this.btnCopy_Export_.UseVisualStyleBackColor = true;
            this.btnCopy_Export_.Name = "btnCopy_Export_";
            // 
            // btnExportDebt_
            // 
            this.btnExportDebt_.Size = new System.Drawing.Size(110, 28);
            this.btnExportDebt_.Text = Zentalia.Domain.Resources.ExportAsExcel;
            this.btnExportDebt_.UseVisualStyleBackColor = true;
            this.btnExportDebt_.Name = "btnExportDebt_";
            // 
            // dgvOutStand_4
            // 
            this.dgvOutStand_4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId_4,
            this.colInvoiceDate_4,
            this.colUser_4,
            this.colRefNo_4,
            this.colInvoiceTitle_4,
            this.colDueDate_4,
            this.colDebtType_4,
            this.colAmount_4,
            this.colUnPaidAmount_4,
            this.colCurrency_4_,
            this.colRefType_4});
            this.dgvOutStand_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutStand_4.Visible = false;
            this.dgvOutStand_4.AllowUserToAddRows = false;
            this.dgvOutStand_4.AllowUserToDeleteRows = false;
            this.dgvOutStand_4.ReadOnly = true;
            this.dgvOutStand_4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOutStand_4.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutStand_4.RowHeadersVisible = false;
            this.dgvOutStand_4.Name = "dgvOutStand_4";
            // 
            // cboDivision
            // 
            this.cboDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDivision.Size = new System.Drawing.Size(150, 26);
            this.cboDivision.Name = "cboDivision";
            // 
            // colInstallationId_5
            // 
            this.colInstallationId_5.HeaderText = "colInstallationId_5";
            this.colInstallationId_5.Visible = false;
            this.colInstallationId_5.DataPropertyName = "InstallationId";
            this.colInstallationId_5.Name = "colInstallationId_5";
            // 
            // colMeterClass_5
            // 
            this.colMeterClass_5.HeaderText = Zentalia.Domain.Resources.MeterClass;
            this.colMeterClass_5.DataPropertyName = "MeterClass";
            this.colMeterClass_5.Name = "colMeterClass_5";
            // 
            // colPreviousDate_5
            // 
            this.colPreviousDate_5.HeaderText = Zentalia.Domain.Resources.PreviousDate;
            this.colPreviousDate_5.DataPropertyName = "PreviousDate";
            this.colPreviousDate_5.Name = "colPreviousDate_5";
            // 
            // colCurrentDate_5
            // 
            this.colCurrentDate_5.HeaderText = Zentalia.Domain.Resources.CurrentDate;
            this.colCurrentDate_5.DataPropertyName = "CurrentDate";
            this.colCurrentDate_5.Name = "colCurrentDate_5";
            // 
            // colTotalUsage_5
            // 
            this.colTotalUsage_5.HeaderText = Zentalia.Domain.Resources.TotalConsumption;
            this.colTotalUsage_5.DataPropertyName = "Total";
            this.colTotalUsage_5.Name = "colTotalUsage_5";
            // 
            // btnAddMiscIncome
            // 
            this.btnAddMiscIncome.Size = new System.Drawing.Size(150, 28);
            this.btnAddMiscIncome.Text = Zentalia.Payment.Properties.Resources.AddMiscIncome;
            this.btnAddMiscIncome.UseVisualStyleBackColor = true;
            this.btnAddMiscIncome.Name = "btnAddMiscIncome";
            // 
            // lblCustomerBranch
            // 
            this.lblCustomerBranch.AutoSize = false;
            this.lblCustomerBranch.Location = new System.Drawing.Point(330, 67);
            this.lblCustomerBranch.Size = new System.Drawing.Size(120, 22);
            this.lblCustomerBranch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustomerBranch.Text = Zentalia.Payment.Properties.Resources.CustomerBranch;
            this.lblCustomerBranch.Name = "lblCustomerBranch";
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.chkVerifyPayment_);
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            // 
            // chkVerifyPayment_
            // 
            this.chkVerifyPayment_.AutoSize = true;
            this.chkVerifyPayment_.Name = "chkVerifyPayment_";
            // 
            // lblInstallationStatus
            // 
            this.lblInstallationStatus.AutoSize = false;
            this.lblInstallationStatus.Location = new System.Drawing.Point(330, 37);
            this.lblInstallationStatus.Size = new System.Drawing.Size(120, 22);
            this.lblInstallationStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInstallationStatus.Text = Zentalia.Payment.Properties.Resources.InstallationStatus;
            this.lblInstallationStatus.Name = "lblInstallationStatus";
            // 
            // pnlInstallationStatus
            // 
            this.pnlInstallationStatus.Controls.Add(this.txtInstallationStatus);
            this.pnlInstallationStatus.Controls.Add(this.lblStatus_);
            this.pnlInstallationStatus.Location = new System.Drawing.Point(454, 34);
            this.pnlInstallationStatus.Size = new System.Drawing.Size(200, 26);
            this.pnlInstallationStatus.Name = "pnlInstallationStatus";
            // 
            // lblStatus_
            // 
            this.lblStatus_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus_.Size = new System.Drawing.Size(24, 26);
            this.lblStatus_.Name = "lblStatus_";
            // 
            // txtInstallationStatus
            // 
            this.txtInstallationStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInstallationStatus.ReadOnly = true;
            this.txtInstallationStatus.Name = "txtInstallationStatus";
            // 
            // pnlBranch
            // 
            this.pnlBranch.Controls.Add(this.txtBranch);
            this.pnlBranch.Location = new System.Drawing.Point(454, 64);
            this.pnlBranch.Size = new System.Drawing.Size(200, 26);
            this.pnlBranch.Name = "pnlBranch";
            // 
            // txtBranch
            // 
            this.txtBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBranch.ReadOnly = true;
            this.txtBranch.Name = "txtBranch";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtConsumer);
            this.panel5.Location = new System.Drawing.Point(454, 4);
            this.panel5.Size = new System.Drawing.Size(200, 26);
            this.panel5.Name = "panel5";
            // 
            // txtConsumer
            // 
            this.txtConsumer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConsumer.ReadOnly = true;
            this.txtConsumer.Name = "txtConsumer";
            // 
            // btnSetting
            // 
            this.btnSetting.Size = new System.Drawing.Size(110, 28);
            this.btnSetting.Text = Zentalia.Domain.Resources.Setting;
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Name = "btnSetting";
            // 
            // cboPrinter
            // 
            this.cboPrinter.Location = new System.Drawing.Point(124, 94);
            this.cboPrinter.Size = new System.Drawing.Size(200, 26);
            this.cboPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinter.Name = "cboPrinter";
            // 
            // txtCounterSessionDate
            // 
            this.txtCounterSessionDate.Location = new System.Drawing.Point(784, 64);
            this.txtCounterSessionDate.Size = new System.Drawing.Size(200, 26);
            this.txtCounterSessionDate.ReadOnly = true;
            this.txtCounterSessionDate.Name = "txtCounterSessionDate";
            // 
            // btnPrintLastReceipt
            // 
            this.btnPrintLastReceipt.Size = new System.Drawing.Size(150, 28);
            this.btnPrintLastReceipt.Text = Zentalia.Payment.Properties.Resources.PrintLastReceipt;
            this.btnPrintLastReceipt.UseVisualStyleBackColor = true;
            this.btnPrintLastReceipt.Name = "btnPrintLastReceipt";
            // 
            // colId
            // 
            this.colId.HeaderText = "colId";
            this.colId.Visible = false;
            this.colId.Name = "colId";
            // 
            // colInvoiceDebtId
            // 
            this.colInvoiceDebtId.HeaderText = "colInvoiceDebtId";
            this.colInvoiceDebtId.Visible = false;
            this.colInvoiceDebtId.Name = "colInvoiceDebtId";
            // 
            // colCheck_
            // 
            this.colCheck_.HeaderText = "";
            this.colCheck_.Width = 30;
            this.colCheck_.Name = "colCheck_";
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.HeaderText = Zentalia.Domain.Resources.InvoiceNo;
            this.colInvoiceNo.Name = "colInvoiceNo";
            // 
            // colInvoiceTitle
            // 
            this.colInvoiceTitle.HeaderText = Zentalia.Domain.Resources.Title;
            this.colInvoiceTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInvoiceTitle.Name = "colInvoiceTitle";
            // 
            // colDebtType
            // 
            this.colDebtType.HeaderText = Zentalia.Domain.Resources.AccountDivision;
            this.colDebtType.Name = "colDebtType";
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.HeaderText = Zentalia.Domain.Resources.InvoiceDate;
            this.colInvoiceDate.Name = "colInvoiceDate";
            // 
            // colDueDate
            // 
            this.colDueDate.HeaderText = Zentalia.Domain.Resources.DueDate;
            this.colDueDate.Name = "colDueDate";
            // 
            // colStatusExpireDate
            // 
            this.colStatusExpireDate.HeaderText = Zentalia.Domain.Resources.Status;
            this.colStatusExpireDate.Name = "colStatusExpireDate";
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.HeaderText = Zentalia.Domain.Resources.TotalAmount;
            this.colTotalAmount.Name = "colTotalAmount";
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.HeaderText = Zentalia.Domain.Resources.PaidAmount;
            this.colPaidAmount.Name = "colPaidAmount";
            // 
            // colPartialAmount
            // 
            this.colPartialAmount.HeaderText = Zentalia.Domain.Resources.PartialAmount;
            this.colPartialAmount.Name = "colPartialAmount";
            // 
            // colAmountToPay
            // 
            this.colAmountToPay.HeaderText = "colAmountToPay";
            this.colAmountToPay.Visible = false;
            this.colAmountToPay.Name = "colAmountToPay";
            // 
            // colDebtTypeId
            // 
            this.colDebtTypeId.HeaderText = "colDebtTypeId";
            this.colDebtTypeId.Visible = false;
            this.colDebtTypeId.Name = "colDebtTypeId";
            // 
            // colPriority
            // 
            this.colPriority.HeaderText = "colPriority";
            this.colPriority.Visible = false;
            this.colPriority.Name = "colPriority";
            // 
            // colAccountDivisionId_2
            // 
            this.colAccountDivisionId_2.HeaderText = "colAccountDivisionId_2";
            this.colAccountDivisionId_2.Visible = false;
            this.colAccountDivisionId_2.Name = "colAccountDivisionId_2";
            // 
            // colCheck2
            // 
            this.colCheck2.HeaderText = "";
            this.colCheck2.Width = 30;
            this.colCheck2.ThreeState = true;
            this.colCheck2.Name = "colCheck2";
            // 
            // colDebtType_2
            // 
            this.colDebtType_2.HeaderText = Zentalia.Domain.Resources.AccountDivision;
            this.colDebtType_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDebtType_2.Name = "colDebtType_2";
            // 
            // colTotalAmount_2
            // 
            this.colTotalAmount_2.HeaderText = Zentalia.Domain.Resources.TotalAmount;
            this.colTotalAmount_2.Name = "colTotalAmount_2";
            // 
            // colPaidAmount_2
            // 
            this.colPaidAmount_2.HeaderText = Zentalia.Domain.Resources.PaidAmount;
            this.colPaidAmount_2.Name = "colPaidAmount_2";
            // 
            // colPartialAmount_2
            // 
            this.colPartialAmount_2.HeaderText = Zentalia.Domain.Resources.PartialAmount;
            this.colPartialAmount_2.Name = "colPartialAmount_2";
            // 
            // colPriority_2
            // 
            this.colPriority_2.HeaderText = "colPriority_2";
            this.colPriority_2.Visible = false;
            this.colPriority_2.Name = "colPriority_2";
            // 
            // colId_4
            // 
            this.colId_4.HeaderText = "colId_4";
            this.colId_4.Visible = false;
            this.colId_4.Name = "colId_4";
            // 
            // colInvoiceDate_4
            // 
            this.colInvoiceDate_4.HeaderText = Zentalia.Domain.Resources.Date;
            this.colInvoiceDate_4.Name = "colInvoiceDate_4";
            // 
            // colUser_4
            // 
            this.colUser_4.HeaderText = Zentalia.Domain.Resources.User;
            this.colUser_4.Name = "colUser_4";
            // 
            // colRefNo_4
            // 
            this.colRefNo_4.HeaderText = Zentalia.Domain.Resources.RefNo;
            this.colRefNo_4.Name = "colRefNo_4";
            // 
            // colInvoiceTitle_4
            // 
            this.colInvoiceTitle_4.HeaderText = Zentalia.Domain.Resources.Title;
            this.colInvoiceTitle_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInvoiceTitle_4.Name = "colInvoiceTitle_4";
            // 
            // colDueDate_4
            // 
            this.colDueDate_4.HeaderText = Zentalia.Domain.Resources.DueDate;
            this.colDueDate_4.Name = "colDueDate_4";
            // 
            // colDebtType_4
            // 
            this.colDebtType_4.HeaderText = Zentalia.Domain.Resources.AccountDivision;
            this.colDebtType_4.Name = "colDebtType_4";
            // 
            // colAmount_4
            // 
            this.colAmount_4.HeaderText = Zentalia.Domain.Resources.Amount;
            this.colAmount_4.Name = "colAmount_4";
            // 
            // colUnPaidAmount_4
            // 
            this.colUnPaidAmount_4.HeaderText = Zentalia.Domain.Resources.PartialAmount;
            this.colUnPaidAmount_4.Name = "colUnPaidAmount_4";
            // 
            // colCurrency_4_
            // 
            this.colCurrency_4_.HeaderText = Zentalia.Domain.Resources.Currency;
            this.colCurrency_4_.Name = "colCurrency_4_";
            // 
            // colRefType_4
            // 
            this.colRefType_4.HeaderText = "colRefType_4";
            this.colRefType_4.Visible = false;
            this.colRefType_4.Name = "colRefType_4";
            // 
            // colId_3
            // 
            this.colId_3.HeaderText = "colId_3";
            this.colId_3.Visible = false;
            this.colId_3.Name = "colId_3";
            // 
            // colInvoiceDate_3
            // 
            this.colInvoiceDate_3.HeaderText = Zentalia.Domain.Resources.Date;
            this.colInvoiceDate_3.Name = "colInvoiceDate_3";
            // 
            // colUser_3
            // 
            this.colUser_3.HeaderText = Zentalia.Domain.Resources.User;
            this.colUser_3.Name = "colUser_3";
            // 
            // colRefNo_3
            // 
            this.colRefNo_3.HeaderText = Zentalia.Domain.Resources.RefNo;
            this.colRefNo_3.Name = "colRefNo_3";
            // 
            // colInvoiceTitle_3
            // 
            this.colInvoiceTitle_3.HeaderText = Zentalia.Domain.Resources.Title;
            this.colInvoiceTitle_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInvoiceTitle_3.Name = "colInvoiceTitle_3";
            // 
            // colDueDate_3
            // 
            this.colDueDate_3.HeaderText = Zentalia.Domain.Resources.DueDate;
            this.colDueDate_3.Name = "colDueDate_3";
            // 
            // colDebtType_3
            // 
            this.colDebtType_3.HeaderText = Zentalia.Domain.Resources.AccountDivision;
            this.colDebtType_3.Name = "colDebtType_3";
            // 
            // colAmountInInvoice_3
            // 
            this.colAmountInInvoice_3.HeaderText = Zentalia.Domain.Resources.Amount;
            this.colAmountInInvoice_3.Name = "colAmountInInvoice_3";
            // 
            // colPaid_3
            // 
            this.colPaid_3.HeaderText = Zentalia.Domain.Resources.PaidAmount;
            this.colPaid_3.Name = "colPaid_3";
            // 
            // colBalance_3
            // 
            this.colBalance_3.HeaderText = Zentalia.Domain.Resources.Balance;
            this.colBalance_3.Name = "colBalance_3";
            // 
            // colCurrrency_3_
            // 
            this.colCurrrency_3_.HeaderText = Zentalia.Domain.Resources.Currency;
            this.colCurrrency_3_.Name = "colCurrrency_3_";
            // 
            // colReverse_3_
            // 
            this.colReverse_3_.HeaderText = "";
            this.colReverse_3_.Name = "colReverse_3_";
            // 
            // colRefType_3
            // 
            this.colRefType_3.HeaderText = "colRefType_3";
            this.colRefType_3.Visible = false;
            this.colRefType_3.Name = "colRefType_3";
            // 
            // colLocked_3
            // 
            this.colLocked_3.HeaderText = "colLocked_3";
            this.colLocked_3.Visible = false;
            this.colLocked_3.Name = "colLocked_3";
            // 
            // colRefId_3
            // 
            this.colRefId_3.HeaderText = "colRefId_3";
            this.colRefId_3.Visible = false;
            this.colRefId_3.Name = "colRefId_3";
            // 
            // PaymentDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "PaymentDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PaymentDialog_Load);
            this.SizeChanged += new System.EventHandler(this.PaymentDialog_SizeChanged);
            this.dgvDivisoin_2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDivisoin_CellClick);
            this.chkCheckAll_.Click += new System.EventHandler(this.ChkCheckAll__Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDivisoin_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutStand_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebt_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsageHistory_5)).EndInit();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabUsageHistory1.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabDebtHistory_.ResumeLayout(false);
            this.pnlBottomRight.ResumeLayout(false);
            this.pnlBottomLeft.ResumeLayout(false);
            this.pnlMainBottom.ResumeLayout(false);
            this.tabInvoiceToPay_.ResumeLayout(false);
            this.tabMain_.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBranch.ResumeLayout(false);
            this.pnlInstallationStatus.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panelDueAmouont.ResumeLayout(false);
            this.panelPayAmount.ResumeLayout(false);
            this.panelTotalAmount.ResumeLayout(false);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flpAction.ResumeLayout(false);
            this.pnlTopCenter.ResumeLayout(false);
            this.container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
