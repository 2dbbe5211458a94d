namespace Zentalia.Customer.Interfaces
{
    partial class ConsumerDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtBond;
        private Component.ExLabel lblConsumer;
        private Component.ExLabel lblDebt;
        private Component.ExLabel lblBond;
        private System.Windows.Forms.DateTimePicker dtpActivateDate;
        private Zentalia.Component.ExSearchCombo cboPaymentPriority;
        private Component.ExLabel lblPaymentPriority;
        private Component.ExLabel lblActivatedDate;
        private Component.ExSearchCombo cboCreditRule;
        private Component.ExLabel lblCreditRule;
        private System.Windows.Forms.CheckBox chkInstallationAddress;
        private Component.ExAddressPicker txtAddress;
        private Component.ExLabel lblAddressText;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Component.ExLabel lblNote;
        private System.Windows.Forms.Panel pnDebt;
        private System.Windows.Forms.TextBox txtDebt;
        private System.Windows.Forms.Label lblDebtCurrency_;
        private System.Windows.Forms.Panel pnBond;
        private System.Windows.Forms.Label lblBondCurrency_;
        private Component.ExSearchCombo cboDueDate;
        private Component.ExLabel lblDueDateRule;
        private System.Windows.Forms.CheckBox chkVIPConsumer;
        private System.Windows.Forms.Panel pnlLicensee;
        private Component.ExLabel lblIsLicensee;
        private System.Windows.Forms.CheckBox chkIsLicensee_;
        private System.Windows.Forms.Panel pnlLicenseeSplit_;
        private Zentalia.Component.PlaceholderTextBox txtLicenseeCode;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtBond = new System.Windows.Forms.TextBox();
            this.lblBond = new Zentalia.Component.ExLabel();
            this.lblDebt = new Zentalia.Component.ExLabel();
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.dtpActivateDate = new System.Windows.Forms.DateTimePicker();
            this.cboPaymentPriority = new Zentalia.Component.ExSearchCombo();
            this.lblActivatedDate = new Zentalia.Component.ExLabel();
            this.lblPaymentPriority = new Zentalia.Component.ExLabel();
            this.cboCreditRule = new Zentalia.Component.ExSearchCombo();
            this.lblCreditRule = new Zentalia.Component.ExLabel();
            this.chkInstallationAddress = new System.Windows.Forms.CheckBox();
            this.txtAddress = new Zentalia.Component.ExAddressPicker();
            this.lblAddressText = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.pnBond = new System.Windows.Forms.Panel();
            this.lblBondCurrency_ = new System.Windows.Forms.Label();
            this.pnDebt = new System.Windows.Forms.Panel();
            this.txtDebt = new System.Windows.Forms.TextBox();
            this.lblDebtCurrency_ = new System.Windows.Forms.Label();
            this.cboDueDate = new Zentalia.Component.ExSearchCombo();
            this.lblDueDateRule = new Zentalia.Component.ExLabel();
            this.chkVIPConsumer = new System.Windows.Forms.CheckBox();
            this.pnlLicensee = new System.Windows.Forms.Panel();
            this.txtLicenseeCode = new Zentalia.Component.PlaceholderTextBox();
            this.pnlLicenseeSplit_ = new System.Windows.Forms.Panel();
            this.chkIsLicensee_ = new System.Windows.Forms.CheckBox();
            this.lblIsLicensee = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.pnBond.SuspendLayout();
            this.pnDebt.SuspendLayout();
            this.pnlLicensee.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.pnlLicensee);
            this.container.Controls.Add(this.chkVIPConsumer);
            this.container.Controls.Add(this.chkInstallationAddress);
            this.container.Controls.Add(this.lblDueDateRule);
            this.container.Controls.Add(this.cboDueDate);
            this.container.Controls.Add(this.pnDebt);
            this.container.Controls.Add(this.pnBond);
            this.container.Controls.Add(this.lblDebt);
            this.container.Controls.Add(this.lblBond);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblAddressText);
            this.container.Controls.Add(this.txtAddress);
            this.container.Controls.Add(this.cboCreditRule);
            this.container.Controls.Add(this.cboPaymentPriority);
            this.container.Controls.Add(this.dtpActivateDate);
            this.container.Controls.Add(this.lblConsumer);
            this.container.Controls.Add(this.lblCreditRule);
            this.container.Controls.Add(this.lblPaymentPriority);
            this.container.Controls.Add(this.lblActivatedDate);
            this.container.Controls.Add(this.txtCode);
            this.container.Controls.Add(this.lblIsLicensee);
            this.container.Size = new System.Drawing.Size(728, 448);
            this.container.Text = "container";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(131, 27);
            this.txtCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(200, 27);
            this.txtCode.TabIndex = 0;
            this.txtCode.TabStop = false;
            // 
            // txtBond
            // 
            this.txtBond.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBond.Location = new System.Drawing.Point(0, 3);
            this.txtBond.Margin = new System.Windows.Forms.Padding(2);
            this.txtBond.Name = "txtBond";
            this.txtBond.ReadOnly = true;
            this.txtBond.Size = new System.Drawing.Size(198, 20);
            this.txtBond.TabIndex = 0;
            this.txtBond.TabStop = false;
            this.txtBond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBond
            // 
            this.lblBond.AutoSize = true;
            this.lblBond.Location = new System.Drawing.Point(17, 62);
            this.lblBond.Name = "lblBond";
            this.lblBond.Required = false;
            this.lblBond.Size = new System.Drawing.Size(52, 19);
            this.lblBond.TabIndex = 4;
            this.lblBond.Text = "ប្រាក់កក់";
            // 
            // lblDebt
            // 
            this.lblDebt.AutoSize = true;
            this.lblDebt.Location = new System.Drawing.Point(17, 93);
            this.lblDebt.Name = "lblDebt";
            this.lblDebt.Required = false;
            this.lblDebt.Size = new System.Drawing.Size(49, 19);
            this.lblDebt.TabIndex = 4;
            this.lblDebt.Text = "បំណុល";
            // 
            // lblConsumer
            // 
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(17, 31);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = false;
            this.lblConsumer.Size = new System.Drawing.Size(110, 19);
            this.lblConsumer.TabIndex = 4;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់ (ID)";
            // 
            // dtpActivateDate
            // 
            this.dtpActivateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpActivateDate.Location = new System.Drawing.Point(505, 120);
            this.dtpActivateDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpActivateDate.Name = "dtpActivateDate";
            this.dtpActivateDate.Size = new System.Drawing.Size(200, 27);
            this.dtpActivateDate.TabIndex = 7;
            // 
            // cboPaymentPriority
            // 
            this.cboPaymentPriority.Choose = "";
            this.cboPaymentPriority.CustomSearchForm = null;
            this.cboPaymentPriority.DataSourceFn = null;
            this.cboPaymentPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaymentPriority.ExtDataSourceFn = null;
            this.cboPaymentPriority.ExtSearchParamFn = null;
            this.cboPaymentPriority.FormattingEnabled = true;
            this.cboPaymentPriority.IsGirdViewColumn = false;
            this.cboPaymentPriority.LoadAll = true;
            this.cboPaymentPriority.Location = new System.Drawing.Point(505, 27);
            this.cboPaymentPriority.Margin = new System.Windows.Forms.Padding(2);
            this.cboPaymentPriority.Name = "cboPaymentPriority";
            this.cboPaymentPriority.SearchParamFn = null;
            this.cboPaymentPriority.SelectedItems = null;
            this.cboPaymentPriority.SelectedObject = null;
            this.cboPaymentPriority.ShowAll = false;
            this.cboPaymentPriority.Size = new System.Drawing.Size(200, 27);
            this.cboPaymentPriority.TabIndex = 4;
            this.cboPaymentPriority.TextAll = "";
            // 
            // lblActivatedDate
            // 
            this.lblActivatedDate.AutoSize = true;
            this.lblActivatedDate.Location = new System.Drawing.Point(360, 124);
            this.lblActivatedDate.Name = "lblActivatedDate";
            this.lblActivatedDate.Required = false;
            this.lblActivatedDate.Size = new System.Drawing.Size(64, 19);
            this.lblActivatedDate.TabIndex = 4;
            this.lblActivatedDate.Text = "ថ្ងៃចាប់ផ្តើម";
            // 
            // lblPaymentPriority
            // 
            this.lblPaymentPriority.AutoSize = true;
            this.lblPaymentPriority.Location = new System.Drawing.Point(360, 31);
            this.lblPaymentPriority.Name = "lblPaymentPriority";
            this.lblPaymentPriority.Required = false;
            this.lblPaymentPriority.Size = new System.Drawing.Size(80, 19);
            this.lblPaymentPriority.TabIndex = 4;
            this.lblPaymentPriority.Text = "អាទិភាពទូទាត់";
            // 
            // cboCreditRule
            // 
            this.cboCreditRule.Choose = "";
            this.cboCreditRule.CustomSearchForm = null;
            this.cboCreditRule.DataSourceFn = null;
            this.cboCreditRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditRule.ExtDataSourceFn = null;
            this.cboCreditRule.ExtSearchParamFn = null;
            this.cboCreditRule.FormattingEnabled = true;
            this.cboCreditRule.IsGirdViewColumn = false;
            this.cboCreditRule.LoadAll = true;
            this.cboCreditRule.Location = new System.Drawing.Point(505, 58);
            this.cboCreditRule.Margin = new System.Windows.Forms.Padding(2);
            this.cboCreditRule.Name = "cboCreditRule";
            this.cboCreditRule.SearchParamFn = null;
            this.cboCreditRule.SelectedItems = null;
            this.cboCreditRule.SelectedObject = null;
            this.cboCreditRule.ShowAll = false;
            this.cboCreditRule.Size = new System.Drawing.Size(200, 27);
            this.cboCreditRule.TabIndex = 5;
            this.cboCreditRule.TextAll = "";
            // 
            // lblCreditRule
            // 
            this.lblCreditRule.AutoSize = true;
            this.lblCreditRule.Location = new System.Drawing.Point(360, 62);
            this.lblCreditRule.Name = "lblCreditRule";
            this.lblCreditRule.Required = false;
            this.lblCreditRule.Size = new System.Drawing.Size(137, 19);
            this.lblCreditRule.TabIndex = 4;
            this.lblCreditRule.Text = "លក្ខខណ្ណផ្តាច់ការប្រើប្រាស់";
            // 
            // chkInstallationAddress
            // 
            this.chkInstallationAddress.AutoSize = true;
            this.chkInstallationAddress.Location = new System.Drawing.Point(505, 153);
            this.chkInstallationAddress.Name = "chkInstallationAddress";
            this.chkInstallationAddress.Size = new System.Drawing.Size(140, 23);
            this.chkInstallationAddress.TabIndex = 9;
            this.chkInstallationAddress.Text = "ដូចអាសយដ្ឋានអតិថិជន";
            this.chkInstallationAddress.UseVisualStyleBackColor = true;
            // 
            // txtAddress
            // 
            this.txtAddress.Address = new Zentalia.Domain.Models.Address() {
                Building = "", Group = "", Floor = "", LongText = "", PlotOfLand = "", Postal = "", 
                Room = "", ShortText = "", Street = "", Url = "", IsTextAuto = true, 
                LocationCode = "", Id = 0, CreatedBy = "", RowDate = new System.DateTime(2019, 02, 22, 14, 44, 51, 502),
                Latitute = 0, Longtitute = 0, Commune = null, District = null, Province = null, Village = null
            };
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(131, 178);
            this.txtAddress.LocationType = Zentalia.Component.LocationType.Border;
            this.txtAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(574, 69);
            this.txtAddress.TabIndex = 10;
            this.txtAddress.TmpAddress = null;
            // 
            // lblAddressText
            // 
            this.lblAddressText.AutoSize = true;
            this.lblAddressText.BackColor = System.Drawing.Color.Transparent;
            this.lblAddressText.Location = new System.Drawing.Point(17, 180);
            this.lblAddressText.Name = "lblAddressText";
            this.lblAddressText.Required = false;
            this.lblAddressText.Size = new System.Drawing.Size(68, 19);
            this.lblAddressText.TabIndex = 267;
            this.lblAddressText.Text = "អាសយដ្ឋាន";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(131, 251);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(574, 131);
            this.txtNote.TabIndex = 11;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 411);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(726, 36);
            this.exPanel.TabIndex = 12;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(722, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(645, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(541, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 254);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 270;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // pnBond
            // 
            this.pnBond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBond.Controls.Add(this.txtBond);
            this.pnBond.Controls.Add(this.lblBondCurrency_);
            this.pnBond.Location = new System.Drawing.Point(131, 58);
            this.pnBond.Margin = new System.Windows.Forms.Padding(2);
            this.pnBond.Name = "pnBond";
            this.pnBond.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnBond.Size = new System.Drawing.Size(200, 27);
            this.pnBond.TabIndex = 1;
            // 
            // lblBondCurrency_
            // 
            this.lblBondCurrency_.AutoSize = true;
            this.lblBondCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBondCurrency_.Location = new System.Drawing.Point(198, 3);
            this.lblBondCurrency_.Name = "lblBondCurrency_";
            this.lblBondCurrency_.Size = new System.Drawing.Size(0, 19);
            this.lblBondCurrency_.TabIndex = 0;
            this.lblBondCurrency_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnDebt
            // 
            this.pnDebt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDebt.Controls.Add(this.txtDebt);
            this.pnDebt.Controls.Add(this.lblDebtCurrency_);
            this.pnDebt.Location = new System.Drawing.Point(131, 89);
            this.pnDebt.Margin = new System.Windows.Forms.Padding(2);
            this.pnDebt.Name = "pnDebt";
            this.pnDebt.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnDebt.Size = new System.Drawing.Size(200, 27);
            this.pnDebt.TabIndex = 2;
            // 
            // txtDebt
            // 
            this.txtDebt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDebt.Location = new System.Drawing.Point(0, 3);
            this.txtDebt.Margin = new System.Windows.Forms.Padding(2);
            this.txtDebt.Name = "txtDebt";
            this.txtDebt.ReadOnly = true;
            this.txtDebt.Size = new System.Drawing.Size(198, 20);
            this.txtDebt.TabIndex = 0;
            this.txtDebt.TabStop = false;
            this.txtDebt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDebtCurrency_
            // 
            this.lblDebtCurrency_.AutoSize = true;
            this.lblDebtCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDebtCurrency_.Location = new System.Drawing.Point(198, 3);
            this.lblDebtCurrency_.Name = "lblDebtCurrency_";
            this.lblDebtCurrency_.Size = new System.Drawing.Size(0, 19);
            this.lblDebtCurrency_.TabIndex = 0;
            this.lblDebtCurrency_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboDueDate
            // 
            this.cboDueDate.Choose = "";
            this.cboDueDate.CustomSearchForm = null;
            this.cboDueDate.DataSourceFn = null;
            this.cboDueDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDueDate.ExtDataSourceFn = null;
            this.cboDueDate.ExtSearchParamFn = null;
            this.cboDueDate.FormattingEnabled = true;
            this.cboDueDate.IsGirdViewColumn = false;
            this.cboDueDate.LoadAll = true;
            this.cboDueDate.Location = new System.Drawing.Point(505, 89);
            this.cboDueDate.Margin = new System.Windows.Forms.Padding(2);
            this.cboDueDate.Name = "cboDueDate";
            this.cboDueDate.SearchParamFn = null;
            this.cboDueDate.SelectedItems = null;
            this.cboDueDate.SelectedObject = null;
            this.cboDueDate.ShowAll = false;
            this.cboDueDate.Size = new System.Drawing.Size(200, 27);
            this.cboDueDate.TabIndex = 6;
            this.cboDueDate.TextAll = "";
            // 
            // lblDueDateRule
            // 
            this.lblDueDateRule.AutoSize = true;
            this.lblDueDateRule.Location = new System.Drawing.Point(360, 93);
            this.lblDueDateRule.Margin = new System.Windows.Forms.Padding(2);
            this.lblDueDateRule.Name = "lblDueDateRule";
            this.lblDueDateRule.Required = false;
            this.lblDueDateRule.Size = new System.Drawing.Size(76, 19);
            this.lblDueDateRule.TabIndex = 275;
            this.lblDueDateRule.Text = "ថ្ងៃផុតកំណត់ ";
            // 
            // chkVIPConsumer
            // 
            this.chkVIPConsumer.AutoSize = true;
            this.chkVIPConsumer.Location = new System.Drawing.Point(131, 153);
            this.chkVIPConsumer.Name = "chkVIPConsumer";
            this.chkVIPConsumer.Size = new System.Drawing.Size(168, 23);
            this.chkVIPConsumer.TabIndex = 8;
            this.chkVIPConsumer.Text = " គណនីប្រើប្រាស់ (ID) ពិសេស";
            this.chkVIPConsumer.UseVisualStyleBackColor = true;
            // 
            // pnlLicensee
            // 
            this.pnlLicensee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLicensee.Controls.Add(this.txtLicenseeCode);
            this.pnlLicensee.Controls.Add(this.pnlLicenseeSplit_);
            this.pnlLicensee.Controls.Add(this.chkIsLicensee_);
            this.pnlLicensee.Location = new System.Drawing.Point(131, 120);
            this.pnlLicensee.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLicensee.Name = "pnlLicensee";
            this.pnlLicensee.Padding = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.pnlLicensee.Size = new System.Drawing.Size(200, 27);
            this.pnlLicensee.TabIndex = 3;
            // 
            // txtLicenseeCode
            // 
            this.txtLicenseeCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLicenseeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLicenseeCode.Location = new System.Drawing.Point(21, 3);
            this.txtLicenseeCode.Name = "txtLicenseeCode";
            this.txtLicenseeCode.PlaceHolder = "លេខអាជ្ញាប័ណ្ណ";
            this.txtLicenseeCode.ReadOnly = true;
            this.txtLicenseeCode.Size = new System.Drawing.Size(174, 20);
            this.txtLicenseeCode.TabIndex = 280;
            // 
            // pnlLicenseeSplit_
            // 
            this.pnlLicenseeSplit_.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLicenseeSplit_.Location = new System.Drawing.Point(18, 3);
            this.pnlLicenseeSplit_.Name = "pnlLicenseeSplit_";
            this.pnlLicenseeSplit_.Size = new System.Drawing.Size(3, 21);
            this.pnlLicenseeSplit_.TabIndex = 279;
            // 
            // chkIsLicensee_
            // 
            this.chkIsLicensee_.AutoSize = true;
            this.chkIsLicensee_.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsLicensee_.Location = new System.Drawing.Point(3, 3);
            this.chkIsLicensee_.Margin = new System.Windows.Forms.Padding(0);
            this.chkIsLicensee_.Name = "chkIsLicensee_";
            this.chkIsLicensee_.Size = new System.Drawing.Size(15, 21);
            this.chkIsLicensee_.TabIndex = 278;
            this.chkIsLicensee_.UseVisualStyleBackColor = true;
            // 
            // lblIsLicensee
            // 
            this.lblIsLicensee.AutoSize = true;
            this.lblIsLicensee.Location = new System.Drawing.Point(17, 124);
            this.lblIsLicensee.Name = "lblIsLicensee";
            this.lblIsLicensee.Required = false;
            this.lblIsLicensee.Size = new System.Drawing.Size(97, 19);
            this.lblIsLicensee.TabIndex = 277;
            this.lblIsLicensee.Text = "អ្នកកាន់អាជ្ញាប័ណ្ណ";
            // 
            // ConsumerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "ConsumerDialog";
            this.Text = "ConsumerDialog";
            this.Load += new System.EventHandler(this.ConsumerDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.pnBond.ResumeLayout(false);
            this.pnBond.PerformLayout();
            this.pnDebt.ResumeLayout(false);
            this.pnDebt.PerformLayout();
            this.pnlLicensee.ResumeLayout(false);
            this.pnlLicensee.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
