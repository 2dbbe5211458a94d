using System;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Models = Zentalia.Domain.Models;

namespace Zentalia.Company.Interfaces
{  
    public partial class CompanyDialog : ExDialog, IDialog<Models.Company>
    {

        /// <summary>
        /// Designer-generated layout: the save, close, change-log, add, remove, QR-code checkbox
        /// and load handlers named here must exist in the class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCode = new Zentalia.Component.ExLabel();
            this.lblName = new Zentalia.Component.ExLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblAddressText = new Zentalia.Component.ExLabel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtAddressText = new Zentalia.Component.ExAddressPicker();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabCompanyInformation = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblEmail = new Zentalia.Component.ExLabel();
            this.imgEmailTip = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPhone = new Zentalia.Component.ExLabel();
            this.imgTipPhone = new System.Windows.Forms.PictureBox();
            this.tabSetting = new System.Windows.Forms.TabPage();
            this.imgBackgroundInvoiceWarning = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBackgroundInvoice = new Zentalia.Component.ExLabel();
            this.imgTipBackgroundInvoice = new System.Windows.Forms.PictureBox();
            this.fileBackgroundInvoice = new Zentalia.Component.ExFile();
            this.txtQtySendPerday = new System.Windows.Forms.NumericUpDown();
            this.lblSolrazoAppCreditControlQtySendPerday = new Zentalia.Component.ExLabel();
            this.chkUsePrefixConsumerCodePaymentOffline = new System.Windows.Forms.CheckBox();
            this.txtConsumerCodeLengthPaymentOffline = new System.Windows.Forms.NumericUpDown();
            this.txtPrefixConsumerCodePaymentOffline = new System.Windows.Forms.TextBox();
            this.lblConsumerCodeLengthPaymentOffline = new Zentalia.Component.ExLabel();
            this.lblPrefixConsumerCodePaymentOffline = new Zentalia.Component.ExLabel();
            this.lblPaymentOffline = new Zentalia.Component.ExLabel();
            this.lblBilling = new Zentalia.Component.ExLabel();
            this.chkBlockAllBIlling = new System.Windows.Forms.CheckBox();
            this.chkReceivePaymentForOtherCompany = new System.Windows.Forms.CheckBox();
            this.cboReceiptNotificationTemplate = new Zentalia.Component.ExSearchCombo();
            this.lblReceiptNotificationTemplate = new Zentalia.Component.ExLabel();
            this.lblNotification = new Zentalia.Component.ExLabel();
            this.cboCreditControlNotificationTemplate = new Zentalia.Component.ExSearchCombo();
            this.lblCreditControlNotificationTemplate = new Zentalia.Component.ExLabel();
            this.cboBillingInvoiceNotificationTemplate = new Zentalia.Component.ExSearchCombo();
            this.lblBillingInvoiceNotificationTemplate = new Zentalia.Component.ExLabel();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.chkRemovableMeterRegister = new System.Windows.Forms.CheckBox();
            this.txtReceiptDescription = new System.Windows.Forms.TextBox();
            this.exLabel2 = new Zentalia.Component.ExLabel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblLinks2 = new Zentalia.Component.ExLabel();
            this.imgTipReceiptQRCode = new System.Windows.Forms.PictureBox();
            this.txtReceiptQRCodeLinks = new System.Windows.Forms.TextBox();
            this.chkPrintQRCodeOnReceipt = new System.Windows.Forms.CheckBox();
            this.lblPayment = new Zentalia.Component.ExLabel();
            this.cboExternalReceiptPaymentPriority = new Zentalia.Component.ExSearchCombo();
            this.lblExternalReceiptPaymentPriority = new Zentalia.Component.ExLabel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblLinks = new Zentalia.Component.ExLabel();
            this.imgTipQRCode = new System.Windows.Forms.PictureBox();
            this.txtInvoiceQRCodeLinks = new System.Windows.Forms.TextBox();
            this.chkPrintQRCodeOnInvoice = new System.Windows.Forms.CheckBox();
            this.txtFinalBillReverseableDay = new System.Windows.Forms.NumericUpDown();
            this.lblFinalBillReverseableDay = new Zentalia.Component.ExLabel();
            this.lblCustomer = new Zentalia.Component.ExLabel();
            this.label8 = new Zentalia.Component.ExLabel();
            this.tabAccountSetting = new System.Windows.Forms.TabPage();
            this.lblDefaultMiscIncomeAccounts = new Zentalia.Component.ExLabel();
            this.dgvDefaultMiscIncomeAccounts = new Zentalia.Component.ExDataGridView();
            this.colCurrency_12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId_12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItemId_12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem_12 = new Zentalia.Component.ExSearchComboColumn();
            this.lblDefaultConnectionFee = new Zentalia.Component.ExLabel();
            this.dgvDefaultConnectionFeeAcc = new Zentalia.Component.ExDataGridView();
            this.colCurrency_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConnectionFeeCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConnectionFeeAccountId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem_11 = new Zentalia.Component.ExSearchComboColumn();
            this.lblDefaultBondAccount = new Zentalia.Component.ExLabel();
            this.dgvDefaultBntAcc = new Zentalia.Component.ExDataGridView();
            this.colCurrency_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBondCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBondAccountItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem_10 = new Zentalia.Component.ExSearchComboColumn();
            this.lblRoundingAccounts = new Zentalia.Component.ExLabel();
            this.flInstallationAction = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new System.Windows.Forms.LinkLabel();
            this.btnAdd = new System.Windows.Forms.LinkLabel();
            this.lblInvoiceFooterAccouts = new Zentalia.Component.ExLabel();
            this.dgvIFAccountItem = new Zentalia.Component.ExDataGridView();
            this.colInvoiceFooterAccountItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem_2 = new Zentalia.Component.ExSearchComboColumn();
            this.lblCollectionLedgers = new Zentalia.Component.ExLabel();
            this.dgvCollection = new Zentalia.Component.ExDataGridView();
            this.colCollectionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCollectionType_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyNameCollection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLedgerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLedger = new Zentalia.Component.ExSearchComboColumn();
            this.dgvFinalRoundAccounts = new Zentalia.Component.ExDataGridView();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem = new Zentalia.Component.ExSearchComboColumn();
            this.cboFinalRounding = new System.Windows.Forms.ComboBox();
            this.lblFinalRounding = new Zentalia.Component.ExLabel();
            this.cboDecimalTriming = new System.Windows.Forms.ComboBox();
            this.lblDecimalTrimming = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.phoneToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.emailToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.QRCodeToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ReceiptQRCodeTip = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundInvoiceTip = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundInvoiceWarningTip = new System.Windows.Forms.ToolTip(this.components);
            this.container.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabCompanyInformation.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).BeginInit();
            this.tabSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackgroundInvoiceWarning)).BeginInit();
            this.flowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipBackgroundInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtySendPerday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsumerCodeLengthPaymentOffline)).BeginInit();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipReceiptQRCode)).BeginInit();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalBillReverseableDay)).BeginInit();
            this.tabAccountSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultMiscIncomeAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultConnectionFeeAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultBntAcc)).BeginInit();
            this.flInstallationAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIFAccountItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinalRoundAccounts)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.tabMain);
            this.container.Size = new System.Drawing.Size(920, 644);
            this.container.Text = "container";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(10, 16);
            this.lblCode.Margin = new System.Windows.Forms.Padding(2);
            this.lblCode.Name = "lblCode";
            this.lblCode.Required = true;
            this.lblCode.Size = new System.Drawing.Size(52, 19);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "លេខកូដ";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 47);
            this.lblName.Margin = new System.Windows.Forms.Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new System.Drawing.Size(43, 19);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(148, 43);
            this.txtName.Margin = new System.Windows.Forms.Padding(2);
            this.txtName.MaxLength = 200;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 27);
            this.txtName.TabIndex = 1;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(692, 12);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(2);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(200, 27);
            this.txtPhone.TabIndex = 2;
            // 
            // lblAddressText
            // 
            this.lblAddressText.AutoSize = true;
            this.lblAddressText.Location = new System.Drawing.Point(10, 76);
            this.lblAddressText.Margin = new System.Windows.Forms.Padding(2);
            this.lblAddressText.Name = "lblAddressText";
            this.lblAddressText.Required = true;
            this.lblAddressText.Size = new System.Drawing.Size(68, 19);
            this.lblAddressText.TabIndex = 0;
            this.lblAddressText.Text = "អាសយដ្ឋាន";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(148, 12);
            this.txtCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 27);
            this.txtCode.TabIndex = 0;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(692, 43);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(2);
            this.txtEmail.MaxLength = 200;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 27);
            this.txtEmail.TabIndex = 3;
            // 
            // txtAddressText
            // 
            this.txtAddressText.Address = null;
            this.txtAddressText.BackColor = System.Drawing.Color.White;
            this.txtAddressText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddressText.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddressText.Location = new System.Drawing.Point(148, 74);
            this.txtAddressText.LocationType = Zentalia.Component.LocationType.Commune;
            this.txtAddressText.Margin = new System.Windows.Forms.Padding(2);
            this.txtAddressText.Name = "txtAddressText";
            this.txtAddressText.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.txtAddressText.ReadOnly = false;
            this.txtAddressText.Size = new System.Drawing.Size(744, 431);
            this.txtAddressText.TabIndex = 4;
            this.txtAddressText.TmpAddress = null;
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tabCompanyInformation);
            this.tabMain.Controls.Add(this.tabSetting);
            this.tabMain.Controls.Add(this.tabAccountSetting);
            this.tabMain.Location = new System.Drawing.Point(0, -1);
            this.tabMain.Margin = new System.Windows.Forms.Padding(2);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(922, 608);
            this.tabMain.TabIndex = 0;
            // 
            // tabCompanyInformation
            // 
            this.tabCompanyInformation.Controls.Add(this.flowLayoutPanel5);
            this.tabCompanyInformation.Controls.Add(this.flowLayoutPanel4);
            this.tabCompanyInformation.Controls.Add(this.lblCode);
            this.tabCompanyInformation.Controls.Add(this.txtAddressText);
            this.tabCompanyInformation.Controls.Add(this.lblName);
            this.tabCompanyInformation.Controls.Add(this.txtName);
            this.tabCompanyInformation.Controls.Add(this.txtCode);
            this.tabCompanyInformation.Controls.Add(this.txtPhone);
            this.tabCompanyInformation.Controls.Add(this.txtEmail);
            this.tabCompanyInformation.Controls.Add(this.lblAddressText);
            this.tabCompanyInformation.Location = new System.Drawing.Point(4, 28);
            this.tabCompanyInformation.Margin = new System.Windows.Forms.Padding(2);
            this.tabCompanyInformation.Name = "tabCompanyInformation";
            this.tabCompanyInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabCompanyInformation.Size = new System.Drawing.Size(914, 576);
            this.tabCompanyInformation.TabIndex = 0;
            this.tabCompanyInformation.Text = "ព័ត៌មានក្រុមហ៊ុន";
            this.tabCompanyInformation.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel5.Controls.Add(this.lblEmail);
            this.flowLayoutPanel5.Controls.Add(this.imgEmailTip);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(531, 47);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(114, 19);
            this.flowLayoutPanel5.TabIndex = 327;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(0, 0);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Required = true;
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
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel4.Controls.Add(this.lblPhone);
            this.flowLayoutPanel4.Controls.Add(this.imgTipPhone);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(531, 16);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(114, 19);
            this.flowLayoutPanel4.TabIndex = 326;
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
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.imgBackgroundInvoiceWarning);
            this.tabSetting.Controls.Add(this.flowLayoutPanel8);
            this.tabSetting.Controls.Add(this.fileBackgroundInvoice);
            this.tabSetting.Controls.Add(this.txtQtySendPerday);
            this.tabSetting.Controls.Add(this.lblSolrazoAppCreditControlQtySendPerday);
            this.tabSetting.Controls.Add(this.chkUsePrefixConsumerCodePaymentOffline);
            this.tabSetting.Controls.Add(this.txtConsumerCodeLengthPaymentOffline);
            this.tabSetting.Controls.Add(this.txtPrefixConsumerCodePaymentOffline);
            this.tabSetting.Controls.Add(this.lblConsumerCodeLengthPaymentOffline);
            this.tabSetting.Controls.Add(this.lblPrefixConsumerCodePaymentOffline);
            this.tabSetting.Controls.Add(this.lblPaymentOffline);
            this.tabSetting.Controls.Add(this.lblBilling);
            this.tabSetting.Controls.Add(this.chkBlockAllBIlling);
            this.tabSetting.Controls.Add(this.chkReceivePaymentForOtherCompany);
            this.tabSetting.Controls.Add(this.cboReceiptNotificationTemplate);
            this.tabSetting.Controls.Add(this.lblReceiptNotificationTemplate);
            this.tabSetting.Controls.Add(this.lblNotification);
            this.tabSetting.Controls.Add(this.cboCreditControlNotificationTemplate);
            this.tabSetting.Controls.Add(this.lblCreditControlNotificationTemplate);
            this.tabSetting.Controls.Add(this.cboBillingInvoiceNotificationTemplate);
            this.tabSetting.Controls.Add(this.lblBillingInvoiceNotificationTemplate);
            this.tabSetting.Controls.Add(this.lblInstallation);
            this.tabSetting.Controls.Add(this.chkRemovableMeterRegister);
            this.tabSetting.Controls.Add(this.txtReceiptDescription);
            this.tabSetting.Controls.Add(this.exLabel2);
            this.tabSetting.Controls.Add(this.flowLayoutPanel7);
            this.tabSetting.Controls.Add(this.txtReceiptQRCodeLinks);
            this.tabSetting.Controls.Add(this.chkPrintQRCodeOnReceipt);
            this.tabSetting.Controls.Add(this.lblPayment);
            this.tabSetting.Controls.Add(this.cboExternalReceiptPaymentPriority);
            this.tabSetting.Controls.Add(this.lblExternalReceiptPaymentPriority);
            this.tabSetting.Controls.Add(this.flowLayoutPanel6);
            this.tabSetting.Controls.Add(this.txtInvoiceQRCodeLinks);
            this.tabSetting.Controls.Add(this.chkPrintQRCodeOnInvoice);
            this.tabSetting.Controls.Add(this.txtFinalBillReverseableDay);
            this.tabSetting.Controls.Add(this.lblFinalBillReverseableDay);
            this.tabSetting.Controls.Add(this.lblCustomer);
            this.tabSetting.Controls.Add(this.label8);
            this.tabSetting.Location = new System.Drawing.Point(4, 28);
            this.tabSetting.Margin = new System.Windows.Forms.Padding(2);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetting.Size = new System.Drawing.Size(914, 576);
            this.tabSetting.TabIndex = 1;
            this.tabSetting.Text = "ការកំណត់";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // imgBackgroundInvoiceWarning
            // 
            this.imgBackgroundInvoiceWarning.BackColor = System.Drawing.Color.Transparent;
            this.imgBackgroundInvoiceWarning.Image = ((System.Drawing.Image)(resources.GetObject("imgBackgroundInvoiceWarning.Image")));
            this.imgBackgroundInvoiceWarning.Location = new System.Drawing.Point(168, 506);
            this.imgBackgroundInvoiceWarning.Margin = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.imgBackgroundInvoiceWarning.Name = "imgBackgroundInvoiceWarning";
            this.imgBackgroundInvoiceWarning.Size = new System.Drawing.Size(18, 18);
            this.imgBackgroundInvoiceWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgBackgroundInvoiceWarning.TabIndex = 328;
            this.imgBackgroundInvoiceWarning.TabStop = false;
            this.imgBackgroundInvoiceWarning.Visible = false;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.lblBackgroundInvoice);
            this.flowLayoutPanel8.Controls.Add(this.imgTipBackgroundInvoice);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(10, 479);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(152, 27);
            this.flowLayoutPanel8.TabIndex = 36;
            // 
            // lblBackgroundInvoice
            // 
            this.lblBackgroundInvoice.AutoSize = true;
            this.lblBackgroundInvoice.Location = new System.Drawing.Point(2, 2);
            this.lblBackgroundInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.lblBackgroundInvoice.Name = "lblBackgroundInvoice";
            this.lblBackgroundInvoice.Required = false;
            this.lblBackgroundInvoice.Size = new System.Drawing.Size(118, 19);
            this.lblBackgroundInvoice.TabIndex = 35;
            this.lblBackgroundInvoice.Text = "Background វិក្កយបត្រ";
            // 
            // imgTipBackgroundInvoice
            // 
            this.imgTipBackgroundInvoice.BackColor = System.Drawing.Color.Transparent;
            this.imgTipBackgroundInvoice.Image = ((System.Drawing.Image)(resources.GetObject("imgTipBackgroundInvoice.Image")));
            this.imgTipBackgroundInvoice.Location = new System.Drawing.Point(123, 3);
            this.imgTipBackgroundInvoice.Margin = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.imgTipBackgroundInvoice.Name = "imgTipBackgroundInvoice";
            this.imgTipBackgroundInvoice.Size = new System.Drawing.Size(16, 19);
            this.imgTipBackgroundInvoice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTipBackgroundInvoice.TabIndex = 327;
            this.imgTipBackgroundInvoice.TabStop = false;
            // 
            // fileBackgroundInvoice
            // 
            this.fileBackgroundInvoice.AllowDrop = true;
            this.fileBackgroundInvoice.BackColor = System.Drawing.Color.Transparent;
            this.fileBackgroundInvoice.CanAdd = true;
            this.fileBackgroundInvoice.CanEdit = true;
            this.fileBackgroundInvoice.CanRemove = true;
            this.fileBackgroundInvoice.CanView = true;
            this.fileBackgroundInvoice.Executing = false;
            this.fileBackgroundInvoice.Filter = "Image|*.jpg;*.jpeg;*.png";
            this.fileBackgroundInvoice.IsLoading = false;
            this.fileBackgroundInvoice.Location = new System.Drawing.Point(165, 479);
            this.fileBackgroundInvoice.Margin = new System.Windows.Forms.Padding(0);
            this.fileBackgroundInvoice.MaxFileCount = 0;
            this.fileBackgroundInvoice.MaxFileSize = ((long)(0));
            this.fileBackgroundInvoice.MenuStyle = Zentalia.Component.ExFile.MenuStyles.Detail;
            this.fileBackgroundInvoice.Name = "fileBackgroundInvoice";
            this.fileBackgroundInvoice.ShowContainerBorder = true;
            this.fileBackgroundInvoice.Size = new System.Drawing.Size(733, 79);
            this.fileBackgroundInvoice.TabIndex = 34;
            // 
            // txtQtySendPerday
            // 
            this.txtQtySendPerday.Location = new System.Drawing.Point(678, 132);
            this.txtQtySendPerday.Margin = new System.Windows.Forms.Padding(2);
            this.txtQtySendPerday.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.txtQtySendPerday.Name = "txtQtySendPerday";
            this.txtQtySendPerday.Size = new System.Drawing.Size(220, 27);
            this.txtQtySendPerday.TabIndex = 17;
            this.txtQtySendPerday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSolrazoAppCreditControlQtySendPerday
            // 
            this.lblSolrazoAppCreditControlQtySendPerday.Location = new System.Drawing.Point(451, 136);
            this.lblSolrazoAppCreditControlQtySendPerday.Margin = new System.Windows.Forms.Padding(2);
            this.lblSolrazoAppCreditControlQtySendPerday.Name = "lblSolrazoAppCreditControlQtySendPerday";
            this.lblSolrazoAppCreditControlQtySendPerday.Required = true;
            this.lblSolrazoAppCreditControlQtySendPerday.Size = new System.Drawing.Size(228, 19);
            this.lblSolrazoAppCreditControlQtySendPerday.TabIndex = 16;
            this.lblSolrazoAppCreditControlQtySendPerday.Text = "ចំនួនដងនៃការផ្ញើក្នុង១ថ្ងៃ (ផុតកំណត់បង់ប្រាក់)";
            // 
            // chkUsePrefixConsumerCodePaymentOffline
            // 
            this.chkUsePrefixConsumerCodePaymentOffline.AutoSize = true;
            this.chkUsePrefixConsumerCodePaymentOffline.Location = new System.Drawing.Point(455, 191);
            this.chkUsePrefixConsumerCodePaymentOffline.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsePrefixConsumerCodePaymentOffline.Name = "chkUsePrefixConsumerCodePaymentOffline";
            this.chkUsePrefixConsumerCodePaymentOffline.Size = new System.Drawing.Size(187, 23);
            this.chkUsePrefixConsumerCodePaymentOffline.TabIndex = 19;
            this.chkUsePrefixConsumerCodePaymentOffline.Text = "បន្ថែមលេខកូដក្នុងលេខគណនី(ID)";
            this.chkUsePrefixConsumerCodePaymentOffline.UseVisualStyleBackColor = true;
            // 
            // txtConsumerCodeLengthPaymentOffline
            // 
            this.txtConsumerCodeLengthPaymentOffline.Location = new System.Drawing.Point(678, 252);
            this.txtConsumerCodeLengthPaymentOffline.Margin = new System.Windows.Forms.Padding(2);
            this.txtConsumerCodeLengthPaymentOffline.Name = "txtConsumerCodeLengthPaymentOffline";
            this.txtConsumerCodeLengthPaymentOffline.Size = new System.Drawing.Size(220, 27);
            this.txtConsumerCodeLengthPaymentOffline.TabIndex = 24;
            this.txtConsumerCodeLengthPaymentOffline.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPrefixConsumerCodePaymentOffline
            // 
            this.txtPrefixConsumerCodePaymentOffline.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtPrefixConsumerCodePaymentOffline.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrefixConsumerCodePaymentOffline.Location = new System.Drawing.Point(678, 221);
            this.txtPrefixConsumerCodePaymentOffline.Margin = new System.Windows.Forms.Padding(2);
            this.txtPrefixConsumerCodePaymentOffline.MaxLength = 200;
            this.txtPrefixConsumerCodePaymentOffline.Name = "txtPrefixConsumerCodePaymentOffline";
            this.txtPrefixConsumerCodePaymentOffline.Size = new System.Drawing.Size(220, 27);
            this.txtPrefixConsumerCodePaymentOffline.TabIndex = 22;
            // 
            // lblConsumerCodeLengthPaymentOffline
            // 
            this.lblConsumerCodeLengthPaymentOffline.AutoSize = true;
            this.lblConsumerCodeLengthPaymentOffline.Location = new System.Drawing.Point(451, 255);
            this.lblConsumerCodeLengthPaymentOffline.Margin = new System.Windows.Forms.Padding(2);
            this.lblConsumerCodeLengthPaymentOffline.Name = "lblConsumerCodeLengthPaymentOffline";
            this.lblConsumerCodeLengthPaymentOffline.Required = false;
            this.lblConsumerCodeLengthPaymentOffline.Size = new System.Drawing.Size(127, 19);
            this.lblConsumerCodeLengthPaymentOffline.TabIndex = 23;
            this.lblConsumerCodeLengthPaymentOffline.Text = "ចំនួនខ្ទង់លេខគណនី(ID)";
            // 
            // lblPrefixConsumerCodePaymentOffline
            // 
            this.lblPrefixConsumerCodePaymentOffline.AutoSize = true;
            this.lblPrefixConsumerCodePaymentOffline.Location = new System.Drawing.Point(451, 224);
            this.lblPrefixConsumerCodePaymentOffline.Margin = new System.Windows.Forms.Padding(2);
            this.lblPrefixConsumerCodePaymentOffline.Name = "lblPrefixConsumerCodePaymentOffline";
            this.lblPrefixConsumerCodePaymentOffline.Required = false;
            this.lblPrefixConsumerCodePaymentOffline.Size = new System.Drawing.Size(171, 19);
            this.lblPrefixConsumerCodePaymentOffline.TabIndex = 21;
            this.lblPrefixConsumerCodePaymentOffline.Text = "លេខកូដបន្ថែមក្នុងលេខគណនី(ID)";
            // 
            // lblPaymentOffline
            // 
            this.lblPaymentOffline.AutoSize = true;
            this.lblPaymentOffline.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblPaymentOffline.Location = new System.Drawing.Point(451, 170);
            this.lblPaymentOffline.Name = "lblPaymentOffline";
            this.lblPaymentOffline.Required = false;
            this.lblPaymentOffline.Size = new System.Drawing.Size(103, 19);
            this.lblPaymentOffline.TabIndex = 18;
            this.lblPaymentOffline.Text = "ការទូទាត់ Offline";
            // 
            // lblBilling
            // 
            this.lblBilling.AutoSize = true;
            this.lblBilling.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBilling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblBilling.Location = new System.Drawing.Point(10, 237);
            this.lblBilling.Name = "lblBilling";
            this.lblBilling.Required = false;
            this.lblBilling.Size = new System.Drawing.Size(107, 19);
            this.lblBilling.TabIndex = 20;
            this.lblBilling.Text = "ការចេញវិក្កយបត្រ";
            // 
            // chkBlockAllBIlling
            // 
            this.chkBlockAllBIlling.AutoSize = true;
            this.chkBlockAllBIlling.Location = new System.Drawing.Point(10, 263);
            this.chkBlockAllBIlling.Name = "chkBlockAllBIlling";
            this.chkBlockAllBIlling.Size = new System.Drawing.Size(243, 23);
            this.chkBlockAllBIlling.TabIndex = 25;
            this.chkBlockAllBIlling.Text = "ផ្អាកការចេញវិក្កយបត្រទាំងអស់បណ្តោះអាសន្ន";
            this.chkBlockAllBIlling.UseVisualStyleBackColor = true;
            // 
            // chkReceivePaymentForOtherCompany
            // 
            this.chkReceivePaymentForOtherCompany.AutoSize = true;
            this.chkReceivePaymentForOtherCompany.Location = new System.Drawing.Point(10, 200);
            this.chkReceivePaymentForOtherCompany.Name = "chkReceivePaymentForOtherCompany";
            this.chkReceivePaymentForOtherCompany.Size = new System.Drawing.Size(180, 23);
            this.chkReceivePaymentForOtherCompany.TabIndex = 8;
            this.chkReceivePaymentForOtherCompany.Text = "ទទួលប្រាក់សម្រាប់ក្រុមហ៊ុនផ្សេង";
            this.chkReceivePaymentForOtherCompany.UseVisualStyleBackColor = true;
            // 
            // cboReceiptNotificationTemplate
            // 
            this.cboReceiptNotificationTemplate.BackColor = System.Drawing.Color.White;
            this.cboReceiptNotificationTemplate.Choose = "";
            this.cboReceiptNotificationTemplate.CustomSearchForm = null;
            this.cboReceiptNotificationTemplate.DataSourceFn = null;
            this.cboReceiptNotificationTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReceiptNotificationTemplate.ExtDataSourceFn = null;
            this.cboReceiptNotificationTemplate.ExtSearchParamFn = null;
            this.cboReceiptNotificationTemplate.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.cboReceiptNotificationTemplate.IsGirdViewColumn = false;
            this.cboReceiptNotificationTemplate.LoadAll = true;
            this.cboReceiptNotificationTemplate.Location = new System.Drawing.Point(678, 101);
            this.cboReceiptNotificationTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.cboReceiptNotificationTemplate.Name = "cboReceiptNotificationTemplate";
            this.cboReceiptNotificationTemplate.SearchParamFn = null;
            this.cboReceiptNotificationTemplate.SelectedItems = null;
            this.cboReceiptNotificationTemplate.SelectedObject = null;
            this.cboReceiptNotificationTemplate.ShowAll = false;
            this.cboReceiptNotificationTemplate.Size = new System.Drawing.Size(220, 27);
            this.cboReceiptNotificationTemplate.TabIndex = 15;
            this.cboReceiptNotificationTemplate.TextAll = "";
            // 
            // lblReceiptNotificationTemplate
            // 
            this.lblReceiptNotificationTemplate.AutoSize = true;
            this.lblReceiptNotificationTemplate.Location = new System.Drawing.Point(451, 105);
            this.lblReceiptNotificationTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblReceiptNotificationTemplate.Name = "lblReceiptNotificationTemplate";
            this.lblReceiptNotificationTemplate.Required = false;
            this.lblReceiptNotificationTemplate.Size = new System.Drawing.Size(125, 19);
            this.lblReceiptNotificationTemplate.TabIndex = 14;
            this.lblReceiptNotificationTemplate.Text = "គំរូសារបង្កាន់ដៃបង់ប្រាក់";
            // 
            // lblNotification
            // 
            this.lblNotification.AutoSize = true;
            this.lblNotification.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotification.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblNotification.Location = new System.Drawing.Point(451, 18);
            this.lblNotification.Name = "lblNotification";
            this.lblNotification.Required = false;
            this.lblNotification.Size = new System.Drawing.Size(89, 19);
            this.lblNotification.TabIndex = 9;
            this.lblNotification.Text = "សារជូនដំណឹង";
            // 
            // cboCreditControlNotificationTemplate
            // 
            this.cboCreditControlNotificationTemplate.BackColor = System.Drawing.Color.White;
            this.cboCreditControlNotificationTemplate.Choose = "";
            this.cboCreditControlNotificationTemplate.CustomSearchForm = null;
            this.cboCreditControlNotificationTemplate.DataSourceFn = null;
            this.cboCreditControlNotificationTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditControlNotificationTemplate.ExtDataSourceFn = null;
            this.cboCreditControlNotificationTemplate.ExtSearchParamFn = null;
            this.cboCreditControlNotificationTemplate.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.cboCreditControlNotificationTemplate.IsGirdViewColumn = false;
            this.cboCreditControlNotificationTemplate.LoadAll = true;
            this.cboCreditControlNotificationTemplate.Location = new System.Drawing.Point(678, 71);
            this.cboCreditControlNotificationTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.cboCreditControlNotificationTemplate.Name = "cboCreditControlNotificationTemplate";
            this.cboCreditControlNotificationTemplate.SearchParamFn = null;
            this.cboCreditControlNotificationTemplate.SelectedItems = null;
            this.cboCreditControlNotificationTemplate.SelectedObject = null;
            this.cboCreditControlNotificationTemplate.ShowAll = false;
            this.cboCreditControlNotificationTemplate.Size = new System.Drawing.Size(220, 27);
            this.cboCreditControlNotificationTemplate.TabIndex = 13;
            this.cboCreditControlNotificationTemplate.TextAll = "";
            // 
            // lblCreditControlNotificationTemplate
            // 
            this.lblCreditControlNotificationTemplate.AutoSize = true;
            this.lblCreditControlNotificationTemplate.Location = new System.Drawing.Point(451, 75);
            this.lblCreditControlNotificationTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreditControlNotificationTemplate.Name = "lblCreditControlNotificationTemplate";
            this.lblCreditControlNotificationTemplate.Required = false;
            this.lblCreditControlNotificationTemplate.Size = new System.Drawing.Size(174, 19);
            this.lblCreditControlNotificationTemplate.TabIndex = 12;
            this.lblCreditControlNotificationTemplate.Text = "គំរូសារលើសថ្ងៃផុតកំណត់បង់ប្រាក់";
            // 
            // cboBillingInvoiceNotificationTemplate
            // 
            this.cboBillingInvoiceNotificationTemplate.BackColor = System.Drawing.Color.White;
            this.cboBillingInvoiceNotificationTemplate.Choose = "";
            this.cboBillingInvoiceNotificationTemplate.CustomSearchForm = null;
            this.cboBillingInvoiceNotificationTemplate.DataSourceFn = null;
            this.cboBillingInvoiceNotificationTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingInvoiceNotificationTemplate.ExtDataSourceFn = null;
            this.cboBillingInvoiceNotificationTemplate.ExtSearchParamFn = null;
            this.cboBillingInvoiceNotificationTemplate.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.cboBillingInvoiceNotificationTemplate.IsGirdViewColumn = false;
            this.cboBillingInvoiceNotificationTemplate.LoadAll = true;
            this.cboBillingInvoiceNotificationTemplate.Location = new System.Drawing.Point(678, 41);
            this.cboBillingInvoiceNotificationTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.cboBillingInvoiceNotificationTemplate.Name = "cboBillingInvoiceNotificationTemplate";
            this.cboBillingInvoiceNotificationTemplate.SearchParamFn = null;
            this.cboBillingInvoiceNotificationTemplate.SelectedItems = null;
            this.cboBillingInvoiceNotificationTemplate.SelectedObject = null;
            this.cboBillingInvoiceNotificationTemplate.ShowAll = false;
            this.cboBillingInvoiceNotificationTemplate.Size = new System.Drawing.Size(220, 27);
            this.cboBillingInvoiceNotificationTemplate.TabIndex = 11;
            this.cboBillingInvoiceNotificationTemplate.TextAll = "";
            // 
            // lblBillingInvoiceNotificationTemplate
            // 
            this.lblBillingInvoiceNotificationTemplate.AutoSize = true;
            this.lblBillingInvoiceNotificationTemplate.Location = new System.Drawing.Point(451, 45);
            this.lblBillingInvoiceNotificationTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblBillingInvoiceNotificationTemplate.Name = "lblBillingInvoiceNotificationTemplate";
            this.lblBillingInvoiceNotificationTemplate.Required = false;
            this.lblBillingInvoiceNotificationTemplate.Size = new System.Drawing.Size(129, 19);
            this.lblBillingInvoiceNotificationTemplate.TabIndex = 10;
            this.lblBillingInvoiceNotificationTemplate.Text = "គំរូសារការចេញវិក្កយបត្រ";
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblInstallation.Location = new System.Drawing.Point(10, 85);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(139, 19);
            this.lblInstallation.TabIndex = 3;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN)";
            // 
            // chkRemovableMeterRegister
            // 
            this.chkRemovableMeterRegister.AutoSize = true;
            this.chkRemovableMeterRegister.Location = new System.Drawing.Point(10, 109);
            this.chkRemovableMeterRegister.Name = "chkRemovableMeterRegister";
            this.chkRemovableMeterRegister.Size = new System.Drawing.Size(323, 23);
            this.chkRemovableMeterRegister.TabIndex = 4;
            this.chkRemovableMeterRegister.Text = "លុបលេខកូដស្រង់អំណានពេលចាប់ផ្តើមប្រើទីតាំងប្រើប្រាស់ (IN)";
            this.chkRemovableMeterRegister.UseVisualStyleBackColor = true;
            // 
            // txtReceiptDescription
            // 
            this.txtReceiptDescription.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtReceiptDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtReceiptDescription.Location = new System.Drawing.Point(189, 406);
            this.txtReceiptDescription.Margin = new System.Windows.Forms.Padding(2);
            this.txtReceiptDescription.MaxLength = 200;
            this.txtReceiptDescription.Multiline = true;
            this.txtReceiptDescription.Name = "txtReceiptDescription";
            this.txtReceiptDescription.Size = new System.Drawing.Size(709, 70);
            this.txtReceiptDescription.TabIndex = 33;
            // 
            // exLabel2
            // 
            this.exLabel2.AutoSize = true;
            this.exLabel2.Location = new System.Drawing.Point(10, 409);
            this.exLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Required = false;
            this.exLabel2.Size = new System.Drawing.Size(176, 19);
            this.exLabel2.TabIndex = 32;
            this.exLabel2.Text = "ព័ត៌មានបង្ហាញលើបង្កាន់ដៃបង់ប្រាក់";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.lblLinks2);
            this.flowLayoutPanel7.Controls.Add(this.imgTipReceiptQRCode);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(10, 375);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(160, 27);
            this.flowLayoutPanel7.TabIndex = 30;
            // 
            // lblLinks2
            // 
            this.lblLinks2.AutoSize = true;
            this.lblLinks2.Location = new System.Drawing.Point(2, 3);
            this.lblLinks2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.lblLinks2.Name = "lblLinks2";
            this.lblLinks2.Required = false;
            this.lblLinks2.Size = new System.Drawing.Size(57, 19);
            this.lblLinks2.TabIndex = 0;
            this.lblLinks2.Text = "តំណភ្ជាប់";
            // 
            // imgTipReceiptQRCode
            // 
            this.imgTipReceiptQRCode.BackColor = System.Drawing.Color.Transparent;
            this.imgTipReceiptQRCode.Image = ((System.Drawing.Image)(resources.GetObject("imgTipReceiptQRCode.Image")));
            this.imgTipReceiptQRCode.Location = new System.Drawing.Point(62, 3);
            this.imgTipReceiptQRCode.Margin = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.imgTipReceiptQRCode.Name = "imgTipReceiptQRCode";
            this.imgTipReceiptQRCode.Size = new System.Drawing.Size(16, 19);
            this.imgTipReceiptQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTipReceiptQRCode.TabIndex = 327;
            this.imgTipReceiptQRCode.TabStop = false;
            // 
            // txtReceiptQRCodeLinks
            // 
            this.txtReceiptQRCodeLinks.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtReceiptQRCodeLinks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtReceiptQRCodeLinks.Location = new System.Drawing.Point(189, 375);
            this.txtReceiptQRCodeLinks.Margin = new System.Windows.Forms.Padding(2);
            this.txtReceiptQRCodeLinks.MaxLength = 200;
            this.txtReceiptQRCodeLinks.Name = "txtReceiptQRCodeLinks";
            this.txtReceiptQRCodeLinks.ReadOnly = true;
            this.txtReceiptQRCodeLinks.Size = new System.Drawing.Size(709, 27);
            this.txtReceiptQRCodeLinks.TabIndex = 31;
            // 
            // chkPrintQRCodeOnReceipt
            // 
            this.chkPrintQRCodeOnReceipt.AutoSize = true;
            this.chkPrintQRCodeOnReceipt.Location = new System.Drawing.Point(10, 348);
            this.chkPrintQRCodeOnReceipt.Margin = new System.Windows.Forms.Padding(2);
            this.chkPrintQRCodeOnReceipt.Name = "chkPrintQRCodeOnReceipt";
            this.chkPrintQRCodeOnReceipt.Size = new System.Drawing.Size(214, 23);
            this.chkPrintQRCodeOnReceipt.TabIndex = 29;
            this.chkPrintQRCodeOnReceipt.Text = "បោះពុម្ព QR Code លើបង្កាន់ដៃបង់ប្រាក់";
            this.chkPrintQRCodeOnReceipt.UseVisualStyleBackColor = true;
            this.chkPrintQRCodeOnReceipt.CheckedChanged += new System.EventHandler(this.chkPrintQRCodeOnReceipt_CheckedChanged);
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblPayment.Location = new System.Drawing.Point(10, 148);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Required = false;
            this.lblPayment.Size = new System.Drawing.Size(75, 19);
            this.lblPayment.TabIndex = 5;
            this.lblPayment.Text = "ការបង់ប្រាក់";
            // 
            // cboExternalReceiptPaymentPriority
            // 
            this.cboExternalReceiptPaymentPriority.BackColor = System.Drawing.Color.White;
            this.cboExternalReceiptPaymentPriority.Choose = "";
            this.cboExternalReceiptPaymentPriority.CustomSearchForm = null;
            this.cboExternalReceiptPaymentPriority.DataSourceFn = null;
            this.cboExternalReceiptPaymentPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExternalReceiptPaymentPriority.ExtDataSourceFn = null;
            this.cboExternalReceiptPaymentPriority.ExtSearchParamFn = null;
            this.cboExternalReceiptPaymentPriority.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.cboExternalReceiptPaymentPriority.IsGirdViewColumn = false;
            this.cboExternalReceiptPaymentPriority.LoadAll = true;
            this.cboExternalReceiptPaymentPriority.Location = new System.Drawing.Point(189, 167);
            this.cboExternalReceiptPaymentPriority.Margin = new System.Windows.Forms.Padding(2);
            this.cboExternalReceiptPaymentPriority.Name = "cboExternalReceiptPaymentPriority";
            this.cboExternalReceiptPaymentPriority.SearchParamFn = null;
            this.cboExternalReceiptPaymentPriority.SelectedItems = null;
            this.cboExternalReceiptPaymentPriority.SelectedObject = null;
            this.cboExternalReceiptPaymentPriority.ShowAll = false;
            this.cboExternalReceiptPaymentPriority.Size = new System.Drawing.Size(220, 27);
            this.cboExternalReceiptPaymentPriority.TabIndex = 7;
            this.cboExternalReceiptPaymentPriority.TextAll = "";
            // 
            // lblExternalReceiptPaymentPriority
            // 
            this.lblExternalReceiptPaymentPriority.AutoSize = true;
            this.lblExternalReceiptPaymentPriority.Location = new System.Drawing.Point(10, 171);
            this.lblExternalReceiptPaymentPriority.Margin = new System.Windows.Forms.Padding(2);
            this.lblExternalReceiptPaymentPriority.Name = "lblExternalReceiptPaymentPriority";
            this.lblExternalReceiptPaymentPriority.Required = true;
            this.lblExternalReceiptPaymentPriority.Size = new System.Drawing.Size(165, 19);
            this.lblExternalReceiptPaymentPriority.TabIndex = 6;
            this.lblExternalReceiptPaymentPriority.Text = "អាទិភាពទូទាត់ - ការទូទាត់ offline";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.lblLinks);
            this.flowLayoutPanel6.Controls.Add(this.imgTipQRCode);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(10, 316);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(160, 27);
            this.flowLayoutPanel6.TabIndex = 27;
            // 
            // lblLinks
            // 
            this.lblLinks.AutoSize = true;
            this.lblLinks.Location = new System.Drawing.Point(2, 3);
            this.lblLinks.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.lblLinks.Name = "lblLinks";
            this.lblLinks.Required = false;
            this.lblLinks.Size = new System.Drawing.Size(57, 19);
            this.lblLinks.TabIndex = 0;
            this.lblLinks.Text = "តំណភ្ជាប់";
            // 
            // imgTipQRCode
            // 
            this.imgTipQRCode.BackColor = System.Drawing.Color.Transparent;
            this.imgTipQRCode.Image = ((System.Drawing.Image)(resources.GetObject("imgTipQRCode.Image")));
            this.imgTipQRCode.Location = new System.Drawing.Point(62, 3);
            this.imgTipQRCode.Margin = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.imgTipQRCode.Name = "imgTipQRCode";
            this.imgTipQRCode.Size = new System.Drawing.Size(16, 19);
            this.imgTipQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTipQRCode.TabIndex = 327;
            this.imgTipQRCode.TabStop = false;
            // 
            // txtInvoiceQRCodeLinks
            // 
            this.txtInvoiceQRCodeLinks.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtInvoiceQRCodeLinks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInvoiceQRCodeLinks.Location = new System.Drawing.Point(189, 316);
            this.txtInvoiceQRCodeLinks.Margin = new System.Windows.Forms.Padding(2);
            this.txtInvoiceQRCodeLinks.MaxLength = 200;
            this.txtInvoiceQRCodeLinks.Name = "txtInvoiceQRCodeLinks";
            this.txtInvoiceQRCodeLinks.ReadOnly = true;
            this.txtInvoiceQRCodeLinks.Size = new System.Drawing.Size(709, 27);
            this.txtInvoiceQRCodeLinks.TabIndex = 28;
            // 
            // chkPrintQRCodeOnInvoice
            // 
            this.chkPrintQRCodeOnInvoice.AutoSize = true;
            this.chkPrintQRCodeOnInvoice.Location = new System.Drawing.Point(10, 289);
            this.chkPrintQRCodeOnInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.chkPrintQRCodeOnInvoice.Name = "chkPrintQRCodeOnInvoice";
            this.chkPrintQRCodeOnInvoice.Size = new System.Drawing.Size(178, 23);
            this.chkPrintQRCodeOnInvoice.TabIndex = 26;
            this.chkPrintQRCodeOnInvoice.Text = "បោះពុម្ព QR Code លើវិក្កយបត្រ";
            this.chkPrintQRCodeOnInvoice.UseVisualStyleBackColor = true;
            this.chkPrintQRCodeOnInvoice.CheckedChanged += new System.EventHandler(this.chkPrintQRCodeOnInvoice_CheckedChanged);
            // 
            // txtFinalBillReverseableDay
            // 
            this.txtFinalBillReverseableDay.Location = new System.Drawing.Point(189, 41);
            this.txtFinalBillReverseableDay.Margin = new System.Windows.Forms.Padding(2);
            this.txtFinalBillReverseableDay.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.txtFinalBillReverseableDay.Name = "txtFinalBillReverseableDay";
            this.txtFinalBillReverseableDay.Size = new System.Drawing.Size(220, 27);
            this.txtFinalBillReverseableDay.TabIndex = 2;
            this.txtFinalBillReverseableDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFinalBillReverseableDay
            // 
            this.lblFinalBillReverseableDay.AutoSize = true;
            this.lblFinalBillReverseableDay.Location = new System.Drawing.Point(10, 45);
            this.lblFinalBillReverseableDay.Margin = new System.Windows.Forms.Padding(2);
            this.lblFinalBillReverseableDay.Name = "lblFinalBillReverseableDay";
            this.lblFinalBillReverseableDay.Required = true;
            this.lblFinalBillReverseableDay.Size = new System.Drawing.Size(160, 19);
            this.lblFinalBillReverseableDay.TabIndex = 1;
            this.lblFinalBillReverseableDay.Text = "ចំនួនថ្ងៃអាចលុបវិក្កយបត្របញ្ចប់";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblCustomer.Location = new System.Drawing.Point(10, 18);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Required = false;
            this.lblCustomer.Size = new System.Drawing.Size(57, 19);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.Text = "អតិថិជន";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(32767, 94);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Required = false;
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "*";
            // 
            // tabAccountSetting
            // 
            this.tabAccountSetting.Controls.Add(this.lblDefaultMiscIncomeAccounts);
            this.tabAccountSetting.Controls.Add(this.dgvDefaultMiscIncomeAccounts);
            this.tabAccountSetting.Controls.Add(this.lblDefaultConnectionFee);
            this.tabAccountSetting.Controls.Add(this.dgvDefaultConnectionFeeAcc);
            this.tabAccountSetting.Controls.Add(this.lblDefaultBondAccount);
            this.tabAccountSetting.Controls.Add(this.dgvDefaultBntAcc);
            this.tabAccountSetting.Controls.Add(this.lblRoundingAccounts);
            this.tabAccountSetting.Controls.Add(this.flInstallationAction);
            this.tabAccountSetting.Controls.Add(this.lblInvoiceFooterAccouts);
            this.tabAccountSetting.Controls.Add(this.dgvIFAccountItem);
            this.tabAccountSetting.Controls.Add(this.lblCollectionLedgers);
            this.tabAccountSetting.Controls.Add(this.dgvCollection);
            this.tabAccountSetting.Controls.Add(this.dgvFinalRoundAccounts);
            this.tabAccountSetting.Controls.Add(this.cboFinalRounding);
            this.tabAccountSetting.Controls.Add(this.lblFinalRounding);
            this.tabAccountSetting.Controls.Add(this.cboDecimalTriming);
            this.tabAccountSetting.Controls.Add(this.lblDecimalTrimming);
            this.tabAccountSetting.Location = new System.Drawing.Point(4, 28);
            this.tabAccountSetting.Name = "tabAccountSetting";
            this.tabAccountSetting.Size = new System.Drawing.Size(278, 160);
            this.tabAccountSetting.TabIndex = 2;
            this.tabAccountSetting.Text = "ការកំណត់គណនី";
            this.tabAccountSetting.UseVisualStyleBackColor = true;
            // 
            // lblDefaultMiscIncomeAccounts
            // 
            this.lblDefaultMiscIncomeAccounts.AutoSize = true;
            this.lblDefaultMiscIncomeAccounts.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.lblDefaultMiscIncomeAccounts.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblDefaultMiscIncomeAccounts.Location = new System.Drawing.Point(482, 123);
            this.lblDefaultMiscIncomeAccounts.Name = "lblDefaultMiscIncomeAccounts";
            this.lblDefaultMiscIncomeAccounts.Required = true;
            this.lblDefaultMiscIncomeAccounts.Size = new System.Drawing.Size(165, 19);
            this.lblDefaultMiscIncomeAccounts.TabIndex = 67;
            this.lblDefaultMiscIncomeAccounts.Text = "គណនីទទួលប្រាក់វិក្កយបត្រអាករ";
            // 
            // dgvDefaultMiscIncomeAccounts
            // 
            this.dgvDefaultMiscIncomeAccounts.AllowEnterToNextCell = false;
            this.dgvDefaultMiscIncomeAccounts.AllowRowNotFound = true;
            this.dgvDefaultMiscIncomeAccounts.AllowRowNumber = false;
            this.dgvDefaultMiscIncomeAccounts.AllowUserToAddRows = false;
            this.dgvDefaultMiscIncomeAccounts.AllowUserToDeleteRows = false;
            this.dgvDefaultMiscIncomeAccounts.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDefaultMiscIncomeAccounts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDefaultMiscIncomeAccounts.BackgroundColor = System.Drawing.Color.White;
            this.dgvDefaultMiscIncomeAccounts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDefaultMiscIncomeAccounts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDefaultMiscIncomeAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDefaultMiscIncomeAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCurrency_12,
            this.colCurrencyId_12,
            this.colAccountItemId_12,
            this.colAccountItem_12});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDefaultMiscIncomeAccounts.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDefaultMiscIncomeAccounts.EnableHeadersVisualStyles = false;
            this.dgvDefaultMiscIncomeAccounts.Executing = false;
            this.dgvDefaultMiscIncomeAccounts.IgnoreDoubleClickView = false;
            this.dgvDefaultMiscIncomeAccounts.Location = new System.Drawing.Point(486, 144);
            this.dgvDefaultMiscIncomeAccounts.MultiSelect = false;
            this.dgvDefaultMiscIncomeAccounts.Name = "dgvDefaultMiscIncomeAccounts";
            this.dgvDefaultMiscIncomeAccounts.Paging = null;
            this.dgvDefaultMiscIncomeAccounts.ReadOnly = true;
            this.dgvDefaultMiscIncomeAccounts.RowHeadersVisible = false;
            this.dgvDefaultMiscIncomeAccounts.RowTemplate.Height = 28;
            this.dgvDefaultMiscIncomeAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDefaultMiscIncomeAccounts.Size = new System.Drawing.Size(404, 90);
            this.dgvDefaultMiscIncomeAccounts.TabIndex = 2;
            // 
            // colCurrency_12
            // 
            this.colCurrency_12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCurrency_12.FillWeight = 25F;
            this.colCurrency_12.HeaderText = "រូបិយបណ្ណ";
            this.colCurrency_12.Name = "colCurrency_12";
            this.colCurrency_12.ReadOnly = true;
            this.colCurrency_12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCurrencyId_12
            // 
            this.colCurrencyId_12.HeaderText = "CurrencyId";
            this.colCurrencyId_12.Name = "colCurrencyId_12";
            this.colCurrencyId_12.ReadOnly = true;
            this.colCurrencyId_12.Visible = false;
            // 
            // colAccountItemId_12
            // 
            this.colAccountItemId_12.HeaderText = "AccountItemId";
            this.colAccountItemId_12.Name = "colAccountItemId_12";
            this.colAccountItemId_12.ReadOnly = true;
            this.colAccountItemId_12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAccountItemId_12.Visible = false;
            // 
            // colAccountItem_12
            // 
            this.colAccountItem_12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem_12.Choose = null;
            this.colAccountItem_12.CustomSearchForm = null;
            this.colAccountItem_12.DataSourceFn = null;
            this.colAccountItem_12.ExtDataSourceFn = null;
            this.colAccountItem_12.ExtSearchParamFn = null;
            this.colAccountItem_12.FillWeight = 75F;
            this.colAccountItem_12.HeaderText = "គណនី";
            this.colAccountItem_12.Name = "colAccountItem_12";
            this.colAccountItem_12.ReadOnly = true;
            this.colAccountItem_12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem_12.SearchParamFn = null;
            this.colAccountItem_12.ShowAll = false;
            this.colAccountItem_12.TextAll = null;
            // 
            // lblDefaultConnectionFee
            // 
            this.lblDefaultConnectionFee.AutoSize = true;
            this.lblDefaultConnectionFee.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.lblDefaultConnectionFee.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblDefaultConnectionFee.Location = new System.Drawing.Point(482, 239);
            this.lblDefaultConnectionFee.Name = "lblDefaultConnectionFee";
            this.lblDefaultConnectionFee.Required = true;
            this.lblDefaultConnectionFee.Size = new System.Drawing.Size(64, 19);
            this.lblDefaultConnectionFee.TabIndex = 65;
            this.lblDefaultConnectionFee.Text = "ថ្លៃភ្ជាប់ចរន្ត";
            // 
            // dgvDefaultConnectionFeeAcc
            // 
            this.dgvDefaultConnectionFeeAcc.AllowEnterToNextCell = false;
            this.dgvDefaultConnectionFeeAcc.AllowRowNotFound = true;
            this.dgvDefaultConnectionFeeAcc.AllowRowNumber = false;
            this.dgvDefaultConnectionFeeAcc.AllowUserToAddRows = false;
            this.dgvDefaultConnectionFeeAcc.AllowUserToDeleteRows = false;
            this.dgvDefaultConnectionFeeAcc.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDefaultConnectionFeeAcc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDefaultConnectionFeeAcc.BackgroundColor = System.Drawing.Color.White;
            this.dgvDefaultConnectionFeeAcc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDefaultConnectionFeeAcc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDefaultConnectionFeeAcc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDefaultConnectionFeeAcc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConnectionFeeCurrencyId,
            this.colCurrency_11,
            this.colConnectionFeeAccountId,
            this.colAccountItem_11});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDefaultConnectionFeeAcc.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDefaultConnectionFeeAcc.EnableHeadersVisualStyles = false;
            this.dgvDefaultConnectionFeeAcc.Executing = false;
            this.dgvDefaultConnectionFeeAcc.IgnoreDoubleClickView = false;
            this.dgvDefaultConnectionFeeAcc.Location = new System.Drawing.Point(486, 261);
            this.dgvDefaultConnectionFeeAcc.MultiSelect = false;
            this.dgvDefaultConnectionFeeAcc.Name = "dgvDefaultConnectionFeeAcc";
            this.dgvDefaultConnectionFeeAcc.Paging = null;
            this.dgvDefaultConnectionFeeAcc.ReadOnly = true;
            this.dgvDefaultConnectionFeeAcc.RowHeadersVisible = false;
            this.dgvDefaultConnectionFeeAcc.RowTemplate.Height = 28;
            this.dgvDefaultConnectionFeeAcc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDefaultConnectionFeeAcc.Size = new System.Drawing.Size(404, 90);
            this.dgvDefaultConnectionFeeAcc.TabIndex = 4;
            // 
            // colCurrency_11
            // 
            this.colCurrency_11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCurrency_11.FillWeight = 25F;
            this.colCurrency_11.HeaderText = "រូបិយបណ្ណ";
            this.colCurrency_11.Name = "colCurrency_11";
            this.colCurrency_11.ReadOnly = true;
            this.colCurrency_11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colConnectionFeeCurrencyId
            // 
            this.colConnectionFeeCurrencyId.HeaderText = "CurrencyId";
            this.colConnectionFeeCurrencyId.Name = "colConnectionFeeCurrencyId";
            this.colConnectionFeeCurrencyId.ReadOnly = true;
            this.colConnectionFeeCurrencyId.Visible = false;
            // 
            // colConnectionFeeAccountId
            // 
            this.colConnectionFeeAccountId.HeaderText = "AccountItemId";
            this.colConnectionFeeAccountId.Name = "colConnectionFeeAccountId";
            this.colConnectionFeeAccountId.ReadOnly = true;
            this.colConnectionFeeAccountId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colConnectionFeeAccountId.Visible = false;
            // 
            // colAccountItem_11
            // 
            this.colAccountItem_11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem_11.Choose = null;
            this.colAccountItem_11.CustomSearchForm = null;
            this.colAccountItem_11.DataSourceFn = null;
            this.colAccountItem_11.ExtDataSourceFn = null;
            this.colAccountItem_11.ExtSearchParamFn = null;
            this.colAccountItem_11.FillWeight = 75F;
            this.colAccountItem_11.HeaderText = "គណនី";
            this.colAccountItem_11.Name = "colAccountItem_11";
            this.colAccountItem_11.ReadOnly = true;
            this.colAccountItem_11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem_11.SearchParamFn = null;
            this.colAccountItem_11.ShowAll = false;
            this.colAccountItem_11.TextAll = null;
            // 
            // lblDefaultBondAccount
            // 
            this.lblDefaultBondAccount.AutoSize = true;
            this.lblDefaultBondAccount.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.lblDefaultBondAccount.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblDefaultBondAccount.Location = new System.Drawing.Point(19, 239);
            this.lblDefaultBondAccount.Name = "lblDefaultBondAccount";
            this.lblDefaultBondAccount.Required = true;
            this.lblDefaultBondAccount.Size = new System.Drawing.Size(85, 19);
            this.lblDefaultBondAccount.TabIndex = 63;
            this.lblDefaultBondAccount.Text = "គណនីប្រាក់កក់";
            // 
            // dgvDefaultBntAcc
            // 
            this.dgvDefaultBntAcc.AllowEnterToNextCell = false;
            this.dgvDefaultBntAcc.AllowRowNotFound = true;
            this.dgvDefaultBntAcc.AllowRowNumber = false;
            this.dgvDefaultBntAcc.AllowUserToAddRows = false;
            this.dgvDefaultBntAcc.AllowUserToDeleteRows = false;
            this.dgvDefaultBntAcc.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDefaultBntAcc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDefaultBntAcc.BackgroundColor = System.Drawing.Color.White;
            this.dgvDefaultBntAcc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDefaultBntAcc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDefaultBntAcc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDefaultBntAcc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBondCurrencyId,
            this.colCurrency_10,
            this.colBondAccountItemId,
            this.colAccountItem_10});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDefaultBntAcc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDefaultBntAcc.EnableHeadersVisualStyles = false;
            this.dgvDefaultBntAcc.Executing = false;
            this.dgvDefaultBntAcc.IgnoreDoubleClickView = false;
            this.dgvDefaultBntAcc.Location = new System.Drawing.Point(23, 261);
            this.dgvDefaultBntAcc.MultiSelect = false;
            this.dgvDefaultBntAcc.Name = "dgvDefaultBntAcc";
            this.dgvDefaultBntAcc.Paging = null;
            this.dgvDefaultBntAcc.ReadOnly = true;
            this.dgvDefaultBntAcc.RowHeadersVisible = false;
            this.dgvDefaultBntAcc.RowTemplate.Height = 28;
            this.dgvDefaultBntAcc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDefaultBntAcc.Size = new System.Drawing.Size(404, 90);
            this.dgvDefaultBntAcc.TabIndex = 3;
            // 
            // colCurrency_10
            // 
            this.colCurrency_10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCurrency_10.FillWeight = 25F;
            this.colCurrency_10.HeaderText = "រូបិយបណ្ណ";
            this.colCurrency_10.Name = "colCurrency_10";
            this.colCurrency_10.ReadOnly = true;
            this.colCurrency_10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBondCurrencyId
            // 
            this.colBondCurrencyId.HeaderText = "CurrencyId";
            this.colBondCurrencyId.Name = "colBondCurrencyId";
            this.colBondCurrencyId.ReadOnly = true;
            this.colBondCurrencyId.Visible = false;
            // 
            // colBondAccountItemId
            // 
            this.colBondAccountItemId.HeaderText = "AccountItemId";
            this.colBondAccountItemId.Name = "colBondAccountItemId";
            this.colBondAccountItemId.ReadOnly = true;
            this.colBondAccountItemId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBondAccountItemId.Visible = false;
            // 
            // colAccountItem_10
            // 
            this.colAccountItem_10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem_10.Choose = null;
            this.colAccountItem_10.CustomSearchForm = null;
            this.colAccountItem_10.DataSourceFn = null;
            this.colAccountItem_10.ExtDataSourceFn = null;
            this.colAccountItem_10.ExtSearchParamFn = null;
            this.colAccountItem_10.FillWeight = 75F;
            this.colAccountItem_10.HeaderText = "គណនី";
            this.colAccountItem_10.Name = "colAccountItem_10";
            this.colAccountItem_10.ReadOnly = true;
            this.colAccountItem_10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem_10.SearchParamFn = null;
            this.colAccountItem_10.ShowAll = false;
            this.colAccountItem_10.TextAll = null;
            // 
            // lblRoundingAccounts
            // 
            this.lblRoundingAccounts.AutoSize = true;
            this.lblRoundingAccounts.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.lblRoundingAccounts.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblRoundingAccounts.Location = new System.Drawing.Point(19, 123);
            this.lblRoundingAccounts.Name = "lblRoundingAccounts";
            this.lblRoundingAccounts.Required = true;
            this.lblRoundingAccounts.Size = new System.Drawing.Size(69, 19);
            this.lblRoundingAccounts.TabIndex = 59;
            this.lblRoundingAccounts.Text = "គណនីបង្គត់";
            // 
            // flInstallationAction
            // 
            this.flInstallationAction.AutoSize = true;
            this.flInstallationAction.Controls.Add(this.btnRemove);
            this.flInstallationAction.Controls.Add(this.btnAdd);
            this.flInstallationAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flInstallationAction.Location = new System.Drawing.Point(826, -2);
            this.flInstallationAction.Margin = new System.Windows.Forms.Padding(0);
            this.flInstallationAction.Name = "flInstallationAction";
            this.flInstallationAction.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.flInstallationAction.Size = new System.Drawing.Size(69, 23);
            this.flInstallationAction.TabIndex = 5;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.AutoSize = true;
            this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(40, 2);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 19);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(3, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // lblInvoiceFooterAccouts
            // 
            this.lblInvoiceFooterAccouts.AutoSize = true;
            this.lblInvoiceFooterAccouts.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.lblInvoiceFooterAccouts.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblInvoiceFooterAccouts.Location = new System.Drawing.Point(482, 2);
            this.lblInvoiceFooterAccouts.Name = "lblInvoiceFooterAccouts";
            this.lblInvoiceFooterAccouts.Required = true;
            this.lblInvoiceFooterAccouts.Size = new System.Drawing.Size(240, 19);
            this.lblInvoiceFooterAccouts.TabIndex = 57;
            this.lblInvoiceFooterAccouts.Text = "គណនីបង្ហាញក្រោមបង្អស់ (ក្នុងវិក្កយបត្រអគ្គិសនី)";
            // 
            // dgvIFAccountItem
            // 
            this.dgvIFAccountItem.AllowEnterToNextCell = false;
            this.dgvIFAccountItem.AllowRowNotFound = true;
            this.dgvIFAccountItem.AllowRowNumber = false;
            this.dgvIFAccountItem.AllowUserToAddRows = false;
            this.dgvIFAccountItem.AllowUserToDeleteRows = false;
            this.dgvIFAccountItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvIFAccountItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvIFAccountItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvIFAccountItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvIFAccountItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvIFAccountItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIFAccountItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInvoiceFooterAccountItemId,
            this.colAccountItem_2});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvIFAccountItem.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvIFAccountItem.EnableHeadersVisualStyles = false;
            this.dgvIFAccountItem.Executing = false;
            this.dgvIFAccountItem.IgnoreDoubleClickView = false;
            this.dgvIFAccountItem.Location = new System.Drawing.Point(486, 24);
            this.dgvIFAccountItem.MultiSelect = false;
            this.dgvIFAccountItem.Name = "dgvIFAccountItem";
            this.dgvIFAccountItem.Paging = null;
            this.dgvIFAccountItem.ReadOnly = true;
            this.dgvIFAccountItem.RowHeadersVisible = false;
            this.dgvIFAccountItem.RowTemplate.Height = 28;
            this.dgvIFAccountItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIFAccountItem.Size = new System.Drawing.Size(404, 90);
            this.dgvIFAccountItem.TabIndex = 0;
            // 
            // colInvoiceFooterAccountItemId
            // 
            this.colInvoiceFooterAccountItemId.HeaderText = "AccountItemId";
            this.colInvoiceFooterAccountItemId.Name = "colInvoiceFooterAccountItemId";
            this.colInvoiceFooterAccountItemId.ReadOnly = true;
            this.colInvoiceFooterAccountItemId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInvoiceFooterAccountItemId.Visible = false;
            // 
            // colAccountItem_2
            // 
            this.colAccountItem_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem_2.Choose = null;
            this.colAccountItem_2.CustomSearchForm = null;
            this.colAccountItem_2.DataSourceFn = null;
            this.colAccountItem_2.ExtDataSourceFn = null;
            this.colAccountItem_2.ExtSearchParamFn = null;
            this.colAccountItem_2.HeaderText = "គណនី";
            this.colAccountItem_2.Name = "colAccountItem_2";
            this.colAccountItem_2.ReadOnly = true;
            this.colAccountItem_2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem_2.SearchParamFn = null;
            this.colAccountItem_2.ShowAll = false;
            this.colAccountItem_2.TextAll = null;
            // 
            // lblCollectionLedgers
            // 
            this.lblCollectionLedgers.AutoSize = true;
            this.lblCollectionLedgers.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.lblCollectionLedgers.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblCollectionLedgers.Location = new System.Drawing.Point(20, 359);
            this.lblCollectionLedgers.Name = "lblCollectionLedgers";
            this.lblCollectionLedgers.Required = true;
            this.lblCollectionLedgers.Size = new System.Drawing.Size(156, 19);
            this.lblCollectionLedgers.TabIndex = 55;
            this.lblCollectionLedgers.Text = "សៀវភៅធំបង់ប្រាក់ឆ្លងក្រុមហ៊ុន";
            // 
            // dgvCollection
            // 
            this.dgvCollection.AllowEnterToNextCell = false;
            this.dgvCollection.AllowRowNotFound = true;
            this.dgvCollection.AllowRowNumber = false;
            this.dgvCollection.AllowUserToAddRows = false;
            this.dgvCollection.AllowUserToDeleteRows = false;
            this.dgvCollection.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCollection.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvCollection.BackgroundColor = System.Drawing.Color.White;
            this.dgvCollection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCollection.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCollection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCollection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCollectionType,
            this.colCollectionType_1,
            this.colCurrencyNameCollection,
            this.colCurrId,
            this.colLedgerId,
            this.colLedger});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCollection.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCollection.EnableHeadersVisualStyles = false;
            this.dgvCollection.Executing = false;
            this.dgvCollection.IgnoreDoubleClickView = false;
            this.dgvCollection.Location = new System.Drawing.Point(23, 380);
            this.dgvCollection.MultiSelect = false;
            this.dgvCollection.Name = "dgvCollection";
            this.dgvCollection.Paging = null;
            this.dgvCollection.ReadOnly = true;
            this.dgvCollection.RowHeadersVisible = false;
            this.dgvCollection.RowTemplate.Height = 28;
            this.dgvCollection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCollection.Size = new System.Drawing.Size(867, 178);
            this.dgvCollection.TabIndex = 5;
            // 
            // colCollectionType
            // 
            this.colCollectionType.HeaderText = "Type";
            this.colCollectionType.Name = "colCollectionType";
            this.colCollectionType.ReadOnly = true;
            this.colCollectionType.Visible = false;
            // 
            // colCollectionType_1
            // 
            this.colCollectionType_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCollectionType_1.FillWeight = 40F;
            this.colCollectionType_1.HeaderText = "ប្រភេទ";
            this.colCollectionType_1.Name = "colCollectionType_1";
            this.colCollectionType_1.ReadOnly = true;
            this.colCollectionType_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCurrencyNameCollection
            // 
            this.colCurrencyNameCollection.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCurrencyNameCollection.CellTemplate = new Zentalia.Company.Helpers.ListGridComboBoxHandler.DataGridViewLedgerComboBoxCell();
            this.colCurrencyNameCollection.FillWeight = 25F;
            this.colCurrencyNameCollection.HeaderText = "រូបិយបណ្ណ";
            this.colCurrencyNameCollection.Name = "colCurrencyNameCollection";
            this.colCurrencyNameCollection.ReadOnly = true;
            this.colCurrencyNameCollection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrencyNameCollection.Width = 64;
            // 
            // colCurrId
            // 
            this.colCurrId.HeaderText = "CurrencyId";
            this.colCurrId.Name = "colCurrId";
            this.colCurrId.ReadOnly = true;
            this.colCurrId.Visible = false;
            // 
            // colLedgerId
            // 
            this.colLedgerId.HeaderText = "AccountItemId";
            this.colLedgerId.Name = "colLedgerId";
            this.colLedgerId.ReadOnly = true;
            this.colLedgerId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLedgerId.Visible = false;
            // 
            // colLedger
            // 
            this.colLedger.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLedger.Choose = null;
            this.colLedger.CustomSearchForm = null;
            this.colLedger.DataSourceFn = null;
            this.colLedger.ExtDataSourceFn = null;
            this.colLedger.ExtSearchParamFn = null;
            this.colLedger.FillWeight = 60F;
            this.colLedger.HeaderText = "គណនី";
            this.colLedger.Name = "colLedger";
            this.colLedger.ReadOnly = true;
            this.colLedger.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLedger.SearchParamFn = null;
            this.colLedger.ShowAll = false;
            this.colLedger.TextAll = null;
            // 
            // dgvFinalRoundAccounts
            // 
            this.dgvFinalRoundAccounts.AllowEnterToNextCell = false;
            this.dgvFinalRoundAccounts.AllowRowNotFound = true;
            this.dgvFinalRoundAccounts.AllowRowNumber = false;
            this.dgvFinalRoundAccounts.AllowUserToAddRows = false;
            this.dgvFinalRoundAccounts.AllowUserToDeleteRows = false;
            this.dgvFinalRoundAccounts.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvFinalRoundAccounts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvFinalRoundAccounts.BackgroundColor = System.Drawing.Color.White;
            this.dgvFinalRoundAccounts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFinalRoundAccounts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFinalRoundAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFinalRoundAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCurrencyId,
            this.colAccountItemId,
            this.colCurrency,
            this.colAccountItem});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFinalRoundAccounts.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvFinalRoundAccounts.EnableHeadersVisualStyles = false;
            this.dgvFinalRoundAccounts.Executing = false;
            this.dgvFinalRoundAccounts.IgnoreDoubleClickView = false;
            this.dgvFinalRoundAccounts.Location = new System.Drawing.Point(23, 144);
            this.dgvFinalRoundAccounts.MultiSelect = false;
            this.dgvFinalRoundAccounts.Name = "dgvFinalRoundAccounts";
            this.dgvFinalRoundAccounts.Paging = null;
            this.dgvFinalRoundAccounts.ReadOnly = true;
            this.dgvFinalRoundAccounts.RowHeadersVisible = false;
            this.dgvFinalRoundAccounts.RowTemplate.Height = 28;
            this.dgvFinalRoundAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFinalRoundAccounts.Size = new System.Drawing.Size(404, 90);
            this.dgvFinalRoundAccounts.TabIndex = 1;
            // 
            // colCurrency
            // 
            this.colCurrency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCurrency.FillWeight = 25F;
            this.colCurrency.HeaderText = "រូបិយបណ្ណ";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.HeaderText = "CurrencyId";
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.Visible = false;
            // 
            // colAccountItemId
            // 
            this.colAccountItemId.HeaderText = "AccountItemId";
            this.colAccountItemId.Name = "colAccountItemId";
            this.colAccountItemId.ReadOnly = true;
            this.colAccountItemId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAccountItemId.Visible = false;
            // 
            // colAccountItem
            // 
            this.colAccountItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem.Choose = null;
            this.colAccountItem.CustomSearchForm = null;
            this.colAccountItem.DataSourceFn = null;
            this.colAccountItem.ExtDataSourceFn = null;
            this.colAccountItem.ExtSearchParamFn = null;
            this.colAccountItem.FillWeight = 75F;
            this.colAccountItem.HeaderText = "គណនី";
            this.colAccountItem.Name = "colAccountItem";
            this.colAccountItem.ReadOnly = true;
            this.colAccountItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem.SearchParamFn = null;
            this.colAccountItem.ShowAll = false;
            this.colAccountItem.TextAll = null;
            // 
            // cboFinalRounding
            // 
            this.cboFinalRounding.BackColor = System.Drawing.Color.White;
            this.cboFinalRounding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFinalRounding.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.cboFinalRounding.Location = new System.Drawing.Point(207, 55);
            this.cboFinalRounding.Margin = new System.Windows.Forms.Padding(2);
            this.cboFinalRounding.Name = "cboFinalRounding";
            this.cboFinalRounding.Size = new System.Drawing.Size(220, 27);
            this.cboFinalRounding.TabIndex = 1;
            // 
            // lblFinalRounding
            // 
            this.lblFinalRounding.AutoSize = true;
            this.lblFinalRounding.Location = new System.Drawing.Point(19, 59);
            this.lblFinalRounding.Margin = new System.Windows.Forms.Padding(2);
            this.lblFinalRounding.Name = "lblFinalRounding";
            this.lblFinalRounding.Required = true;
            this.lblFinalRounding.Size = new System.Drawing.Size(108, 19);
            this.lblFinalRounding.TabIndex = 50;
            this.lblFinalRounding.Text = "បង្គត់វិក្កយបត្របញ្ចប់";
            // 
            // cboDecimalTriming
            // 
            this.cboDecimalTriming.BackColor = System.Drawing.Color.White;
            this.cboDecimalTriming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDecimalTriming.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.cboDecimalTriming.Location = new System.Drawing.Point(207, 24);
            this.cboDecimalTriming.Margin = new System.Windows.Forms.Padding(2);
            this.cboDecimalTriming.Name = "cboDecimalTriming";
            this.cboDecimalTriming.Size = new System.Drawing.Size(220, 27);
            this.cboDecimalTriming.TabIndex = 0;
            // 
            // lblDecimalTrimming
            // 
            this.lblDecimalTrimming.AutoSize = true;
            this.lblDecimalTrimming.Location = new System.Drawing.Point(19, 28);
            this.lblDecimalTrimming.Margin = new System.Windows.Forms.Padding(2);
            this.lblDecimalTrimming.Name = "lblDecimalTrimming";
            this.lblDecimalTrimming.Required = true;
            this.lblDecimalTrimming.Size = new System.Drawing.Size(52, 19);
            this.lblDecimalTrimming.TabIndex = 49;
            this.lblDecimalTrimming.Text = "ការបង្គត់";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 607);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 1;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(778, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(701, 3);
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
            this.btnSave.Location = new System.Drawing.Point(597, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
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
            // phoneToolTip
            // 
            this.phoneToolTip.IsBalloon = true;
            this.phoneToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // emailToolTip
            // 
            this.emailToolTip.IsBalloon = true;
            this.emailToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // QRCodeToolTip
            // 
            this.QRCodeToolTip.IsBalloon = true;
            this.QRCodeToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // ReceiptQRCodeTip
            // 
            this.ReceiptQRCodeTip.IsBalloon = true;
            this.ReceiptQRCodeTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // backgroundInvoiceTip
            // 
            this.backgroundInvoiceTip.IsBalloon = true;
            this.backgroundInvoiceTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // backgroundInvoiceWarningTip
            // 
            this.backgroundInvoiceWarningTip.IsBalloon = true;
            this.backgroundInvoiceWarningTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // CompanyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(920, 665);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "CompanyDialog";
            this.Opacity = 0D;
            this.Text = "ក្រុមហ៊ុន";
            this.Load += new System.EventHandler(this.CompanyDialog_Load);
            this.container.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabCompanyInformation.ResumeLayout(false);
            this.tabCompanyInformation.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).EndInit();
            this.tabSetting.ResumeLayout(false);
            this.tabSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackgroundInvoiceWarning)).EndInit();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipBackgroundInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtySendPerday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsumerCodeLengthPaymentOffline)).EndInit();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipReceiptQRCode)).EndInit();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipQRCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalBillReverseableDay)).EndInit();
            this.tabAccountSetting.ResumeLayout(false);
            this.tabAccountSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultMiscIncomeAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultConnectionFeeAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultBntAcc)).EndInit();
            this.flInstallationAction.ResumeLayout(false);
            this.flInstallationAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIFAccountItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinalRoundAccounts)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
