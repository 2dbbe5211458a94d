namespace Zentalia.DI.Interfaces
{
    partial class Quarter_T09Dialog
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Quarter_T09Dialog));
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cboReportRun = new Zentalia.Component.ExSearchCombo();
            this.lblReportRun = new Zentalia.Component.ExLabel();
            this.lblEnergyPurchaseSource = new Zentalia.Component.ExLabel();
            this.cboEnergyPurchaseSource = new Zentalia.Component.ExSearchCombo();
            this.lblFCRTariff = new Zentalia.Component.ExLabel();
            this.lblVoltage = new Zentalia.Component.ExLabel();
            this.txtTerm = new System.Windows.Forms.TextBox();
            this.lblTerm = new Zentalia.Component.ExLabel();
            this.txtTariff = new System.Windows.Forms.TextBox();
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.lblTariff_Currency = new Zentalia.Component.ExLabel();
            this.txtTotalConnection = new System.Windows.Forms.TextBox();
            this.lblTotalConnection = new Zentalia.Component.ExLabel();
            this.cboEnergySourceType = new Zentalia.Component.ExSearchCombo();
            this.lblEnergySourceType = new Zentalia.Component.ExLabel();
            this.lblAgreementSignDate = new Zentalia.Component.ExLabel();
            this.dtpCODDate = new System.Windows.Forms.DateTimePicker();
            this.lblCODDate = new Zentalia.Component.ExLabel();
            this.txtTariffFCR = new System.Windows.Forms.TextBox();
            this.txtTariffNFCR = new System.Windows.Forms.TextBox();
            this.lblNFCRTariff = new Zentalia.Component.ExLabel();
            this.cboVoltage = new Zentalia.Component.ExSearchCombo();
            this.txtSignDate = new System.Windows.Forms.TextBox();
            this.imgTipSignDate = new System.Windows.Forms.PictureBox();
            this.tipSignDate = new System.Windows.Forms.ToolTip(this.components);
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipSignDate)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.imgTipSignDate);
            this.container.Controls.Add(this.txtSignDate);
            this.container.Controls.Add(this.cboVoltage);
            this.container.Controls.Add(this.txtTariffNFCR);
            this.container.Controls.Add(this.txtTariffFCR);
            this.container.Controls.Add(this.dtpCODDate);
            this.container.Controls.Add(this.lblCODDate);
            this.container.Controls.Add(this.lblAgreementSignDate);
            this.container.Controls.Add(this.cboEnergySourceType);
            this.container.Controls.Add(this.lblEnergySourceType);
            this.container.Controls.Add(this.lblTotalConnection);
            this.container.Controls.Add(this.txtTotalConnection);
            this.container.Controls.Add(this.lblTariff_Currency);
            this.container.Controls.Add(this.cboCurrency);
            this.container.Controls.Add(this.txtTariff);
            this.container.Controls.Add(this.txtTerm);
            this.container.Controls.Add(this.lblTerm);
            this.container.Controls.Add(this.lblVoltage);
            this.container.Controls.Add(this.lblFCRTariff);
            this.container.Controls.Add(this.cboEnergyPurchaseSource);
            this.container.Controls.Add(this.lblEnergyPurchaseSource);
            this.container.Controls.Add(this.lblReportRun);
            this.container.Controls.Add(this.cboReportRun);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblNFCRTariff);
            this.container.Size = new System.Drawing.Size(760, 479);
            this.container.Text = "container";
            this.container.Paint += new System.Windows.Forms.PaintEventHandler(this.container_Paint);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(437, 3);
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
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(541, 3);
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
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(20, 216);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(77, 19);
            this.lblNote.TabIndex = 20;
            this.lblNote.Text = "ចំណាំសម្គាល់";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(758, 36);
            this.exPanel.TabIndex = 14;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;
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
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(140, 213);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(596, 200);
            this.txtNote.TabIndex = 13;
            // 
            // cboReportRun
            // 
            this.cboReportRun.Choose = "";
            this.cboReportRun.CustomSearchForm = null;
            this.cboReportRun.DataSourceFn = null;
            this.cboReportRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportRun.ExtDataSourceFn = null;
            this.cboReportRun.ExtSearchParamFn = null;
            this.cboReportRun.FormattingEnabled = true;
            this.cboReportRun.IsGirdViewColumn = false;
            this.cboReportRun.LoadAll = true;
            this.cboReportRun.Location = new System.Drawing.Point(151, 27);
            this.cboReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.cboReportRun.Name = "cboReportRun";
            this.cboReportRun.SearchParamFn = null;
            this.cboReportRun.SelectedItems = null;
            this.cboReportRun.SelectedObject = null;
            this.cboReportRun.ShowAll = false;
            this.cboReportRun.Size = new System.Drawing.Size(200, 27);
            this.cboReportRun.TabIndex = 0;
            this.cboReportRun.TextAll = "";
            // 
            // lblReportRun
            // 
            this.lblReportRun.AutoSize = true;
            this.lblReportRun.BackColor = System.Drawing.Color.Transparent;
            this.lblReportRun.Location = new System.Drawing.Point(20, 31);
            this.lblReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.lblReportRun.Name = "lblReportRun";
            this.lblReportRun.Required = true;
            this.lblReportRun.Size = new System.Drawing.Size(73, 19);
            this.lblReportRun.TabIndex = 35;
            this.lblReportRun.Text = "របាយការណ៍";
            // 
            // lblEnergyPurchaseSource
            // 
            this.lblEnergyPurchaseSource.AutoSize = true;
            this.lblEnergyPurchaseSource.BackColor = System.Drawing.Color.Transparent;
            this.lblEnergyPurchaseSource.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEnergyPurchaseSource.Location = new System.Drawing.Point(20, 62);
            this.lblEnergyPurchaseSource.Margin = new System.Windows.Forms.Padding(2);
            this.lblEnergyPurchaseSource.Name = "lblEnergyPurchaseSource";
            this.lblEnergyPurchaseSource.Required = true;
            this.lblEnergyPurchaseSource.Size = new System.Drawing.Size(88, 19);
            this.lblEnergyPurchaseSource.TabIndex = 37;
            this.lblEnergyPurchaseSource.Text = "Company Name";
            // 
            // cboEnergyPurchaseSource
            // 
            this.cboEnergyPurchaseSource.Choose = "";
            this.cboEnergyPurchaseSource.CustomSearchForm = null;
            this.cboEnergyPurchaseSource.DataSourceFn = null;
            this.cboEnergyPurchaseSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergyPurchaseSource.ExtDataSourceFn = null;
            this.cboEnergyPurchaseSource.ExtSearchParamFn = null;
            this.cboEnergyPurchaseSource.FormattingEnabled = true;
            this.cboEnergyPurchaseSource.IsGirdViewColumn = false;
            this.cboEnergyPurchaseSource.LoadAll = true;
            this.cboEnergyPurchaseSource.Location = new System.Drawing.Point(151, 58);
            this.cboEnergyPurchaseSource.Margin = new System.Windows.Forms.Padding(2);
            this.cboEnergyPurchaseSource.Name = "cboEnergyPurchaseSource";
            this.cboEnergyPurchaseSource.SearchParamFn = null;
            this.cboEnergyPurchaseSource.SelectedItems = null;
            this.cboEnergyPurchaseSource.SelectedObject = null;
            this.cboEnergyPurchaseSource.ShowAll = false;
            this.cboEnergyPurchaseSource.Size = new System.Drawing.Size(200, 27);
            this.cboEnergyPurchaseSource.TabIndex = 1;
            this.cboEnergyPurchaseSource.TextAll = "";
            // 
            // lblFCRTariff
            // 
            this.lblFCRTariff.AutoSize = true;
            this.lblFCRTariff.Location = new System.Drawing.Point(408, 31);
            this.lblFCRTariff.Margin = new System.Windows.Forms.Padding(2);
            this.lblFCRTariff.Name = "lblFCRTariff";
            this.lblFCRTariff.Required = false;
            this.lblFCRTariff.Size = new System.Drawing.Size(85, 19);
            this.lblFCRTariff.TabIndex = 68;
            this.lblFCRTariff.Text = "តារាងតម្លៃ FCR";
            // 
            // lblVoltage
            // 
            this.lblVoltage.AutoSize = true;
            this.lblVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblVoltage.Location = new System.Drawing.Point(20, 124);
            this.lblVoltage.Margin = new System.Windows.Forms.Padding(2);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Required = true;
            this.lblVoltage.Size = new System.Drawing.Size(48, 19);
            this.lblVoltage.TabIndex = 70;
            this.lblVoltage.Text = "Voltage";
            // 
            // txtTerm
            // 
            this.txtTerm.Location = new System.Drawing.Point(536, 182);
            this.txtTerm.Margin = new System.Windows.Forms.Padding(2);
            this.txtTerm.MaxLength = 50;
            this.txtTerm.Name = "txtTerm";
            this.txtTerm.Size = new System.Drawing.Size(200, 27);
            this.txtTerm.TabIndex = 12;
            this.txtTerm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTerm
            // 
            this.lblTerm.AutoSize = true;
            this.lblTerm.BackColor = System.Drawing.Color.Transparent;
            this.lblTerm.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTerm.Location = new System.Drawing.Point(408, 186);
            this.lblTerm.Margin = new System.Windows.Forms.Padding(2);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Required = false;
            this.lblTerm.Size = new System.Drawing.Size(37, 19);
            this.lblTerm.TabIndex = 72;
            this.lblTerm.Text = "Term";
            // 
            // txtTariff
            // 
            this.txtTariff.Location = new System.Drawing.Point(536, 89);
            this.txtTariff.Margin = new System.Windows.Forms.Padding(2);
            this.txtTariff.MaxLength = 50;
            this.txtTariff.Name = "txtTariff";
            this.txtTariff.Size = new System.Drawing.Size(121, 27);
            this.txtTariff.TabIndex = 8;
            this.txtTariff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboCurrency
            // 
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(659, 89);
            this.cboCurrency.Margin = new System.Windows.Forms.Padding(2);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(77, 27);
            this.cboCurrency.TabIndex = 9;
            // 
            // lblTariff_Currency
            // 
            this.lblTariff_Currency.AutoSize = true;
            this.lblTariff_Currency.Location = new System.Drawing.Point(408, 93);
            this.lblTariff_Currency.Margin = new System.Windows.Forms.Padding(2);
            this.lblTariff_Currency.Name = "lblTariff_Currency";
            this.lblTariff_Currency.Required = true;
            this.lblTariff_Currency.Size = new System.Drawing.Size(118, 19);
            this.lblTariff_Currency.TabIndex = 80;
            this.lblTariff_Currency.Text = "តារាងតម្លៃ / រូបិយប័ណ្ណ";
            // 
            // txtTotalConnection
            // 
            this.txtTotalConnection.Location = new System.Drawing.Point(151, 151);
            this.txtTotalConnection.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalConnection.MaxLength = 50;
            this.txtTotalConnection.Name = "txtTotalConnection";
            this.txtTotalConnection.Size = new System.Drawing.Size(200, 27);
            this.txtTotalConnection.TabIndex = 4;
            this.txtTotalConnection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalConnection
            // 
            this.lblTotalConnection.AutoSize = true;
            this.lblTotalConnection.Location = new System.Drawing.Point(20, 155);
            this.lblTotalConnection.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalConnection.Name = "lblTotalConnection";
            this.lblTotalConnection.Required = true;
            this.lblTotalConnection.Size = new System.Drawing.Size(93, 19);
            this.lblTotalConnection.TabIndex = 82;
            this.lblTotalConnection.Text = "Total Connection";
            // 
            // cboEnergySourceType
            // 
            this.cboEnergySourceType.Choose = "";
            this.cboEnergySourceType.CustomSearchForm = null;
            this.cboEnergySourceType.DataSourceFn = null;
            this.cboEnergySourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergySourceType.ExtDataSourceFn = null;
            this.cboEnergySourceType.ExtSearchParamFn = null;
            this.cboEnergySourceType.FormattingEnabled = true;
            this.cboEnergySourceType.IsGirdViewColumn = false;
            this.cboEnergySourceType.LoadAll = true;
            this.cboEnergySourceType.Location = new System.Drawing.Point(151, 89);
            this.cboEnergySourceType.Margin = new System.Windows.Forms.Padding(2);
            this.cboEnergySourceType.Name = "cboEnergySourceType";
            this.cboEnergySourceType.SearchParamFn = null;
            this.cboEnergySourceType.SelectedItems = null;
            this.cboEnergySourceType.SelectedObject = null;
            this.cboEnergySourceType.ShowAll = false;
            this.cboEnergySourceType.Size = new System.Drawing.Size(200, 27);
            this.cboEnergySourceType.TabIndex = 2;
            this.cboEnergySourceType.TextAll = "";
            // 
            // lblEnergySourceType
            // 
            this.lblEnergySourceType.AutoSize = true;
            this.lblEnergySourceType.BackColor = System.Drawing.Color.Transparent;
            this.lblEnergySourceType.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEnergySourceType.Location = new System.Drawing.Point(20, 93);
            this.lblEnergySourceType.Margin = new System.Windows.Forms.Padding(2);
            this.lblEnergySourceType.Name = "lblEnergySourceType";
            this.lblEnergySourceType.Required = true;
            this.lblEnergySourceType.Size = new System.Drawing.Size(75, 19);
            this.lblEnergySourceType.TabIndex = 84;
            this.lblEnergySourceType.Text = "Source Type";
            // 
            // lblAgreementSignDate
            // 
            this.lblAgreementSignDate.AutoSize = true;
            this.lblAgreementSignDate.Location = new System.Drawing.Point(408, 124);
            this.lblAgreementSignDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblAgreementSignDate.Name = "lblAgreementSignDate";
            this.lblAgreementSignDate.Required = false;
            this.lblAgreementSignDate.Size = new System.Drawing.Size(102, 19);
            this.lblAgreementSignDate.TabIndex = 87;
            this.lblAgreementSignDate.Text = "ថ្ងៃចុះកិច្ចព្រមព្រៀង";
            // 
            // dtpCODDate
            // 
            this.dtpCODDate.Checked = false;
            this.dtpCODDate.CustomFormat = "dd-MM-yyyy";
            this.dtpCODDate.Enabled = false;
            this.dtpCODDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpCODDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCODDate.Location = new System.Drawing.Point(536, 151);
            this.dtpCODDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpCODDate.Name = "dtpCODDate";
            this.dtpCODDate.ShowCheckBox = true;
            this.dtpCODDate.Size = new System.Drawing.Size(199, 27);
            this.dtpCODDate.TabIndex = 11;
            // 
            // lblCODDate
            // 
            this.lblCODDate.AutoSize = true;
            this.lblCODDate.Location = new System.Drawing.Point(408, 155);
            this.lblCODDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblCODDate.Name = "lblCODDate";
            this.lblCODDate.Required = false;
            this.lblCODDate.Size = new System.Drawing.Size(121, 19);
            this.lblCODDate.TabIndex = 89;
            this.lblCODDate.Text = "ថ្ងៃចូលដំណើរការផ្លូវការ";
            // 
            // txtTariffFCR
            // 
            this.txtTariffFCR.Location = new System.Drawing.Point(536, 27);
            this.txtTariffFCR.Margin = new System.Windows.Forms.Padding(2);
            this.txtTariffFCR.MaxLength = 50;
            this.txtTariffFCR.Name = "txtTariffFCR";
            this.txtTariffFCR.Size = new System.Drawing.Size(200, 27);
            this.txtTariffFCR.TabIndex = 6;
            this.txtTariffFCR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTariffNFCR
            // 
            this.txtTariffNFCR.Location = new System.Drawing.Point(536, 58);
            this.txtTariffNFCR.Margin = new System.Windows.Forms.Padding(2);
            this.txtTariffNFCR.MaxLength = 50;
            this.txtTariffNFCR.Name = "txtTariffNFCR";
            this.txtTariffNFCR.Size = new System.Drawing.Size(200, 27);
            this.txtTariffNFCR.TabIndex = 7;
            this.txtTariffNFCR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNFCRTariff
            // 
            this.lblNFCRTariff.AutoSize = true;
            this.lblNFCRTariff.Location = new System.Drawing.Point(408, 61);
            this.lblNFCRTariff.Margin = new System.Windows.Forms.Padding(2);
            this.lblNFCRTariff.Name = "lblNFCRTariff";
            this.lblNFCRTariff.Required = false;
            this.lblNFCRTariff.Size = new System.Drawing.Size(93, 19);
            this.lblNFCRTariff.TabIndex = 92;
            this.lblNFCRTariff.Text = "តារាងតម្លៃ NFCR";
            // 
            // cboVoltage
            // 
            this.cboVoltage.Choose = "";
            this.cboVoltage.CustomSearchForm = null;
            this.cboVoltage.DataSourceFn = null;
            this.cboVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoltage.ExtDataSourceFn = null;
            this.cboVoltage.ExtSearchParamFn = null;
            this.cboVoltage.FormattingEnabled = true;
            this.cboVoltage.IsGirdViewColumn = false;
            this.cboVoltage.LoadAll = true;
            this.cboVoltage.Location = new System.Drawing.Point(151, 120);
            this.cboVoltage.Margin = new System.Windows.Forms.Padding(2);
            this.cboVoltage.Name = "cboVoltage";
            this.cboVoltage.SearchParamFn = null;
            this.cboVoltage.SelectedItems = null;
            this.cboVoltage.SelectedObject = null;
            this.cboVoltage.ShowAll = false;
            this.cboVoltage.Size = new System.Drawing.Size(200, 27);
            this.cboVoltage.TabIndex = 3;
            this.cboVoltage.TextAll = "";
            // 
            // txtSignDate
            // 
            this.txtSignDate.Location = new System.Drawing.Point(536, 120);
            this.txtSignDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtSignDate.MaxLength = 50;
            this.txtSignDate.Name = "txtSignDate";
            this.txtSignDate.Size = new System.Drawing.Size(200, 27);
            this.txtSignDate.TabIndex = 93;
            // 
            // imgTipSignDate
            // 
            this.imgTipSignDate.BackColor = System.Drawing.Color.Transparent;
            this.imgTipSignDate.Image = ((System.Drawing.Image)(resources.GetObject("imgTipSignDate.Image")));
            this.imgTipSignDate.Location = new System.Drawing.Point(518, 125);
            this.imgTipSignDate.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgTipSignDate.Name = "imgTipSignDate";
            this.imgTipSignDate.Size = new System.Drawing.Size(16, 16);
            this.imgTipSignDate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgTipSignDate.TabIndex = 323;
            this.imgTipSignDate.TabStop = false;
            // 
            // tipSignDate
            // 
            this.tipSignDate.IsBalloon = true;
            this.tipSignDate.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // Quarter_T09Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "Quarter_T09Dialog";
            this.Text = "អតិថិជនអ្នកកាន់អាជ្ញាប័ណ្ណ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTipSignDate)).EndInit();
            this.ResumeLayout(false);
        }

        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblReportRun;
        private Zentalia.Component.ExSearchCombo cboReportRun;
        private Zentalia.Component.ExLabel lblEnergyPurchaseSource;
        private Zentalia.Component.ExSearchCombo cboEnergyPurchaseSource;
        private Zentalia.Component.ExLabel lblFCRTariff;
        private Zentalia.Component.ExLabel lblVoltage;
        private System.Windows.Forms.TextBox txtTerm;
        private Zentalia.Component.ExLabel lblTerm;
        private System.Windows.Forms.TextBox txtTariff;
        private System.Windows.Forms.ComboBox cboCurrency;
        private Zentalia.Component.ExLabel lblTariff_Currency;
        private System.Windows.Forms.TextBox txtTotalConnection;
        private Zentalia.Component.ExLabel lblTotalConnection;
        private Zentalia.Component.ExSearchCombo cboEnergySourceType;
        private Zentalia.Component.ExLabel lblEnergySourceType;
        private Zentalia.Component.ExLabel lblAgreementSignDate;
        private System.Windows.Forms.DateTimePicker dtpCODDate;
        private Zentalia.Component.ExLabel lblCODDate;
        private System.Windows.Forms.TextBox txtTariffNFCR;
        private System.Windows.Forms.TextBox txtTariffFCR;
        private Zentalia.Component.ExLabel lblNFCRTariff;
        private Zentalia.Component.ExSearchCombo cboVoltage;
        private System.Windows.Forms.TextBox txtSignDate;
        private System.Windows.Forms.PictureBox imgTipSignDate;
        private System.Windows.Forms.ToolTip tipSignDate;
    }
}
