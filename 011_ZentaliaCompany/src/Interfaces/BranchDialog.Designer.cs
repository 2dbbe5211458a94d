namespace Zentalia.Company.Interfaces
{
	partial class BranchDialog
	{
		private System.ComponentModel.IContainer components;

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
			Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchDialog));
			this.lblAddressText = new Zentalia.Component.ExLabel();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblName = new Zentalia.Component.ExLabel();
			this.lblCode = new Zentalia.Component.ExLabel();
			this.lblCompany = new Zentalia.Component.ExLabel();
			this.txtAddressText = new Zentalia.Component.ExAddressPicker();
			this.cboCompany = new Zentalia.Component.ExSearchCombo();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabBranchInformation = new System.Windows.Forms.TabPage();
			this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
			this.lblEmail = new Zentalia.Component.ExLabel();
			this.imgEmailTip = new System.Windows.Forms.PictureBox();
			this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
			this.lblPhone = new Zentalia.Component.ExLabel();
			this.imgTipPhone = new System.Windows.Forms.PictureBox();
			this.tabSetting = new System.Windows.Forms.TabPage();
			this.lblPeriodIgnoreMinimumCharge = new Zentalia.Component.ExLabel();
			this.txtPeriodIgnoreMinimumCharge = new System.Windows.Forms.NumericUpDown();
			this.txtCounterSessionExpireDays = new System.Windows.Forms.NumericUpDown();
			this.imgCounterExpireTip = new System.Windows.Forms.PictureBox();
			this.lblCounterSessionExpireDays = new Zentalia.Component.ExLabel();
			this.chkIsCopyFromLastBillingPlan = new System.Windows.Forms.CheckBox();
			this.lblAutoCreateXFeeder = new Zentalia.Component.ExLabel();
			this.txtAutoCreateFeeder = new System.Windows.Forms.NumericUpDown();
			this.lblPeriodFutureRunBill = new Zentalia.Component.ExLabel();
			this.txtPeriodFutureRunBill = new System.Windows.Forms.NumericUpDown();
			this.cboTransactionSequence = new Zentalia.Component.ExSearchCombo();
			this.lblTransactionSequence = new Zentalia.Component.ExLabel();
			this.cboDueDateRuleMiscInvoice = new Zentalia.Component.ExSearchCombo();
			this.cboDueDateRuleBondInvoice = new Zentalia.Component.ExSearchCombo();
			this.cboDueDateRuleCycleInvoice = new Zentalia.Component.ExSearchCombo();
			this.lblDueDateRuleCycleInvoice = new Zentalia.Component.ExLabel();
			this.cboMiscTransNo = new Zentalia.Component.ExSearchCombo();
			this.chkNotRequireInputActualAmountOnCloseCounterSession = new System.Windows.Forms.CheckBox();
			this.lblDefaultPeriodIgnoreBilling = new Zentalia.Component.ExLabel();
			this.txtDefaultPeriodIgnoreBilling = new System.Windows.Forms.NumericUpDown();
			this.chkAddInstallationImmediateAfterAddCustomer = new System.Windows.Forms.CheckBox();
			this.chkActivateRequiredBond = new System.Windows.Forms.CheckBox();
			this.lblInstallation = new Zentalia.Component.ExLabel();
			this.lblOtherSetting = new Zentalia.Component.ExLabel();
			this.lblSequence = new Zentalia.Component.ExLabel();
			this.lblDueDateRuleBondInvoice = new Zentalia.Component.ExLabel();
			this.lblPayment = new Zentalia.Component.ExLabel();
			this.chkDuplicateCounterCurrencyBySigleUser = new System.Windows.Forms.CheckBox();
			this.lblExpireDays = new Zentalia.Component.ExLabel();
			this.lblDueDateRuleMiscInvoice = new Zentalia.Component.ExLabel();
			this.cboFeedbackSequenceNumber = new Zentalia.Component.ExSearchCombo();
			this.cboPaymentPriority = new Zentalia.Component.ExSearchCombo();
			this.lblCaseNo = new Zentalia.Component.ExLabel();
			this.lblPaymentPriority = new Zentalia.Component.ExLabel();
			this.chkCountSessionCashNoteOnCloseCounterSession = new System.Windows.Forms.CheckBox();
			this.cboInvoiceNo = new Zentalia.Component.ExSearchCombo();
			this.cboCreditRule = new Zentalia.Component.ExSearchCombo();
			this.cboInstallation = new Zentalia.Component.ExSearchCombo();
			this.lblInstallationNo = new Zentalia.Component.ExLabel();
			this.lblCreditRule = new Zentalia.Component.ExLabel();
			this.cboReceiptNo = new Zentalia.Component.ExSearchCombo();
			this.lblReceiptNo = new Zentalia.Component.ExLabel();
			this.cboConsumer = new Zentalia.Component.ExSearchCombo();
			this.label8 = new Zentalia.Component.ExLabel();
			this.lblConsumerNo = new Zentalia.Component.ExLabel();
			this.lblInvoiceNo = new Zentalia.Component.ExLabel();
			this.cboCustomerCode = new Zentalia.Component.ExSearchCombo();
			this.lblCustomerNo = new Zentalia.Component.ExLabel();
			this.lblMiscIncomeTransNo = new Zentalia.Component.ExLabel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.exButtonLoading1 = new Zentalia.Component.ExButtonLoading();
			this.exButtonLoading2 = new Zentalia.Component.ExButtonLoading();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.exButtonLoading3 = new Zentalia.Component.ExButtonLoading();
			this.exPanel = new Zentalia.Component.Components.ExPanel();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnClose = new Zentalia.Component.ExButtonLoading();
			this.btnSave = new Zentalia.Component.ExButtonLoading();
			this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
			this.phoneToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.emailToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.counterExpireToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.container.SuspendLayout();
			this.tabMain.SuspendLayout();
			this.tabBranchInformation.SuspendLayout();
			this.flowLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).BeginInit();
			this.flowLayoutPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).BeginInit();
			this.tabSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPeriodIgnoreMinimumCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCounterSessionExpireDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCounterExpireTip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoCreateFeeder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPeriodFutureRunBill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefaultPeriodIgnoreBilling)).BeginInit();
			this.exPanel.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			this.flowLayoutPanel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// container
			// 
			this.container.Controls.Add(this.exPanel);
			this.container.Controls.Add(this.tabMain);
			this.container.Size = new System.Drawing.Size(920, 599);
			this.container.Text = "container";
			// 
			// lblAddressText
			// 
			this.lblAddressText.AutoSize = true;
			this.lblAddressText.BackColor = System.Drawing.Color.Transparent;
			this.lblAddressText.Location = new System.Drawing.Point(10, 108);
			this.lblAddressText.Margin = new System.Windows.Forms.Padding(2);
			this.lblAddressText.Name = "lblAddressText";
			this.lblAddressText.Required = true;
			this.lblAddressText.Size = new System.Drawing.Size(68, 19);
			this.lblAddressText.TabIndex = 8;
			this.lblAddressText.Text = "អាសយដ្ឋាន";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(187, 74);
			this.txtEmail.Margin = new System.Windows.Forms.Padding(2);
			this.txtEmail.MaxLength = 200;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(705, 27);
			this.txtEmail.TabIndex = 4;
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(692, 43);
			this.txtPhone.Margin = new System.Windows.Forms.Padding(2);
			this.txtPhone.MaxLength = 50;
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(200, 27);
			this.txtPhone.TabIndex = 3;
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(187, 43);
			this.txtCode.Margin = new System.Windows.Forms.Padding(2);
			this.txtCode.MaxLength = 50;
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(200, 27);
			this.txtCode.TabIndex = 1;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(692, 12);
			this.txtName.Margin = new System.Windows.Forms.Padding(2);
			this.txtName.MaxLength = 200;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(200, 27);
			this.txtName.TabIndex = 2;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.lblName.Location = new System.Drawing.Point(515, 16);
			this.lblName.Margin = new System.Windows.Forms.Padding(2);
			this.lblName.Name = "lblName";
			this.lblName.Required = true;
			this.lblName.Size = new System.Drawing.Size(43, 19);
			this.lblName.TabIndex = 12;
			this.lblName.Text = "ឈ្មោះ";
			// 
			// lblCode
			// 
			this.lblCode.AutoSize = true;
			this.lblCode.BackColor = System.Drawing.Color.Transparent;
			this.lblCode.Location = new System.Drawing.Point(10, 47);
			this.lblCode.Margin = new System.Windows.Forms.Padding(2);
			this.lblCode.Name = "lblCode";
			this.lblCode.Required = true;
			this.lblCode.Size = new System.Drawing.Size(52, 19);
			this.lblCode.TabIndex = 13;
			this.lblCode.Text = "លេខកូដ";
			// 
			// lblCompany
			// 
			this.lblCompany.AutoSize = true;
			this.lblCompany.Location = new System.Drawing.Point(10, 16);
			this.lblCompany.Margin = new System.Windows.Forms.Padding(2);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Required = true;
			this.lblCompany.Size = new System.Drawing.Size(52, 19);
			this.lblCompany.TabIndex = 15;
			this.lblCompany.Text = "ក្រុមហ៊ុន";
			// 
			// txtAddressText
			// 
			address1.Building = "";
			address1.Commune = null;
			address1.CreatedBy = "";
			address1.District = null;
			address1.Floor = "";
			address1.Group = "";
			address1.Id = ((long)(0));
			address1.IsTextAuto = true;
			address1.Latitute = new decimal(new int[] { 0, 0, 0, 0 });
			address1.LocationCode = "";
			address1.LongText = "";
			address1.Longtitute = new decimal(new int[] { 0, 0, 0, 0 });
			address1.Postal = "";
			address1.Province = null;
			address1.Room = "";
			address1.RowDate = new System.DateTime(2019, 7, 15, 18, 13, 43, 658);
			address1.ShortText = "";
			address1.Street = "";
			address1.Url = "";
			address1.Village = null;
			this.txtAddressText.Address = address1;
			this.txtAddressText.BackColor = System.Drawing.Color.White;
			this.txtAddressText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAddressText.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAddressText.Location = new System.Drawing.Point(187, 105);
			this.txtAddressText.LocationType = default(Zentalia.Component.LocationType);
			this.txtAddressText.Margin = new System.Windows.Forms.Padding(2);
			this.txtAddressText.Name = "txtAddressText";
			this.txtAddressText.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
			this.txtAddressText.ReadOnly = false;
			this.txtAddressText.Size = new System.Drawing.Size(705, 403);
			this.txtAddressText.TabIndex = 5;
			this.txtAddressText.TmpAddress = null;
			// 
			// cboCompany
			// 
			this.cboCompany.Choose = "";
			this.cboCompany.CustomSearchForm = null;
			this.cboCompany.DataSourceFn = null;
			this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCompany.ExtDataSourceFn = null;
			this.cboCompany.ExtSearchParamFn = null;
			this.cboCompany.FormattingEnabled = true;
			this.cboCompany.IsGirdViewColumn = false;
			this.cboCompany.LoadAll = true;
			this.cboCompany.Location = new System.Drawing.Point(187, 12);
			this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
			this.cboCompany.Name = "cboCompany";
			this.cboCompany.SearchParamFn = null;
			this.cboCompany.SelectedItems = null;
			this.cboCompany.SelectedObject = null;
			this.cboCompany.ShowAll = false;
			this.cboCompany.Size = new System.Drawing.Size(200, 27);
			this.cboCompany.TabIndex = 0;
			this.cboCompany.TextAll = "";
			// 
			// tabMain
			// 
			this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabMain.Controls.Add(this.tabBranchInformation);
			this.tabMain.Controls.Add(this.tabSetting);
			this.tabMain.Location = new System.Drawing.Point(0, -1);
			this.tabMain.Margin = new System.Windows.Forms.Padding(2);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(922, 563);
			this.tabMain.TabIndex = 1;
			// 
			// tabBranchInformation
			// 
			this.tabBranchInformation.Controls.Add(this.flowLayoutPanel6);
			this.tabBranchInformation.Controls.Add(this.lblCompany);
			this.tabBranchInformation.Controls.Add(this.flowLayoutPanel7);
			this.tabBranchInformation.Controls.Add(this.cboCompany);
			this.tabBranchInformation.Controls.Add(this.txtCode);
			this.tabBranchInformation.Controls.Add(this.txtName);
			this.tabBranchInformation.Controls.Add(this.lblName);
			this.tabBranchInformation.Controls.Add(this.txtPhone);
			this.tabBranchInformation.Controls.Add(this.lblCode);
			this.tabBranchInformation.Controls.Add(this.txtAddressText);
			this.tabBranchInformation.Controls.Add(this.txtEmail);
			this.tabBranchInformation.Controls.Add(this.lblAddressText);
			this.tabBranchInformation.Location = new System.Drawing.Point(4, 28);
			this.tabBranchInformation.Margin = new System.Windows.Forms.Padding(2);
			this.tabBranchInformation.Name = "tabBranchInformation";
			this.tabBranchInformation.Padding = new System.Windows.Forms.Padding(3);
			this.tabBranchInformation.Size = new System.Drawing.Size(914, 531);
			this.tabBranchInformation.TabIndex = 0;
			this.tabBranchInformation.Text = "ព័ត៌មានសាខា";
			this.tabBranchInformation.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel6
			// 
			this.flowLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel6.Controls.Add(this.lblEmail);
			this.flowLayoutPanel6.Controls.Add(this.imgEmailTip);
			this.flowLayoutPanel6.Location = new System.Drawing.Point(10, 78);
			this.flowLayoutPanel6.Name = "flowLayoutPanel6";
			this.flowLayoutPanel6.Size = new System.Drawing.Size(114, 19);
			this.flowLayoutPanel6.TabIndex = 328;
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
			// flowLayoutPanel7
			// 
			this.flowLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel7.Controls.Add(this.lblPhone);
			this.flowLayoutPanel7.Controls.Add(this.imgTipPhone);
			this.flowLayoutPanel7.Location = new System.Drawing.Point(515, 47);
			this.flowLayoutPanel7.Name = "flowLayoutPanel7";
			this.flowLayoutPanel7.Size = new System.Drawing.Size(114, 19);
			this.flowLayoutPanel7.TabIndex = 327;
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
			this.tabSetting.Controls.Add(this.lblPeriodIgnoreMinimumCharge);
			this.tabSetting.Controls.Add(this.txtPeriodIgnoreMinimumCharge);
			this.tabSetting.Controls.Add(this.txtCounterSessionExpireDays);
			this.tabSetting.Controls.Add(this.imgCounterExpireTip);
			this.tabSetting.Controls.Add(this.lblCounterSessionExpireDays);
			this.tabSetting.Controls.Add(this.chkIsCopyFromLastBillingPlan);
			this.tabSetting.Controls.Add(this.lblAutoCreateXFeeder);
			this.tabSetting.Controls.Add(this.txtAutoCreateFeeder);
			this.tabSetting.Controls.Add(this.lblPeriodFutureRunBill);
			this.tabSetting.Controls.Add(this.txtPeriodFutureRunBill);
			this.tabSetting.Controls.Add(this.cboTransactionSequence);
			this.tabSetting.Controls.Add(this.lblTransactionSequence);
			this.tabSetting.Controls.Add(this.cboDueDateRuleMiscInvoice);
			this.tabSetting.Controls.Add(this.cboDueDateRuleBondInvoice);
			this.tabSetting.Controls.Add(this.cboDueDateRuleCycleInvoice);
			this.tabSetting.Controls.Add(this.lblDueDateRuleCycleInvoice);
			this.tabSetting.Controls.Add(this.cboMiscTransNo);
			this.tabSetting.Controls.Add(this.chkNotRequireInputActualAmountOnCloseCounterSession);
			this.tabSetting.Controls.Add(this.lblDefaultPeriodIgnoreBilling);
			this.tabSetting.Controls.Add(this.txtDefaultPeriodIgnoreBilling);
			this.tabSetting.Controls.Add(this.chkAddInstallationImmediateAfterAddCustomer);
			this.tabSetting.Controls.Add(this.chkActivateRequiredBond);
			this.tabSetting.Controls.Add(this.lblInstallation);
			this.tabSetting.Controls.Add(this.lblOtherSetting);
			this.tabSetting.Controls.Add(this.lblSequence);
			this.tabSetting.Controls.Add(this.lblDueDateRuleBondInvoice);
			this.tabSetting.Controls.Add(this.lblPayment);
			this.tabSetting.Controls.Add(this.chkDuplicateCounterCurrencyBySigleUser);
			this.tabSetting.Controls.Add(this.lblExpireDays);
			this.tabSetting.Controls.Add(this.lblDueDateRuleMiscInvoice);
			this.tabSetting.Controls.Add(this.cboFeedbackSequenceNumber);
			this.tabSetting.Controls.Add(this.cboPaymentPriority);
			this.tabSetting.Controls.Add(this.lblCaseNo);
			this.tabSetting.Controls.Add(this.lblPaymentPriority);
			this.tabSetting.Controls.Add(this.chkCountSessionCashNoteOnCloseCounterSession);
			this.tabSetting.Controls.Add(this.cboInvoiceNo);
			this.tabSetting.Controls.Add(this.cboCreditRule);
			this.tabSetting.Controls.Add(this.cboInstallation);
			this.tabSetting.Controls.Add(this.lblInstallationNo);
			this.tabSetting.Controls.Add(this.lblCreditRule);
			this.tabSetting.Controls.Add(this.cboReceiptNo);
			this.tabSetting.Controls.Add(this.lblReceiptNo);
			this.tabSetting.Controls.Add(this.cboConsumer);
			this.tabSetting.Controls.Add(this.label8);
			this.tabSetting.Controls.Add(this.lblConsumerNo);
			this.tabSetting.Controls.Add(this.lblInvoiceNo);
			this.tabSetting.Controls.Add(this.cboCustomerCode);
			this.tabSetting.Controls.Add(this.lblCustomerNo);
			this.tabSetting.Controls.Add(this.lblMiscIncomeTransNo);
			this.tabSetting.Location = new System.Drawing.Point(4, 28);
			this.tabSetting.Name = "tabSetting";
			this.tabSetting.Padding = new System.Windows.Forms.Padding(3);
			this.tabSetting.Size = new System.Drawing.Size(914, 531);
			this.tabSetting.TabIndex = 1;
			this.tabSetting.Text = "ការកំណត់";
			this.tabSetting.UseVisualStyleBackColor = true;
			// 
			// lblPeriodIgnoreMinimumCharge
			// 
			this.lblPeriodIgnoreMinimumCharge.AutoSize = true;
			this.lblPeriodIgnoreMinimumCharge.Location = new System.Drawing.Point(502, 326);
			this.lblPeriodIgnoreMinimumCharge.Margin = new System.Windows.Forms.Padding(2);
			this.lblPeriodIgnoreMinimumCharge.Name = "lblPeriodIgnoreMinimumCharge";
			this.lblPeriodIgnoreMinimumCharge.Required = true;
			this.lblPeriodIgnoreMinimumCharge.Size = new System.Drawing.Size(188, 19);
			this.lblPeriodIgnoreMinimumCharge.TabIndex = 329;
			this.lblPeriodIgnoreMinimumCharge.Text = "ចំនួនថ្ងៃលើកលែងការគិតប្រាក់អប្បរមា";
			// 
			// txtPeriodIgnoreMinimumCharge
			// 
			this.txtPeriodIgnoreMinimumCharge.Location = new System.Drawing.Point(692, 322);
			this.txtPeriodIgnoreMinimumCharge.Margin = new System.Windows.Forms.Padding(2);
			this.txtPeriodIgnoreMinimumCharge.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.txtPeriodIgnoreMinimumCharge.Name = "txtPeriodIgnoreMinimumCharge";
			this.txtPeriodIgnoreMinimumCharge.Size = new System.Drawing.Size(200, 27);
			this.txtPeriodIgnoreMinimumCharge.TabIndex = 20;
			this.txtPeriodIgnoreMinimumCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtCounterSessionExpireDays
			// 
			this.txtCounterSessionExpireDays.Location = new System.Drawing.Point(187, 322);
			this.txtCounterSessionExpireDays.Margin = new System.Windows.Forms.Padding(2);
			this.txtCounterSessionExpireDays.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
			this.txtCounterSessionExpireDays.Name = "txtCounterSessionExpireDays";
			this.txtCounterSessionExpireDays.Size = new System.Drawing.Size(200, 27);
			this.txtCounterSessionExpireDays.TabIndex = 8;
			this.txtCounterSessionExpireDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCounterSessionExpireDays.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// imgCounterExpireTip
			// 
			this.imgCounterExpireTip.BackColor = System.Drawing.SystemColors.Window;
			this.imgCounterExpireTip.Image = ((System.Drawing.Image)(resources.GetObject("imgCounterExpireTip.Image")));
			this.imgCounterExpireTip.Location = new System.Drawing.Point(170, 327);
			this.imgCounterExpireTip.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.imgCounterExpireTip.Name = "imgCounterExpireTip";
			this.imgCounterExpireTip.Size = new System.Drawing.Size(16, 16);
			this.imgCounterExpireTip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgCounterExpireTip.TabIndex = 327;
			this.imgCounterExpireTip.TabStop = false;
			// 
			// lblCounterSessionExpireDays
			// 
			this.lblCounterSessionExpireDays.AutoSize = true;
			this.lblCounterSessionExpireDays.Location = new System.Drawing.Point(10, 326);
			this.lblCounterSessionExpireDays.Margin = new System.Windows.Forms.Padding(2);
			this.lblCounterSessionExpireDays.Name = "lblCounterSessionExpireDays";
			this.lblCounterSessionExpireDays.Required = true;
			this.lblCounterSessionExpireDays.Size = new System.Drawing.Size(161, 19);
			this.lblCounterSessionExpireDays.TabIndex = 106;
			this.lblCounterSessionExpireDays.Text = "ចំនួនថ្ងៃផុតកំណត់បញ្ជរបង់ប្រាក់";
			// 
			// chkIsCopyFromLastBillingPlan
			// 
			this.chkIsCopyFromLastBillingPlan.AutoSize = true;
			this.chkIsCopyFromLastBillingPlan.Location = new System.Drawing.Point(507, 357);
			this.chkIsCopyFromLastBillingPlan.Margin = new System.Windows.Forms.Padding(2);
			this.chkIsCopyFromLastBillingPlan.Name = "chkIsCopyFromLastBillingPlan";
			this.chkIsCopyFromLastBillingPlan.Size = new System.Drawing.Size(172, 23);
			this.chkIsCopyFromLastBillingPlan.TabIndex = 21;
			this.chkIsCopyFromLastBillingPlan.Text = "ចំលងថ្ងៃស្រង់ពីកាលវិភាគចាស់";
			this.chkIsCopyFromLastBillingPlan.UseVisualStyleBackColor = true;
			// 
			// lblAutoCreateXFeeder
			// 
			this.lblAutoCreateXFeeder.AutoSize = true;
			this.lblAutoCreateXFeeder.Location = new System.Drawing.Point(502, 295);
			this.lblAutoCreateXFeeder.Margin = new System.Windows.Forms.Padding(2);
			this.lblAutoCreateXFeeder.Name = "lblAutoCreateXFeeder";
			this.lblAutoCreateXFeeder.Required = true;
			this.lblAutoCreateXFeeder.Size = new System.Drawing.Size(148, 19);
			this.lblAutoCreateXFeeder.TabIndex = 20;
			this.lblAutoCreateXFeeder.Text = "ចំនួនទ្វាចរន្តពេលបង្កើតកាប៊ីន";
			// 
			// txtAutoCreateFeeder
			// 
			this.txtAutoCreateFeeder.Location = new System.Drawing.Point(692, 291);
			this.txtAutoCreateFeeder.Margin = new System.Windows.Forms.Padding(2);
			this.txtAutoCreateFeeder.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.txtAutoCreateFeeder.Name = "txtAutoCreateFeeder";
			this.txtAutoCreateFeeder.Size = new System.Drawing.Size(200, 27);
			this.txtAutoCreateFeeder.TabIndex = 19;
			this.txtAutoCreateFeeder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblPeriodFutureRunBill
			// 
			this.lblPeriodFutureRunBill.AutoSize = true;
			this.lblPeriodFutureRunBill.Location = new System.Drawing.Point(502, 171);
			this.lblPeriodFutureRunBill.Margin = new System.Windows.Forms.Padding(2);
			this.lblPeriodFutureRunBill.Name = "lblPeriodFutureRunBill";
			this.lblPeriodFutureRunBill.Required = true;
			this.lblPeriodFutureRunBill.Size = new System.Drawing.Size(146, 19);
			this.lblPeriodFutureRunBill.TabIndex = 102;
			this.lblPeriodFutureRunBill.Text = "រយះពេលអាចចេញវិក្កយបត្រ";
			// 
			// txtPeriodFutureRunBill
			// 
			this.txtPeriodFutureRunBill.Location = new System.Drawing.Point(692, 167);
			this.txtPeriodFutureRunBill.Margin = new System.Windows.Forms.Padding(2);
			this.txtPeriodFutureRunBill.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			this.txtPeriodFutureRunBill.Name = "txtPeriodFutureRunBill";
			this.txtPeriodFutureRunBill.Size = new System.Drawing.Size(200, 27);
			this.txtPeriodFutureRunBill.TabIndex = 16;
			this.txtPeriodFutureRunBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPeriodFutureRunBill.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// cboTransactionSequence
			// 
			this.cboTransactionSequence.BackColor = System.Drawing.Color.White;
			this.cboTransactionSequence.Choose = "";
			this.cboTransactionSequence.CustomSearchForm = null;
			this.cboTransactionSequence.DataSourceFn = null;
			this.cboTransactionSequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTransactionSequence.ExtDataSourceFn = null;
			this.cboTransactionSequence.ExtSearchParamFn = null;
			this.cboTransactionSequence.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTransactionSequence.IsGirdViewColumn = false;
			this.cboTransactionSequence.LoadAll = true;
			this.cboTransactionSequence.Location = new System.Drawing.Point(187, 229);
			this.cboTransactionSequence.Margin = new System.Windows.Forms.Padding(2);
			this.cboTransactionSequence.Name = "cboTransactionSequence";
			this.cboTransactionSequence.SearchParamFn = null;
			this.cboTransactionSequence.SelectedItems = null;
			this.cboTransactionSequence.SelectedObject = null;
			this.cboTransactionSequence.ShowAll = false;
			this.cboTransactionSequence.Size = new System.Drawing.Size(200, 27);
			this.cboTransactionSequence.TabIndex = 6;
			this.cboTransactionSequence.TextAll = "";
			// 
			// lblTransactionSequence
			// 
			this.lblTransactionSequence.AutoSize = true;
			this.lblTransactionSequence.Location = new System.Drawing.Point(10, 233);
			this.lblTransactionSequence.Margin = new System.Windows.Forms.Padding(2);
			this.lblTransactionSequence.Name = "lblTransactionSequence";
			this.lblTransactionSequence.Required = true;
			this.lblTransactionSequence.Size = new System.Drawing.Size(105, 19);
			this.lblTransactionSequence.TabIndex = 100;
			this.lblTransactionSequence.Text = "លេខប្រត្តិបត្តការណ៍";
			// 
			// cboDueDateRuleMiscInvoice
			// 
			this.cboDueDateRuleMiscInvoice.BackColor = System.Drawing.Color.White;
			this.cboDueDateRuleMiscInvoice.Choose = "";
			this.cboDueDateRuleMiscInvoice.CustomSearchForm = null;
			this.cboDueDateRuleMiscInvoice.DataSourceFn = null;
			this.cboDueDateRuleMiscInvoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDueDateRuleMiscInvoice.ExtDataSourceFn = null;
			this.cboDueDateRuleMiscInvoice.ExtSearchParamFn = null;
			this.cboDueDateRuleMiscInvoice.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboDueDateRuleMiscInvoice.IsGirdViewColumn = false;
			this.cboDueDateRuleMiscInvoice.LoadAll = true;
			this.cboDueDateRuleMiscInvoice.Location = new System.Drawing.Point(692, 105);
			this.cboDueDateRuleMiscInvoice.Margin = new System.Windows.Forms.Padding(2);
			this.cboDueDateRuleMiscInvoice.Name = "cboDueDateRuleMiscInvoice";
			this.cboDueDateRuleMiscInvoice.SearchParamFn = null;
			this.cboDueDateRuleMiscInvoice.SelectedItems = null;
			this.cboDueDateRuleMiscInvoice.SelectedObject = null;
			this.cboDueDateRuleMiscInvoice.ShowAll = false;
			this.cboDueDateRuleMiscInvoice.Size = new System.Drawing.Size(200, 27);
			this.cboDueDateRuleMiscInvoice.TabIndex = 14;
			this.cboDueDateRuleMiscInvoice.TextAll = "";
			// 
			// cboDueDateRuleBondInvoice
			// 
			this.cboDueDateRuleBondInvoice.BackColor = System.Drawing.Color.White;
			this.cboDueDateRuleBondInvoice.Choose = "";
			this.cboDueDateRuleBondInvoice.CustomSearchForm = null;
			this.cboDueDateRuleBondInvoice.DataSourceFn = null;
			this.cboDueDateRuleBondInvoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDueDateRuleBondInvoice.ExtDataSourceFn = null;
			this.cboDueDateRuleBondInvoice.ExtSearchParamFn = null;
			this.cboDueDateRuleBondInvoice.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboDueDateRuleBondInvoice.IsGirdViewColumn = false;
			this.cboDueDateRuleBondInvoice.LoadAll = true;
			this.cboDueDateRuleBondInvoice.Location = new System.Drawing.Point(692, 74);
			this.cboDueDateRuleBondInvoice.Margin = new System.Windows.Forms.Padding(2);
			this.cboDueDateRuleBondInvoice.Name = "cboDueDateRuleBondInvoice";
			this.cboDueDateRuleBondInvoice.SearchParamFn = null;
			this.cboDueDateRuleBondInvoice.SelectedItems = null;
			this.cboDueDateRuleBondInvoice.SelectedObject = null;
			this.cboDueDateRuleBondInvoice.ShowAll = false;
			this.cboDueDateRuleBondInvoice.Size = new System.Drawing.Size(200, 27);
			this.cboDueDateRuleBondInvoice.TabIndex = 13;
			this.cboDueDateRuleBondInvoice.TextAll = "";
			// 
			// cboDueDateRuleCycleInvoice
			// 
			this.cboDueDateRuleCycleInvoice.BackColor = System.Drawing.Color.White;
			this.cboDueDateRuleCycleInvoice.Choose = "";
			this.cboDueDateRuleCycleInvoice.CustomSearchForm = null;
			this.cboDueDateRuleCycleInvoice.DataSourceFn = null;
			this.cboDueDateRuleCycleInvoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDueDateRuleCycleInvoice.ExtDataSourceFn = null;
			this.cboDueDateRuleCycleInvoice.ExtSearchParamFn = null;
			this.cboDueDateRuleCycleInvoice.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboDueDateRuleCycleInvoice.IsGirdViewColumn = false;
			this.cboDueDateRuleCycleInvoice.LoadAll = true;
			this.cboDueDateRuleCycleInvoice.Location = new System.Drawing.Point(692, 43);
			this.cboDueDateRuleCycleInvoice.Margin = new System.Windows.Forms.Padding(2);
			this.cboDueDateRuleCycleInvoice.Name = "cboDueDateRuleCycleInvoice";
			this.cboDueDateRuleCycleInvoice.SearchParamFn = null;
			this.cboDueDateRuleCycleInvoice.SelectedItems = null;
			this.cboDueDateRuleCycleInvoice.SelectedObject = null;
			this.cboDueDateRuleCycleInvoice.ShowAll = false;
			this.cboDueDateRuleCycleInvoice.Size = new System.Drawing.Size(200, 27);
			this.cboDueDateRuleCycleInvoice.TabIndex = 12;
			this.cboDueDateRuleCycleInvoice.TextAll = "";
			// 
			// lblDueDateRuleCycleInvoice
			// 
			this.lblDueDateRuleCycleInvoice.AutoSize = true;
			this.lblDueDateRuleCycleInvoice.Location = new System.Drawing.Point(502, 47);
			this.lblDueDateRuleCycleInvoice.Margin = new System.Windows.Forms.Padding(2);
			this.lblDueDateRuleCycleInvoice.Name = "lblDueDateRuleCycleInvoice";
			this.lblDueDateRuleCycleInvoice.Required = true;
			this.lblDueDateRuleCycleInvoice.Size = new System.Drawing.Size(156, 19);
			this.lblDueDateRuleCycleInvoice.TabIndex = 96;
			this.lblDueDateRuleCycleInvoice.Text = "ថ្ងៃផុតកំណត់ វិក្កយបត្រអគ្គិសនី";
			// 
			// cboMiscTransNo
			// 
			this.cboMiscTransNo.BackColor = System.Drawing.Color.White;
			this.cboMiscTransNo.Choose = "";
			this.cboMiscTransNo.CustomSearchForm = null;
			this.cboMiscTransNo.DataSourceFn = null;
			this.cboMiscTransNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMiscTransNo.ExtDataSourceFn = null;
			this.cboMiscTransNo.ExtSearchParamFn = null;
			this.cboMiscTransNo.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboMiscTransNo.IsGirdViewColumn = false;
			this.cboMiscTransNo.LoadAll = true;
			this.cboMiscTransNo.Location = new System.Drawing.Point(187, 260);
			this.cboMiscTransNo.Margin = new System.Windows.Forms.Padding(2);
			this.cboMiscTransNo.Name = "cboMiscTransNo";
			this.cboMiscTransNo.SearchParamFn = null;
			this.cboMiscTransNo.SelectedItems = null;
			this.cboMiscTransNo.SelectedObject = null;
			this.cboMiscTransNo.ShowAll = false;
			this.cboMiscTransNo.Size = new System.Drawing.Size(200, 27);
			this.cboMiscTransNo.TabIndex = 7;
			this.cboMiscTransNo.TextAll = "";
			// 
			// chkNotRequireInputActualAmountOnCloseCounterSession
			// 
			this.chkNotRequireInputActualAmountOnCloseCounterSession.AutoSize = true;
			this.chkNotRequireInputActualAmountOnCloseCounterSession.Location = new System.Drawing.Point(12, 353);
			this.chkNotRequireInputActualAmountOnCloseCounterSession.Margin = new System.Windows.Forms.Padding(2);
			this.chkNotRequireInputActualAmountOnCloseCounterSession.Name = "chkNotRequireInputActualAmountOnCloseCounterSession";
			this.chkNotRequireInputActualAmountOnCloseCounterSession.Size = new System.Drawing.Size(192, 23);
			this.chkNotRequireInputActualAmountOnCloseCounterSession.TabIndex = 9;
			this.chkNotRequireInputActualAmountOnCloseCounterSession.Text = "បំពេញប្រាក់ជាក់ស្តែងពេលបិទបញ្ជរ";
			this.chkNotRequireInputActualAmountOnCloseCounterSession.UseVisualStyleBackColor = true;
			this.chkNotRequireInputActualAmountOnCloseCounterSession.CheckedChanged += new System.EventHandler(this.chkNotRequireInputActualAmountOnCloseCounterSession_CheckedChanged);
			// 
			// lblDefaultPeriodIgnoreBilling
			// 
			this.lblDefaultPeriodIgnoreBilling.AutoSize = true;
			this.lblDefaultPeriodIgnoreBilling.Location = new System.Drawing.Point(502, 140);
			this.lblDefaultPeriodIgnoreBilling.Margin = new System.Windows.Forms.Padding(2);
			this.lblDefaultPeriodIgnoreBilling.Name = "lblDefaultPeriodIgnoreBilling";
			this.lblDefaultPeriodIgnoreBilling.Required = true;
			this.lblDefaultPeriodIgnoreBilling.Size = new System.Drawing.Size(148, 19);
			this.lblDefaultPeriodIgnoreBilling.TabIndex = 87;
			this.lblDefaultPeriodIgnoreBilling.Text = "ចំនួនថ្ងៃដែរមិនចេញវិក្កយបត្រ";
			// 
			// txtDefaultPeriodIgnoreBilling
			// 
			this.txtDefaultPeriodIgnoreBilling.Location = new System.Drawing.Point(692, 136);
			this.txtDefaultPeriodIgnoreBilling.Margin = new System.Windows.Forms.Padding(2);
			this.txtDefaultPeriodIgnoreBilling.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			this.txtDefaultPeriodIgnoreBilling.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtDefaultPeriodIgnoreBilling.Name = "txtDefaultPeriodIgnoreBilling";
			this.txtDefaultPeriodIgnoreBilling.Size = new System.Drawing.Size(200, 27);
			this.txtDefaultPeriodIgnoreBilling.TabIndex = 15;
			this.txtDefaultPeriodIgnoreBilling.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtDefaultPeriodIgnoreBilling.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// chkAddInstallationImmediateAfterAddCustomer
			// 
			this.chkAddInstallationImmediateAfterAddCustomer.AutoSize = true;
			this.chkAddInstallationImmediateAfterAddCustomer.Location = new System.Drawing.Point(507, 414);
			this.chkAddInstallationImmediateAfterAddCustomer.Margin = new System.Windows.Forms.Padding(2);
			this.chkAddInstallationImmediateAfterAddCustomer.Name = "chkAddInstallationImmediateAfterAddCustomer";
			this.chkAddInstallationImmediateAfterAddCustomer.Size = new System.Drawing.Size(252, 23);
			this.chkAddInstallationImmediateAfterAddCustomer.TabIndex = 22;
			this.chkAddInstallationImmediateAfterAddCustomer.Text = "បង្កើតទីតាំងប្រើប្រាស់ចរន្តបន្ទាប់ពីបង្កើតអតិថិជន";
			this.chkAddInstallationImmediateAfterAddCustomer.UseVisualStyleBackColor = true;
			// 
			// chkActivateRequiredBond
			// 
			this.chkActivateRequiredBond.AutoSize = true;
			this.chkActivateRequiredBond.Location = new System.Drawing.Point(507, 441);
			this.chkActivateRequiredBond.Margin = new System.Windows.Forms.Padding(2);
			this.chkActivateRequiredBond.Name = "chkActivateRequiredBond";
			this.chkActivateRequiredBond.Size = new System.Drawing.Size(264, 23);
			this.chkActivateRequiredBond.TabIndex = 23;
			this.chkActivateRequiredBond.Text = "បញ្ចូលប្រាក់កក់មុនចាប់ផ្តើមប្រើទីតាំងប្រើប្រាស់ចរន្ត";
			this.chkActivateRequiredBond.UseVisualStyleBackColor = true;
			// 
			// lblInstallation
			// 
			this.lblInstallation.AutoSize = true;
			this.lblInstallation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInstallation.Location = new System.Drawing.Point(502, 388);
			this.lblInstallation.Name = "lblInstallation";
			this.lblInstallation.Required = false;
			this.lblInstallation.Size = new System.Drawing.Size(116, 19);
			this.lblInstallation.TabIndex = 85;
			this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
			// 
			// lblOtherSetting
			// 
			this.lblOtherSetting.AutoSize = true;
			this.lblOtherSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOtherSetting.Location = new System.Drawing.Point(502, 202);
			this.lblOtherSetting.Name = "lblOtherSetting";
			this.lblOtherSetting.Required = false;
			this.lblOtherSetting.Size = new System.Drawing.Size(103, 19);
			this.lblOtherSetting.TabIndex = 84;
			this.lblOtherSetting.Text = "ការកំណត់ផ្សេងៗ";
			// 
			// lblSequence
			// 
			this.lblSequence.AutoSize = true;
			this.lblSequence.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSequence.Location = new System.Drawing.Point(10, 16);
			this.lblSequence.Name = "lblSequence";
			this.lblSequence.Required = false;
			this.lblSequence.Size = new System.Drawing.Size(63, 19);
			this.lblSequence.TabIndex = 83;
			this.lblSequence.Text = "លេខរៀង";
			// 
			// lblDueDateRuleBondInvoice
			// 
			this.lblDueDateRuleBondInvoice.AutoSize = true;
			this.lblDueDateRuleBondInvoice.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblDueDateRuleBondInvoice.Location = new System.Drawing.Point(502, 78);
			this.lblDueDateRuleBondInvoice.Margin = new System.Windows.Forms.Padding(2);
			this.lblDueDateRuleBondInvoice.Name = "lblDueDateRuleBondInvoice";
			this.lblDueDateRuleBondInvoice.Required = true;
			this.lblDueDateRuleBondInvoice.Size = new System.Drawing.Size(163, 19);
			this.lblDueDateRuleBondInvoice.TabIndex = 70;
			this.lblDueDateRuleBondInvoice.Text = "ថ្ងៃផុតកំណត់  វិក្កយបត្រប្រាក់កក់";
			// 
			// lblPayment
			// 
			this.lblPayment.AutoSize = true;
			this.lblPayment.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayment.Location = new System.Drawing.Point(10, 295);
			this.lblPayment.Name = "lblPayment";
			this.lblPayment.Required = false;
			this.lblPayment.Size = new System.Drawing.Size(75, 19);
			this.lblPayment.TabIndex = 82;
			this.lblPayment.Text = "ការបង់ប្រាក់";
			// 
			// chkDuplicateCounterCurrencyBySigleUser
			// 
			this.chkDuplicateCounterCurrencyBySigleUser.AutoSize = true;
			this.chkDuplicateCounterCurrencyBySigleUser.Location = new System.Drawing.Point(12, 381);
			this.chkDuplicateCounterCurrencyBySigleUser.Margin = new System.Windows.Forms.Padding(2);
			this.chkDuplicateCounterCurrencyBySigleUser.Name = "chkDuplicateCounterCurrencyBySigleUser";
			this.chkDuplicateCounterCurrencyBySigleUser.Size = new System.Drawing.Size(210, 23);
			this.chkDuplicateCounterCurrencyBySigleUser.TabIndex = 10;
			this.chkDuplicateCounterCurrencyBySigleUser.Text = "បេឡាករអាចបើកបញ្ជររូបិយប័ណ្ណដូចគ្នា";
			this.chkDuplicateCounterCurrencyBySigleUser.UseVisualStyleBackColor = true;
			// 
			// lblExpireDays
			// 
			this.lblExpireDays.AutoSize = true;
			this.lblExpireDays.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExpireDays.Location = new System.Drawing.Point(502, 16);
			this.lblExpireDays.Name = "lblExpireDays";
			this.lblExpireDays.Required = false;
			this.lblExpireDays.Size = new System.Drawing.Size(107, 19);
			this.lblExpireDays.TabIndex = 81;
			this.lblExpireDays.Text = "ចំនួនថ្ងៃផុតកំណត់";
			// 
			// lblDueDateRuleMiscInvoice
			// 
			this.lblDueDateRuleMiscInvoice.AutoSize = true;
			this.lblDueDateRuleMiscInvoice.Location = new System.Drawing.Point(502, 109);
			this.lblDueDateRuleMiscInvoice.Margin = new System.Windows.Forms.Padding(2);
			this.lblDueDateRuleMiscInvoice.Name = "lblDueDateRuleMiscInvoice";
			this.lblDueDateRuleMiscInvoice.Required = true;
			this.lblDueDateRuleMiscInvoice.Size = new System.Drawing.Size(152, 19);
			this.lblDueDateRuleMiscInvoice.TabIndex = 74;
			this.lblDueDateRuleMiscInvoice.Text = "ថ្ងៃផុតកំណត់ វិក្កយបត្រផ្សេងៗ";
			// 
			// cboFeedbackSequenceNumber
			// 
			this.cboFeedbackSequenceNumber.BackColor = System.Drawing.Color.White;
			this.cboFeedbackSequenceNumber.Choose = "";
			this.cboFeedbackSequenceNumber.CustomSearchForm = null;
			this.cboFeedbackSequenceNumber.DataSourceFn = null;
			this.cboFeedbackSequenceNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFeedbackSequenceNumber.ExtDataSourceFn = null;
			this.cboFeedbackSequenceNumber.ExtSearchParamFn = null;
			this.cboFeedbackSequenceNumber.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboFeedbackSequenceNumber.IsGirdViewColumn = false;
			this.cboFeedbackSequenceNumber.LoadAll = true;
			this.cboFeedbackSequenceNumber.Location = new System.Drawing.Point(187, 198);
			this.cboFeedbackSequenceNumber.Margin = new System.Windows.Forms.Padding(2);
			this.cboFeedbackSequenceNumber.Name = "cboFeedbackSequenceNumber";
			this.cboFeedbackSequenceNumber.SearchParamFn = null;
			this.cboFeedbackSequenceNumber.SelectedItems = null;
			this.cboFeedbackSequenceNumber.SelectedObject = null;
			this.cboFeedbackSequenceNumber.ShowAll = false;
			this.cboFeedbackSequenceNumber.Size = new System.Drawing.Size(200, 27);
			this.cboFeedbackSequenceNumber.TabIndex = 5;
			this.cboFeedbackSequenceNumber.TextAll = "";
			// 
			// cboPaymentPriority
			// 
			this.cboPaymentPriority.BackColor = System.Drawing.Color.White;
			this.cboPaymentPriority.Choose = "";
			this.cboPaymentPriority.CustomSearchForm = null;
			this.cboPaymentPriority.DataSourceFn = null;
			this.cboPaymentPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPaymentPriority.ExtDataSourceFn = null;
			this.cboPaymentPriority.ExtSearchParamFn = null;
			this.cboPaymentPriority.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboPaymentPriority.IsGirdViewColumn = false;
			this.cboPaymentPriority.LoadAll = true;
			this.cboPaymentPriority.Location = new System.Drawing.Point(692, 229);
			this.cboPaymentPriority.Margin = new System.Windows.Forms.Padding(2);
			this.cboPaymentPriority.Name = "cboPaymentPriority";
			this.cboPaymentPriority.SearchParamFn = null;
			this.cboPaymentPriority.SelectedItems = null;
			this.cboPaymentPriority.SelectedObject = null;
			this.cboPaymentPriority.ShowAll = false;
			this.cboPaymentPriority.Size = new System.Drawing.Size(200, 27);
			this.cboPaymentPriority.TabIndex = 17;
			this.cboPaymentPriority.TextAll = "";
			// 
			// lblCaseNo
			// 
			this.lblCaseNo.AutoSize = true;
			this.lblCaseNo.Location = new System.Drawing.Point(10, 202);
			this.lblCaseNo.Margin = new System.Windows.Forms.Padding(2);
			this.lblCaseNo.Name = "lblCaseNo";
			this.lblCaseNo.Required = true;
			this.lblCaseNo.Size = new System.Drawing.Size(93, 19);
			this.lblCaseNo.TabIndex = 67;
			this.lblCaseNo.Text = "លេខមតិយោបល់";
			// 
			// lblPaymentPriority
			// 
			this.lblPaymentPriority.AutoSize = true;
			this.lblPaymentPriority.Location = new System.Drawing.Point(502, 233);
			this.lblPaymentPriority.Margin = new System.Windows.Forms.Padding(2);
			this.lblPaymentPriority.Name = "lblPaymentPriority";
			this.lblPaymentPriority.Required = true;
			this.lblPaymentPriority.Size = new System.Drawing.Size(80, 19);
			this.lblPaymentPriority.TabIndex = 80;
			this.lblPaymentPriority.Text = "អាទិភាពទូទាត់";
			// 
			// chkCountSessionCashNoteOnCloseCounterSession
			// 
			this.chkCountSessionCashNoteOnCloseCounterSession.AutoSize = true;
			this.chkCountSessionCashNoteOnCloseCounterSession.Location = new System.Drawing.Point(12, 408);
			this.chkCountSessionCashNoteOnCloseCounterSession.Margin = new System.Windows.Forms.Padding(2);
			this.chkCountSessionCashNoteOnCloseCounterSession.Name = "chkCountSessionCashNoteOnCloseCounterSession";
			this.chkCountSessionCashNoteOnCloseCounterSession.Size = new System.Drawing.Size(206, 23);
			this.chkCountSessionCashNoteOnCloseCounterSession.TabIndex = 11;
			this.chkCountSessionCashNoteOnCloseCounterSession.Text = "រាប់ក្រដាសប្រាក់ពេលបិទកេះដាក់ប្រាក់";
			this.chkCountSessionCashNoteOnCloseCounterSession.UseVisualStyleBackColor = true;
			// 
			// cboInvoiceNo
			// 
			this.cboInvoiceNo.Choose = "";
			this.cboInvoiceNo.CustomSearchForm = null;
			this.cboInvoiceNo.DataSourceFn = null;
			this.cboInvoiceNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInvoiceNo.ExtDataSourceFn = null;
			this.cboInvoiceNo.ExtSearchParamFn = null;
			this.cboInvoiceNo.FormattingEnabled = true;
			this.cboInvoiceNo.IsGirdViewColumn = false;
			this.cboInvoiceNo.LoadAll = true;
			this.cboInvoiceNo.Location = new System.Drawing.Point(187, 136);
			this.cboInvoiceNo.Margin = new System.Windows.Forms.Padding(2);
			this.cboInvoiceNo.Name = "cboInvoiceNo";
			this.cboInvoiceNo.SearchParamFn = null;
			this.cboInvoiceNo.SelectedItems = null;
			this.cboInvoiceNo.SelectedObject = null;
			this.cboInvoiceNo.ShowAll = false;
			this.cboInvoiceNo.Size = new System.Drawing.Size(200, 27);
			this.cboInvoiceNo.TabIndex = 3;
			this.cboInvoiceNo.TextAll = "";
			// 
			// cboCreditRule
			// 
			this.cboCreditRule.BackColor = System.Drawing.Color.White;
			this.cboCreditRule.Choose = "";
			this.cboCreditRule.CustomSearchForm = null;
			this.cboCreditRule.DataSourceFn = null;
			this.cboCreditRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCreditRule.ExtDataSourceFn = null;
			this.cboCreditRule.ExtSearchParamFn = null;
			this.cboCreditRule.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCreditRule.IsGirdViewColumn = false;
			this.cboCreditRule.LoadAll = true;
			this.cboCreditRule.Location = new System.Drawing.Point(692, 260);
			this.cboCreditRule.Margin = new System.Windows.Forms.Padding(2);
			this.cboCreditRule.Name = "cboCreditRule";
			this.cboCreditRule.SearchParamFn = null;
			this.cboCreditRule.SelectedItems = null;
			this.cboCreditRule.SelectedObject = null;
			this.cboCreditRule.ShowAll = false;
			this.cboCreditRule.Size = new System.Drawing.Size(200, 27);
			this.cboCreditRule.TabIndex = 18;
			this.cboCreditRule.TextAll = "";
			// 
			// cboInstallation
			// 
			this.cboInstallation.BackColor = System.Drawing.Color.White;
			this.cboInstallation.Choose = "";
			this.cboInstallation.CustomSearchForm = null;
			this.cboInstallation.DataSourceFn = null;
			this.cboInstallation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInstallation.ExtDataSourceFn = null;
			this.cboInstallation.ExtSearchParamFn = null;
			this.cboInstallation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboInstallation.IsGirdViewColumn = false;
			this.cboInstallation.LoadAll = true;
			this.cboInstallation.Location = new System.Drawing.Point(187, 105);
			this.cboInstallation.Margin = new System.Windows.Forms.Padding(2);
			this.cboInstallation.Name = "cboInstallation";
			this.cboInstallation.SearchParamFn = null;
			this.cboInstallation.SelectedItems = null;
			this.cboInstallation.SelectedObject = null;
			this.cboInstallation.ShowAll = false;
			this.cboInstallation.Size = new System.Drawing.Size(200, 27);
			this.cboInstallation.TabIndex = 2;
			this.cboInstallation.TextAll = "";
			// 
			// lblInstallationNo
			// 
			this.lblInstallationNo.AutoSize = true;
			this.lblInstallationNo.Location = new System.Drawing.Point(10, 109);
			this.lblInstallationNo.Margin = new System.Windows.Forms.Padding(2);
			this.lblInstallationNo.Name = "lblInstallationNo";
			this.lblInstallationNo.Required = true;
			this.lblInstallationNo.Size = new System.Drawing.Size(84, 19);
			this.lblInstallationNo.TabIndex = 56;
			this.lblInstallationNo.Text = "ទីតាំងប្រើប្រាស់";
			// 
			// lblCreditRule
			// 
			this.lblCreditRule.AutoSize = true;
			this.lblCreditRule.Location = new System.Drawing.Point(502, 264);
			this.lblCreditRule.Margin = new System.Windows.Forms.Padding(2);
			this.lblCreditRule.Name = "lblCreditRule";
			this.lblCreditRule.Required = true;
			this.lblCreditRule.Size = new System.Drawing.Size(169, 19);
			this.lblCreditRule.TabIndex = 78;
			this.lblCreditRule.Text = "លក្ខខណ្ឌផ្ដាច់ទីតាំងប្រើប្រាស់ចរន្ត";
			// 
			// cboReceiptNo
			// 
			this.cboReceiptNo.BackColor = System.Drawing.Color.White;
			this.cboReceiptNo.Choose = "";
			this.cboReceiptNo.CustomSearchForm = null;
			this.cboReceiptNo.DataSourceFn = null;
			this.cboReceiptNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReceiptNo.ExtDataSourceFn = null;
			this.cboReceiptNo.ExtSearchParamFn = null;
			this.cboReceiptNo.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboReceiptNo.IsGirdViewColumn = false;
			this.cboReceiptNo.LoadAll = true;
			this.cboReceiptNo.Location = new System.Drawing.Point(187, 167);
			this.cboReceiptNo.Margin = new System.Windows.Forms.Padding(2);
			this.cboReceiptNo.Name = "cboReceiptNo";
			this.cboReceiptNo.SearchParamFn = null;
			this.cboReceiptNo.SelectedItems = null;
			this.cboReceiptNo.SelectedObject = null;
			this.cboReceiptNo.ShowAll = false;
			this.cboReceiptNo.Size = new System.Drawing.Size(200, 27);
			this.cboReceiptNo.TabIndex = 4;
			this.cboReceiptNo.TextAll = "";
			// 
			// lblReceiptNo
			// 
			this.lblReceiptNo.AutoSize = true;
			this.lblReceiptNo.Location = new System.Drawing.Point(10, 171);
			this.lblReceiptNo.Margin = new System.Windows.Forms.Padding(2);
			this.lblReceiptNo.Name = "lblReceiptNo";
			this.lblReceiptNo.Required = true;
			this.lblReceiptNo.Size = new System.Drawing.Size(76, 19);
			this.lblReceiptNo.TabIndex = 48;
			this.lblReceiptNo.Text = "លេខបង្កាន់ដៃ";
			// 
			// cboConsumer
			// 
			this.cboConsumer.BackColor = System.Drawing.Color.White;
			this.cboConsumer.Choose = "";
			this.cboConsumer.CustomSearchForm = null;
			this.cboConsumer.DataSourceFn = null;
			this.cboConsumer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConsumer.ExtDataSourceFn = null;
			this.cboConsumer.ExtSearchParamFn = null;
			this.cboConsumer.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboConsumer.IsGirdViewColumn = false;
			this.cboConsumer.LoadAll = true;
			this.cboConsumer.Location = new System.Drawing.Point(187, 74);
			this.cboConsumer.Margin = new System.Windows.Forms.Padding(2);
			this.cboConsumer.Name = "cboConsumer";
			this.cboConsumer.SearchParamFn = null;
			this.cboConsumer.SelectedItems = null;
			this.cboConsumer.SelectedObject = null;
			this.cboConsumer.ShowAll = false;
			this.cboConsumer.Size = new System.Drawing.Size(200, 27);
			this.cboConsumer.TabIndex = 1;
			this.cboConsumer.TextAll = "";
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = System.Drawing.Color.Red;
			this.label8.Location = new System.Drawing.Point(32767, 105);
			this.label8.Margin = new System.Windows.Forms.Padding(2);
			this.label8.Name = "label8";
			this.label8.Required = false;
			this.label8.Size = new System.Drawing.Size(17, 13);
			this.label8.TabIndex = 46;
			this.label8.Text = "*";
			// 
			// lblConsumerNo
			// 
			this.lblConsumerNo.AutoSize = true;
			this.lblConsumerNo.Location = new System.Drawing.Point(10, 78);
			this.lblConsumerNo.Margin = new System.Windows.Forms.Padding(2);
			this.lblConsumerNo.Name = "lblConsumerNo";
			this.lblConsumerNo.Required = true;
			this.lblConsumerNo.Size = new System.Drawing.Size(89, 19);
			this.lblConsumerNo.TabIndex = 45;
			this.lblConsumerNo.Text = "គណនីប្រើប្រាស់";
			// 
			// lblInvoiceNo
			// 
			this.lblInvoiceNo.AutoSize = true;
			this.lblInvoiceNo.Location = new System.Drawing.Point(10, 140);
			this.lblInvoiceNo.Margin = new System.Windows.Forms.Padding(2);
			this.lblInvoiceNo.Name = "lblInvoiceNo";
			this.lblInvoiceNo.Required = true;
			this.lblInvoiceNo.Size = new System.Drawing.Size(80, 19);
			this.lblInvoiceNo.TabIndex = 42;
			this.lblInvoiceNo.Text = "លេខវិក្កយបត្រ";
			// 
			// cboCustomerCode
			// 
			this.cboCustomerCode.BackColor = System.Drawing.Color.White;
			this.cboCustomerCode.Choose = "";
			this.cboCustomerCode.CustomSearchForm = null;
			this.cboCustomerCode.DataSourceFn = null;
			this.cboCustomerCode.ExtDataSourceFn = null;
			this.cboCustomerCode.ExtSearchParamFn = null;
			this.cboCustomerCode.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCustomerCode.IsGirdViewColumn = false;
			this.cboCustomerCode.LoadAll = true;
			this.cboCustomerCode.Location = new System.Drawing.Point(187, 43);
			this.cboCustomerCode.Margin = new System.Windows.Forms.Padding(2);
			this.cboCustomerCode.Name = "cboCustomerCode";
			this.cboCustomerCode.SearchParamFn = null;
			this.cboCustomerCode.SelectedItems = null;
			this.cboCustomerCode.SelectedObject = null;
			this.cboCustomerCode.ShowAll = false;
			this.cboCustomerCode.Size = new System.Drawing.Size(200, 27);
			this.cboCustomerCode.TabIndex = 0;
			this.cboCustomerCode.TextAll = "";
			// 
			// lblCustomerNo
			// 
			this.lblCustomerNo.AutoSize = true;
			this.lblCustomerNo.Location = new System.Drawing.Point(10, 47);
			this.lblCustomerNo.Margin = new System.Windows.Forms.Padding(2);
			this.lblCustomerNo.Name = "lblCustomerNo";
			this.lblCustomerNo.Required = true;
			this.lblCustomerNo.Size = new System.Drawing.Size(92, 19);
			this.lblCustomerNo.TabIndex = 39;
			this.lblCustomerNo.Text = "លេខកូដអតិថិជន";
			// 
			// lblMiscIncomeTransNo
			// 
			this.lblMiscIncomeTransNo.AutoSize = true;
			this.lblMiscIncomeTransNo.Location = new System.Drawing.Point(10, 264);
			this.lblMiscIncomeTransNo.Margin = new System.Windows.Forms.Padding(2);
			this.lblMiscIncomeTransNo.Name = "lblMiscIncomeTransNo";
			this.lblMiscIncomeTransNo.Required = true;
			this.lblMiscIncomeTransNo.Size = new System.Drawing.Size(160, 19);
			this.lblMiscIncomeTransNo.TabIndex = 94;
			this.lblMiscIncomeTransNo.Text = "លេខប្រត្តិបត្តការបង់ប្រាក់ផ្សេងៗ";
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(200, 100);
			this.flowLayoutPanel3.TabIndex = 0;
			// 
			// exButtonLoading1
			// 
			this.exButtonLoading1.DefaultImage = null;
			this.exButtonLoading1.Executing = false;
			this.exButtonLoading1.Location = new System.Drawing.Point(0, 0);
			this.exButtonLoading1.Name = "exButtonLoading1";
			this.exButtonLoading1.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
			this.exButtonLoading1.ShortcutText = null;
			this.exButtonLoading1.Size = new System.Drawing.Size(75, 23);
			this.exButtonLoading1.TabIndex = 0;
			// 
			// exButtonLoading2
			// 
			this.exButtonLoading2.DefaultImage = null;
			this.exButtonLoading2.Executing = false;
			this.exButtonLoading2.Location = new System.Drawing.Point(0, 0);
			this.exButtonLoading2.Name = "exButtonLoading2";
			this.exButtonLoading2.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
			this.exButtonLoading2.ShortcutText = null;
			this.exButtonLoading2.Size = new System.Drawing.Size(75, 23);
			this.exButtonLoading2.TabIndex = 0;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(200, 100);
			this.flowLayoutPanel2.TabIndex = 0;
			// 
			// exButtonLoading3
			// 
			this.exButtonLoading3.DefaultImage = null;
			this.exButtonLoading3.Executing = false;
			this.exButtonLoading3.Location = new System.Drawing.Point(0, 0);
			this.exButtonLoading3.Name = "exButtonLoading3";
			this.exButtonLoading3.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
			this.exButtonLoading3.ShortcutText = null;
			this.exButtonLoading3.Size = new System.Drawing.Size(75, 23);
			this.exButtonLoading3.TabIndex = 0;
			// 
			// exPanel
			// 
			this.exPanel.BackColor = System.Drawing.Color.Transparent;
			this.exPanel.Controls.Add(this.flowLayoutPanel4);
			this.exPanel.Controls.Add(this.flowLayoutPanel5);
			this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.exPanel.Location = new System.Drawing.Point(1, 562);
			this.exPanel.Name = "exPanel";
			this.exPanel.Padding = new System.Windows.Forms.Padding(2);
			this.exPanel.Size = new System.Drawing.Size(918, 36);
			this.exPanel.TabIndex = 1;
			// 
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.Controls.Add(this.btnClose);
			this.flowLayoutPanel4.Controls.Add(this.btnSave);
			this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel4.Location = new System.Drawing.Point(138, 2);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Size = new System.Drawing.Size(778, 32);
			this.flowLayoutPanel4.TabIndex = 0;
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
			this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// flowLayoutPanel5
			// 
			this.flowLayoutPanel5.Controls.Add(this.btnChangeLog);
			this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.flowLayoutPanel5.Location = new System.Drawing.Point(2, 2);
			this.flowLayoutPanel5.Name = "flowLayoutPanel5";
			this.flowLayoutPanel5.Size = new System.Drawing.Size(136, 32);
			this.flowLayoutPanel5.TabIndex = 1;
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
			// counterExpireToolTip
			// 
			this.counterExpireToolTip.IsBalloon = true;
			this.counterExpireToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			// 
			// BranchDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(920, 620);
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.Name = "BranchDialog";
			this.Text = "សាខា";
			this.Load += new System.EventHandler(this.BranchDialog_Load);
			this.container.ResumeLayout(false);
			this.tabMain.ResumeLayout(false);
			this.tabBranchInformation.ResumeLayout(false);
			this.tabBranchInformation.PerformLayout();
			this.flowLayoutPanel6.ResumeLayout(false);
			this.flowLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).EndInit();
			this.flowLayoutPanel7.ResumeLayout(false);
			this.flowLayoutPanel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).EndInit();
			this.tabSetting.ResumeLayout(false);
			this.tabSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPeriodIgnoreMinimumCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCounterSessionExpireDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCounterExpireTip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoCreateFeeder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPeriodFutureRunBill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefaultPeriodIgnoreBilling)).EndInit();
			this.exPanel.ResumeLayout(false);
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel5.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Zentalia.Component.ExLabel lblAddressText;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.TextBox txtName;
		private Zentalia.Component.ExLabel lblName;
		private Zentalia.Component.ExLabel lblCode;
		private Zentalia.Component.ExLabel lblCompany;
		private Zentalia.Component.ExAddressPicker txtAddressText;
		private Zentalia.Component.ExSearchCombo cboCompany;
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabBranchInformation;
		private System.Windows.Forms.TabPage tabSetting;
		private Zentalia.Component.ExSearchCombo cboInstallation;
		private Zentalia.Component.ExLabel lblInstallationNo;
		private Zentalia.Component.ExSearchCombo cboReceiptNo;
		private Zentalia.Component.ExLabel lblReceiptNo;
		private Zentalia.Component.ExSearchCombo cboConsumer;
		private Zentalia.Component.ExLabel label8;
		private Zentalia.Component.ExLabel lblConsumerNo;
		private Zentalia.Component.ExLabel lblInvoiceNo;
		private Zentalia.Component.ExSearchCombo cboCustomerCode;
		private Zentalia.Component.ExLabel lblCustomerNo;
		private Zentalia.Component.ExSearchCombo cboInvoiceNo;
		private System.Windows.Forms.CheckBox chkCountSessionCashNoteOnCloseCounterSession;
		private Zentalia.Component.ExSearchCombo cboFeedbackSequenceNumber;
		private Zentalia.Component.ExLabel lblCaseNo;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private Zentalia.Component.ExButtonLoading exButtonLoading1;
		private Zentalia.Component.ExButtonLoading exButtonLoading2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private Zentalia.Component.ExButtonLoading exButtonLoading3;
		private Zentalia.Component.ExLabel lblDueDateRuleMiscInvoice;
		private Zentalia.Component.ExLabel lblDueDateRuleBondInvoice;
		private Zentalia.Component.Components.ExPanel exPanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private Zentalia.Component.ExButtonLoading btnClose;
		private Zentalia.Component.ExButtonLoading btnSave;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
		private Zentalia.Component.ExButtonLoading btnChangeLog;
		private System.Windows.Forms.CheckBox chkDuplicateCounterCurrencyBySigleUser;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
		private Zentalia.Component.ExLabel lblEmail;
		private System.Windows.Forms.PictureBox imgEmailTip;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
		private Zentalia.Component.ExLabel lblPhone;
		private System.Windows.Forms.PictureBox imgTipPhone;
		private System.Windows.Forms.ToolTip phoneToolTip;
		private System.Windows.Forms.ToolTip emailToolTip;
		private Zentalia.Component.ExSearchCombo cboPaymentPriority;
		private Zentalia.Component.ExLabel lblPaymentPriority;
		private Zentalia.Component.ExSearchCombo cboCreditRule;
		private Zentalia.Component.ExLabel lblCreditRule;
		private Zentalia.Component.ExLabel lblExpireDays;
		private Zentalia.Component.ExLabel lblOtherSetting;
		private Zentalia.Component.ExLabel lblSequence;
		private Zentalia.Component.ExLabel lblPayment;
		private System.Windows.Forms.CheckBox chkActivateRequiredBond;
		private Zentalia.Component.ExLabel lblInstallation;
		private System.Windows.Forms.CheckBox chkAddInstallationImmediateAfterAddCustomer;
		private Zentalia.Component.ExLabel lblDefaultPeriodIgnoreBilling;
		private System.Windows.Forms.NumericUpDown txtDefaultPeriodIgnoreBilling;
		private System.Windows.Forms.CheckBox chkNotRequireInputActualAmountOnCloseCounterSession;
		private Zentalia.Component.ExSearchCombo cboMiscTransNo;
		private Zentalia.Component.ExLabel lblMiscIncomeTransNo;
		private Zentalia.Component.ExSearchCombo cboDueDateRuleCycleInvoice;
		private Zentalia.Component.ExLabel lblDueDateRuleCycleInvoice;
		private Zentalia.Component.ExSearchCombo cboDueDateRuleBondInvoice;
		private Zentalia.Component.ExSearchCombo cboTransactionSequence;
		private Zentalia.Component.ExLabel lblTransactionSequence;
		private Zentalia.Component.ExSearchCombo cboDueDateRuleMiscInvoice;
		private Zentalia.Component.ExLabel lblPeriodFutureRunBill;
		private System.Windows.Forms.NumericUpDown txtPeriodFutureRunBill;
		private Zentalia.Component.ExLabel lblAutoCreateXFeeder;
		private System.Windows.Forms.NumericUpDown txtAutoCreateFeeder;
		private System.Windows.Forms.CheckBox chkIsCopyFromLastBillingPlan;
		private Zentalia.Component.ExLabel lblCounterSessionExpireDays;
		private System.Windows.Forms.PictureBox imgCounterExpireTip;
		private System.Windows.Forms.ToolTip counterExpireToolTip;
		private System.Windows.Forms.NumericUpDown txtCounterSessionExpireDays;
		private Zentalia.Component.ExLabel lblPeriodIgnoreMinimumCharge;
		private System.Windows.Forms.NumericUpDown txtPeriodIgnoreMinimumCharge;
	}
}
