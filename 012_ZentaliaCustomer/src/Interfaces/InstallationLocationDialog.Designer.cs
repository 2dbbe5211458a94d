namespace Zentalia.Customer.Interfaces
{
    partial class InstallationLocationDialog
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

        private void InitializeComponent()
        {
            Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
            this.cboTransformer = new Zentalia.Component.ExSearchCombo();
            this.cboFeeder = new Zentalia.Component.ExSearchCombo();
            this.cboFeederLink = new Zentalia.Component.ExSearchCombo();
            this.txtInstallationCode = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.txtInstallationAddress = new Zentalia.Component.ExAddressPicker();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblFeederLink = new Zentalia.Component.ExLabel();
            this.lblTransformer = new Zentalia.Component.ExLabel();
            this.lblBillingCycle = new Zentalia.Component.ExLabel();
            this.lblInstallationNo = new Zentalia.Component.ExLabel();
            this.lblCustomerName = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.lblAddressText = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.txtReadingPosition = new System.Windows.Forms.TextBox();
            this.lblFeeder = new Zentalia.Component.ExLabel();
            this.lblReadingPosition = new Zentalia.Component.ExLabel();
            this.lblMeterPosition = new Zentalia.Component.ExLabel();
            this.cboMeterPosition = new Zentalia.Component.ExSearchCombo();
            this.lblBoxCode = new Zentalia.Component.ExLabel();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.lblPrintingPosition = new Zentalia.Component.ExLabel();
            this.txtPrintingPosition = new System.Windows.Forms.TextBox();
            this.cboBillingCycle = new Zentalia.Component.ExSearchCombo();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.dtpActivateDate = new System.Windows.Forms.DateTimePicker();
            this.lblActivateDate = new Zentalia.Component.ExLabel();
            this.lblReadingPosition_ = new Zentalia.Component.Components.ExLinkLabel();
            this.lblPrintingPosition_ = new Zentalia.Component.Components.ExLinkLabel();
            this.lblRequestDate = new Zentalia.Component.ExLabel();
            this.dtpRequestDate = new System.Windows.Forms.DateTimePicker();
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.chkInstallationAddress = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.chkInstallationAddress);
            this.container.Controls.Add(this.lblRequestNo);
            this.container.Controls.Add(this.txtRequestNo);
            this.container.Controls.Add(this.lblRequestDate);
            this.container.Controls.Add(this.dtpRequestDate);
            this.container.Controls.Add(this.lblPrintingPosition_);
            this.container.Controls.Add(this.lblReadingPosition_);
            this.container.Controls.Add(this.lblActivateDate);
            this.container.Controls.Add(this.dtpActivateDate);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Controls.Add(this.cboBillingCycle);
            this.container.Controls.Add(this.lblPrintingPosition);
            this.container.Controls.Add(this.txtPrintingPosition);
            this.container.Controls.Add(this.lblBoxCode);
            this.container.Controls.Add(this.txtBoxCode);
            this.container.Controls.Add(this.lblMeterPosition);
            this.container.Controls.Add(this.cboMeterPosition);
            this.container.Controls.Add(this.lblReadingPosition);
            this.container.Controls.Add(this.lblFeeder);
            this.container.Controls.Add(this.txtReadingPosition);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblAddressText);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblCustomerName);
            this.container.Controls.Add(this.lblInstallationNo);
            this.container.Controls.Add(this.lblBillingCycle);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.lblFeederLink);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.txtInstallationAddress);
            this.container.Controls.Add(this.txtCustomerName);
            this.container.Controls.Add(this.txtInstallationCode);
            this.container.Controls.Add(this.cboFeederLink);
            this.container.Controls.Add(this.cboFeeder);
            this.container.Controls.Add(this.cboTransformer);
            this.container.Size = new System.Drawing.Size(750, 479);
            this.container.Text = "container";
            // 
            // cboTransformer
            // 
            this.cboTransformer.Choose = "";
            this.cboTransformer.CustomSearchForm = null;
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.IsGirdViewColumn = false;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new System.Drawing.Point(167, 120);
            this.cboTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.ShowAll = false;
            this.cboTransformer.Size = new System.Drawing.Size(200, 27);
            this.cboTransformer.TabIndex = 3;
            this.cboTransformer.TextAll = "";
            // 
            // cboFeeder
            // 
            this.cboFeeder.Choose = "";
            this.cboFeeder.CustomSearchForm = null;
            this.cboFeeder.DataSourceFn = null;
            this.cboFeeder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeder.FormattingEnabled = true;
            this.cboFeeder.IsGirdViewColumn = false;
            this.cboFeeder.LoadAll = true;
            this.cboFeeder.Location = new System.Drawing.Point(167, 151);
            this.cboFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.ShowAll = false;
            this.cboFeeder.Size = new System.Drawing.Size(200, 27);
            this.cboFeeder.TabIndex = 4;
            this.cboFeeder.TextAll = "";
            // 
            // cboFeederLink
            // 
            this.cboFeederLink.Choose = "";
            this.cboFeederLink.CustomSearchForm = null;
            this.cboFeederLink.DataSourceFn = null;
            this.cboFeederLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeederLink.FormattingEnabled = true;
            this.cboFeederLink.IsGirdViewColumn = false;
            this.cboFeederLink.LoadAll = true;
            this.cboFeederLink.Location = new System.Drawing.Point(167, 182);
            this.cboFeederLink.Margin = new System.Windows.Forms.Padding(2);
            this.cboFeederLink.Name = "cboFeederLink";
            this.cboFeederLink.SearchParamFn = null;
            this.cboFeederLink.SelectedItems = null;
            this.cboFeederLink.SelectedObject = null;
            this.cboFeederLink.ShowAll = false;
            this.cboFeederLink.Size = new System.Drawing.Size(200, 27);
            this.cboFeederLink.TabIndex = 5;
            this.cboFeederLink.TextAll = "";
            // 
            // txtInstallationCode
            // 
            this.txtInstallationCode.Location = new System.Drawing.Point(167, 27);
            this.txtInstallationCode.Name = "txtInstallationCode";
            this.txtInstallationCode.ReadOnly = true;
            this.txtInstallationCode.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationCode.TabIndex = 0;
            this.txtInstallationCode.TabStop = false;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(167, 58);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(200, 27);
            this.txtCustomerName.TabIndex = 1;
            this.txtCustomerName.TabStop = false;
            // 
            // txtInstallationAddress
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
            address1.Postal = "";
            address1.Province = null;
            address1.Room = "";
            address1.RowDate = new System.DateTime(2019, 3, 6, 10, 21, 47, 144);
            address1.ShortText = "";
            address1.Street = "";
            address1.Url = "";
            address1.Village = null;
            this.txtInstallationAddress.Address = address1;
            this.txtInstallationAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtInstallationAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInstallationAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallationAddress.Location = new System.Drawing.Point(167, 271);
            this.txtInstallationAddress.LocationType = Zentalia.Component.LocationType.Village;
            this.txtInstallationAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInstallationAddress.Name = "txtInstallationAddress";
            this.txtInstallationAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.txtInstallationAddress.Size = new System.Drawing.Size(562, 68);
            this.txtInstallationAddress.TabIndex = 15;
            this.txtInstallationAddress.TmpAddress = null;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(167, 343);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(562, 68);
            this.txtNote.TabIndex = 16;
            // 
            // lblFeederLink
            // 
            this.lblFeederLink.AutoSize = true;
            this.lblFeederLink.BackColor = System.Drawing.Color.Transparent;
            this.lblFeederLink.Location = new System.Drawing.Point(17, 186);
            this.lblFeederLink.Name = "lblFeederLink";
            this.lblFeederLink.Required = true;
            this.lblFeederLink.Size = new System.Drawing.Size(65, 19);
            this.lblFeederLink.TabIndex = 287;
            this.lblFeederLink.Text = "តំណបញ្ជូន";
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformer.Location = new System.Drawing.Point(17, 124);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = true;
            this.lblTransformer.Size = new System.Drawing.Size(44, 19);
            this.lblTransformer.TabIndex = 290;
            this.lblTransformer.Text = "ត្រង់ស្វ";
            // 
            // lblBillingCycle
            // 
            this.lblBillingCycle.AutoSize = true;
            this.lblBillingCycle.BackColor = System.Drawing.Color.Transparent;
            this.lblBillingCycle.Location = new System.Drawing.Point(391, 62);
            this.lblBillingCycle.Name = "lblBillingCycle";
            this.lblBillingCycle.Required = true;
            this.lblBillingCycle.Size = new System.Drawing.Size(44, 19);
            this.lblBillingCycle.TabIndex = 292;
            this.lblBillingCycle.Text = "ដុំស្រង់";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallationNo.Location = new System.Drawing.Point(17, 31);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = false;
            this.lblInstallationNo.Size = new System.Drawing.Size(64, 19);
            this.lblInstallationNo.TabIndex = 293;
            this.lblInstallationNo.Text = "លេខទីតាំង";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerName.Location = new System.Drawing.Point(17, 62);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Required = false;
            this.lblCustomerName.Size = new System.Drawing.Size(83, 19);
            this.lblCustomerName.TabIndex = 294;
            this.lblCustomerName.Text = "ឈ្មោះអតិថិជន";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(17, 346);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 295;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // lblAddressText
            // 
            this.lblAddressText.AutoSize = true;
            this.lblAddressText.BackColor = System.Drawing.Color.Transparent;
            this.lblAddressText.Location = new System.Drawing.Point(17, 274);
            this.lblAddressText.Name = "lblAddressText";
            this.lblAddressText.Required = false;
            this.lblAddressText.Size = new System.Drawing.Size(68, 19);
            this.lblAddressText.TabIndex = 296;
            this.lblAddressText.Text = "អាសយដ្ឋាន";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(748, 36);
            this.exPanel.TabIndex = 297;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(744, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(667, 3);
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
            this.btnSave.Location = new System.Drawing.Point(563, 3);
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
            // txtReadingPosition
            // 
            this.txtReadingPosition.Location = new System.Drawing.Point(529, 89);
            this.txtReadingPosition.Name = "txtReadingPosition";
            this.txtReadingPosition.Size = new System.Drawing.Size(200, 27);
            this.txtReadingPosition.TabIndex = 9;
            this.txtReadingPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.BackColor = System.Drawing.Color.Transparent;
            this.lblFeeder.Location = new System.Drawing.Point(17, 155);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = true;
            this.lblFeeder.Size = new System.Drawing.Size(44, 19);
            this.lblFeeder.TabIndex = 299;
            this.lblFeeder.Text = "ទ្វាចរន្ត";
            // 
            // lblReadingPosition
            // 
            this.lblReadingPosition.AutoSize = true;
            this.lblReadingPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblReadingPosition.Location = new System.Drawing.Point(391, 93);
            this.lblReadingPosition.Name = "lblReadingPosition";
            this.lblReadingPosition.Required = true;
            this.lblReadingPosition.Size = new System.Drawing.Size(68, 19);
            this.lblReadingPosition.TabIndex = 300;
            this.lblReadingPosition.Text = "លំដាប់ស្រង់";
            // 
            // lblMeterPosition
            // 
            this.lblMeterPosition.AutoSize = true;
            this.lblMeterPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblMeterPosition.Location = new System.Drawing.Point(17, 217);
            this.lblMeterPosition.Name = "lblMeterPosition";
            this.lblMeterPosition.Required = true;
            this.lblMeterPosition.Size = new System.Drawing.Size(96, 19);
            this.lblMeterPosition.TabIndex = 325;
            this.lblMeterPosition.Text = "ទីតាំងនាឡិកាស្ទង់";
            // 
            // cboMeterPosition
            // 
            this.cboMeterPosition.Choose = "";
            this.cboMeterPosition.CustomSearchForm = null;
            this.cboMeterPosition.DataSourceFn = null;
            this.cboMeterPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterPosition.FormattingEnabled = true;
            this.cboMeterPosition.IsGirdViewColumn = false;
            this.cboMeterPosition.LoadAll = true;
            this.cboMeterPosition.Location = new System.Drawing.Point(167, 213);
            this.cboMeterPosition.Margin = new System.Windows.Forms.Padding(2);
            this.cboMeterPosition.Name = "cboMeterPosition";
            this.cboMeterPosition.SearchParamFn = null;
            this.cboMeterPosition.SelectedItems = null;
            this.cboMeterPosition.SelectedObject = null;
            this.cboMeterPosition.ShowAll = false;
            this.cboMeterPosition.Size = new System.Drawing.Size(200, 27);
            this.cboMeterPosition.TabIndex = 6;
            this.cboMeterPosition.TextAll = "";
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxCode.Location = new System.Drawing.Point(391, 31);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = true;
            this.lblBoxCode.Size = new System.Drawing.Size(64, 19);
            this.lblBoxCode.TabIndex = 329;
            this.lblBoxCode.Text = "លេខប្រអប់";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(529, 27);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtBoxCode.TabIndex = 7;
            // 
            // lblPrintingPosition
            // 
            this.lblPrintingPosition.AutoSize = true;
            this.lblPrintingPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintingPosition.Location = new System.Drawing.Point(391, 124);
            this.lblPrintingPosition.Name = "lblPrintingPosition";
            this.lblPrintingPosition.Required = true;
            this.lblPrintingPosition.Size = new System.Drawing.Size(82, 19);
            this.lblPrintingPosition.TabIndex = 331;
            this.lblPrintingPosition.Text = "លំដាប់បោះពុម្ភ";
            // 
            // txtPrintingPosition
            // 
            this.txtPrintingPosition.Location = new System.Drawing.Point(529, 120);
            this.txtPrintingPosition.Name = "txtPrintingPosition";
            this.txtPrintingPosition.Size = new System.Drawing.Size(200, 27);
            this.txtPrintingPosition.TabIndex = 10;
            this.txtPrintingPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboBillingCycle
            // 
            this.cboBillingCycle.Choose = "";
            this.cboBillingCycle.CustomSearchForm = null;
            this.cboBillingCycle.DataSourceFn = null;
            this.cboBillingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingCycle.FormattingEnabled = true;
            this.cboBillingCycle.IntegralHeight = false;
            this.cboBillingCycle.IsGirdViewColumn = false;
            this.cboBillingCycle.LoadAll = true;
            this.cboBillingCycle.Location = new System.Drawing.Point(529, 58);
            this.cboBillingCycle.Name = "cboBillingCycle";
            this.cboBillingCycle.SearchParamFn = null;
            this.cboBillingCycle.SelectedItems = null;
            this.cboBillingCycle.SelectedObject = null;
            this.cboBillingCycle.ShowAll = false;
            this.cboBillingCycle.Size = new System.Drawing.Size(200, 27);
            this.cboBillingCycle.TabIndex = 8;
            this.cboBillingCycle.TextAll = "";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(88, 19);
            this.lblInstallationType.TabIndex = 336;
            this.lblInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(167, 89);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationType.TabIndex = 2;
            this.txtInstallationType.TabStop = false;
            // 
            // dtpActivateDate
            // 
            this.dtpActivateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpActivateDate.Location = new System.Drawing.Point(529, 213);
            this.dtpActivateDate.Name = "dtpActivateDate";
            this.dtpActivateDate.Size = new System.Drawing.Size(200, 27);
            this.dtpActivateDate.TabIndex = 13;
            // 
            // lblActivateDate
            // 
            this.lblActivateDate.AutoSize = true;
            this.lblActivateDate.BackColor = System.Drawing.Color.Transparent;
            this.lblActivateDate.Location = new System.Drawing.Point(391, 217);
            this.lblActivateDate.Name = "lblActivateDate";
            this.lblActivateDate.Required = false;
            this.lblActivateDate.Size = new System.Drawing.Size(80, 19);
            this.lblActivateDate.TabIndex = 338;
            this.lblActivateDate.Text = "ថ្ងៃចាប់ផ្តើមប្រើ";
            // 
            // lblReadingPosition_
            // 
            this.lblReadingPosition_.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.lblReadingPosition_.BackColor = System.Drawing.SystemColors.Window;
            this.lblReadingPosition_.Image = global::Zentalia.Customer.Properties.Resources.img_question;
            this.lblReadingPosition_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReadingPosition_.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblReadingPosition_.LinkColor = System.Drawing.SystemColors.WindowText;
            this.lblReadingPosition_.Location = new System.Drawing.Point(531, 91);
            this.lblReadingPosition_.Name = "lblReadingPosition_";
            this.lblReadingPosition_.RightSpace = 13;
            this.lblReadingPosition_.ShortcutText = "F1";
            this.lblReadingPosition_.ShowShortcutText = true;
            this.lblReadingPosition_.Size = new System.Drawing.Size(29, 24);
            this.lblReadingPosition_.TabIndex = 339;
            this.lblReadingPosition_.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.lblReadingPosition_.Click += new System.EventHandler(this.lblReadingPosition__Click);
            // 
            // lblPrintingPosition_
            // 
            this.lblPrintingPosition_.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.lblPrintingPosition_.BackColor = System.Drawing.SystemColors.Window;
            this.lblPrintingPosition_.Image = global::Zentalia.Customer.Properties.Resources.img_question;
            this.lblPrintingPosition_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrintingPosition_.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblPrintingPosition_.LinkColor = System.Drawing.SystemColors.WindowText;
            this.lblPrintingPosition_.Location = new System.Drawing.Point(531, 122);
            this.lblPrintingPosition_.Name = "lblPrintingPosition_";
            this.lblPrintingPosition_.RightSpace = 13;
            this.lblPrintingPosition_.ShortcutText = "F1";
            this.lblPrintingPosition_.ShowShortcutText = true;
            this.lblPrintingPosition_.Size = new System.Drawing.Size(29, 24);
            this.lblPrintingPosition_.TabIndex = 340;
            this.lblPrintingPosition_.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.lblPrintingPosition_.Click += new System.EventHandler(this.lblPrintingPosition__Click);
            // 
            // lblRequestDate
            // 
            this.lblRequestDate.AutoSize = true;
            this.lblRequestDate.BackColor = System.Drawing.Color.Transparent;
            this.lblRequestDate.Location = new System.Drawing.Point(391, 186);
            this.lblRequestDate.Name = "lblRequestDate";
            this.lblRequestDate.Required = false;
            this.lblRequestDate.Size = new System.Drawing.Size(56, 19);
            this.lblRequestDate.TabIndex = 342;
            this.lblRequestDate.Text = "ថ្ងៃស្នើរសុំ";
            // 
            // dtpRequestDate
            // 
            this.dtpRequestDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequestDate.Location = new System.Drawing.Point(529, 182);
            this.dtpRequestDate.Name = "dtpRequestDate";
            this.dtpRequestDate.Size = new System.Drawing.Size(200, 27);
            this.dtpRequestDate.TabIndex = 12;
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.BackColor = System.Drawing.Color.Transparent;
            this.lblRequestNo.Location = new System.Drawing.Point(391, 155);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new System.Drawing.Size(68, 19);
            this.lblRequestNo.TabIndex = 344;
            this.lblRequestNo.Text = "លេខស្នើរសុំ";
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.Location = new System.Drawing.Point(529, 151);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.Size = new System.Drawing.Size(200, 27);
            this.txtRequestNo.TabIndex = 11;
            // 
            // chkInstallationAddress
            // 
            this.chkInstallationAddress.AutoSize = true;
            this.chkInstallationAddress.Location = new System.Drawing.Point(167, 244);
            this.chkInstallationAddress.Name = "chkInstallationAddress";
            this.chkInstallationAddress.Size = new System.Drawing.Size(140, 23);
            this.chkInstallationAddress.TabIndex = 14;
            this.chkInstallationAddress.Text = "ដូចអាសយដ្ឋានអតិថិជន";
            this.chkInstallationAddress.UseVisualStyleBackColor = true;
            // 
            // InstallationLocationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(750, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationLocationDialog";
            this.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN)";
            this.Load += new System.EventHandler(this.InstallationLocationDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Zentalia.Component.ExSearchCombo cboFeederLink;
        private Zentalia.Component.ExSearchCombo cboFeeder;
        private Zentalia.Component.ExSearchCombo cboTransformer;
        private System.Windows.Forms.TextBox txtInstallationCode;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExAddressPicker txtInstallationAddress;
        private Zentalia.Component.ExLabel lblFeederLink;
        private Zentalia.Component.ExLabel lblTransformer;
        private Zentalia.Component.ExLabel lblBillingCycle;
        private Zentalia.Component.ExLabel lblCustomerName;
        private Zentalia.Component.ExLabel lblInstallationNo;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.ExLabel lblAddressText;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExLabel lblFeeder;
        private System.Windows.Forms.TextBox txtReadingPosition;
        private Zentalia.Component.ExLabel lblReadingPosition;
        private Zentalia.Component.ExLabel lblBoxCode;
        private System.Windows.Forms.TextBox txtBoxCode;
        private Zentalia.Component.ExLabel lblMeterPosition;
        private Zentalia.Component.ExSearchCombo cboMeterPosition;
        private Zentalia.Component.ExLabel lblPrintingPosition;
        private System.Windows.Forms.TextBox txtPrintingPosition;
        private Zentalia.Component.ExSearchCombo cboBillingCycle;
        private Zentalia.Component.ExLabel lblActivateDate;
        private System.Windows.Forms.DateTimePicker dtpActivateDate;
        private Zentalia.Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationType;
        private Zentalia.Component.Components.ExLinkLabel lblReadingPosition_;
        private Zentalia.Component.Components.ExLinkLabel lblPrintingPosition_;
        private Zentalia.Component.ExLabel lblRequestNo;
        private System.Windows.Forms.TextBox txtRequestNo;
        private Zentalia.Component.ExLabel lblRequestDate;
        private System.Windows.Forms.DateTimePicker dtpRequestDate;
        private System.Windows.Forms.CheckBox chkInstallationAddress;
    }
}
