namespace MelneDor.Report.Interfaces
{
    partial class PrintLogRequestAdvanceFilterDialog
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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnResetFilter = new Zentalia.Component.ExButtonLoading();
            this.cboService = new Zentalia.Component.ExSearchCombo();
            this.cboStation = new Zentalia.Component.ExSearchCombo();
            this.cboFromStation = new Zentalia.Component.ExSearchCombo();
            this.cboMainStatus = new Zentalia.Component.ExSearchCombo();
            this.cboServiceStatus = new Zentalia.Component.ExSearchCombo();
            this.cboTags = new Zentalia.Component.ExSearchListCombo();
            this.cboBranch = new Zentalia.Component.ExSearchCombo();
            this.flpControl = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRequest = new Zentalia.Component.ExLabel();
            this.lblGeneralInformation = new Zentalia.Component.ExLabel();
            this.txtGeneralInformation = new System.Windows.Forms.TextBox();
            this.lblBranch = new Zentalia.Component.ExLabel();
            this.lblService = new Zentalia.Component.ExLabel();
            this.lblStation = new Zentalia.Component.ExLabel();
            this.lblPreviousStation = new Zentalia.Component.ExLabel();
            this.lblMainStatus = new Zentalia.Component.ExLabel();
            this.lblServiceStatus = new Zentalia.Component.ExLabel();
            this.lblTag = new Zentalia.Component.ExLabel();
            this.lblAddress = new Zentalia.Component.ExLabel();
            this.lblStreetNoHouseNo = new Zentalia.Component.ExLabel();
            this.txtStreetNo = new System.Windows.Forms.TextBox();
            this.lblProvinceDistrict = new Zentalia.Component.ExLabel();
            this.cboProvince = new System.Windows.Forms.ComboBox();
            this.cboDistrict = new System.Windows.Forms.ComboBox();
            this.lblCommuneVillage = new Zentalia.Component.ExLabel();
            this.cboCommune = new System.Windows.Forms.ComboBox();
            this.cboVillage = new System.Windows.Forms.ComboBox();
            this.lblRequestTaskAssignee = new Zentalia.Component.ExLabel();
            this.cboUserInStation = new Zentalia.Component.ExSearchCombo();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flpControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.flpControl);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(419, 483);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 446);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(417, 36);
            this.exPanel.TabIndex = 1;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(106, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(309, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            this.flowLayoutPanel3.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel3_Paint);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(232, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(128, 2);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnResetFilter);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(104, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // btnResetFilter
            // 
            this.btnResetFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetFilter.DefaultImage = null;
            this.btnResetFilter.Executing = false;
            this.btnResetFilter.Location = new System.Drawing.Point(2, 2);
            this.btnResetFilter.Margin = new System.Windows.Forms.Padding(2);
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnResetFilter.ShortcutText = "R";
            this.btnResetFilter.Size = new System.Drawing.Size(96, 27);
            this.btnResetFilter.TabIndex = 0;
            this.btnResetFilter.Text = "កំណត់ឡើងវិញ";
            this.btnResetFilter.UseVisualStyleBackColor = true;
            // 
            // cboService
            // 
            this.cboService.Choose = "";
            this.cboService.CustomSearchForm = null;
            this.cboService.DataSourceFn = null;
            this.cboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboService.ExtDataSourceFn = null;
            this.cboService.ExtSearchParamFn = null;
            this.cboService.FormattingEnabled = true;
            this.cboService.IsGirdViewColumn = false;
            this.cboService.LoadAll = true;
            this.cboService.Location = new System.Drawing.Point(121, 93);
            this.cboService.Margin = new System.Windows.Forms.Padding(2);
            this.cboService.Name = "cboService";
            this.cboService.SearchParamFn = null;
            this.cboService.SelectedItems = null;
            this.cboService.SelectedObject = null;
            this.cboService.ShowAll = false;
            this.cboService.Size = new System.Drawing.Size(274, 27);
            this.cboService.TabIndex = 3;
            this.cboService.TextAll = "";
            // 
            // cboStation
            // 
            this.cboStation.Choose = "";
            this.cboStation.CustomSearchForm = null;
            this.cboStation.DataSourceFn = null;
            this.cboStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStation.ExtDataSourceFn = null;
            this.cboStation.ExtSearchParamFn = null;
            this.cboStation.FormattingEnabled = true;
            this.cboStation.IsGirdViewColumn = false;
            this.cboStation.LoadAll = true;
            this.cboStation.Location = new System.Drawing.Point(121, 124);
            this.cboStation.Margin = new System.Windows.Forms.Padding(2);
            this.cboStation.Name = "cboStation";
            this.cboStation.SearchParamFn = null;
            this.cboStation.SelectedItems = null;
            this.cboStation.SelectedObject = null;
            this.cboStation.ShowAll = false;
            this.cboStation.Size = new System.Drawing.Size(274, 27);
            this.cboStation.TabIndex = 4;
            this.cboStation.TextAll = "";
            this.cboStation.SelectedIndexChanged += new System.EventHandler(this.cboStation_SelectedIndexChanged);
            // 
            // cboFromStation
            // 
            this.cboFromStation.Choose = "";
            this.cboFromStation.CustomSearchForm = null;
            this.cboFromStation.DataSourceFn = null;
            this.cboFromStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromStation.ExtDataSourceFn = null;
            this.cboFromStation.ExtSearchParamFn = null;
            this.cboFromStation.FormattingEnabled = true;
            this.cboFromStation.IsGirdViewColumn = false;
            this.cboFromStation.LoadAll = true;
            this.cboFromStation.Location = new System.Drawing.Point(121, 155);
            this.cboFromStation.Margin = new System.Windows.Forms.Padding(2);
            this.cboFromStation.Name = "cboFromStation";
            this.cboFromStation.SearchParamFn = null;
            this.cboFromStation.SelectedItems = null;
            this.cboFromStation.SelectedObject = null;
            this.cboFromStation.ShowAll = false;
            this.cboFromStation.Size = new System.Drawing.Size(274, 27);
            this.cboFromStation.TabIndex = 5;
            this.cboFromStation.TextAll = "";
            // 
            // cboMainStatus
            // 
            this.cboMainStatus.Choose = "";
            this.cboMainStatus.CustomSearchForm = null;
            this.cboMainStatus.DataSourceFn = null;
            this.cboMainStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMainStatus.ExtDataSourceFn = null;
            this.cboMainStatus.ExtSearchParamFn = null;
            this.cboMainStatus.FormattingEnabled = true;
            this.cboMainStatus.IsGirdViewColumn = false;
            this.cboMainStatus.LoadAll = true;
            this.cboMainStatus.Location = new System.Drawing.Point(121, 186);
            this.cboMainStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cboMainStatus.Name = "cboMainStatus";
            this.cboMainStatus.SearchParamFn = null;
            this.cboMainStatus.SelectedItems = null;
            this.cboMainStatus.SelectedObject = null;
            this.cboMainStatus.ShowAll = false;
            this.cboMainStatus.Size = new System.Drawing.Size(274, 27);
            this.cboMainStatus.TabIndex = 6;
            this.cboMainStatus.TextAll = "";
            // 
            // cboServiceStatus
            // 
            this.cboServiceStatus.Choose = "";
            this.cboServiceStatus.CustomSearchForm = null;
            this.cboServiceStatus.DataSourceFn = null;
            this.cboServiceStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServiceStatus.ExtDataSourceFn = null;
            this.cboServiceStatus.ExtSearchParamFn = null;
            this.cboServiceStatus.FormattingEnabled = true;
            this.cboServiceStatus.IsGirdViewColumn = false;
            this.cboServiceStatus.LoadAll = true;
            this.cboServiceStatus.Location = new System.Drawing.Point(121, 217);
            this.cboServiceStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cboServiceStatus.Name = "cboServiceStatus";
            this.cboServiceStatus.SearchParamFn = null;
            this.cboServiceStatus.SelectedItems = null;
            this.cboServiceStatus.SelectedObject = null;
            this.cboServiceStatus.ShowAll = false;
            this.cboServiceStatus.Size = new System.Drawing.Size(274, 27);
            this.cboServiceStatus.TabIndex = 7;
            this.cboServiceStatus.TextAll = "";
            // 
            // cboTags
            // 
            this.cboTags.AllowNoSelected = false;
            this.cboTags.AllowShowAll = true;
            this.cboTags.Choose = "";
            this.cboTags.CustomSearchForm = null;
            this.cboTags.DataSourceFn = null;
            this.cboTags.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTags.ExtDataSourceFn = null;
            this.cboTags.ExtSearchParamFn = null;
            this.cboTags.FormattingEnabled = true;
            this.cboTags.IsGirdViewColumn = false;
            this.cboTags.LoadAll = true;
            this.cboTags.Location = new System.Drawing.Point(121, 248);
            this.cboTags.Margin = new System.Windows.Forms.Padding(2);
            this.cboTags.Name = "cboTags";
            this.cboTags.SearchParamFn = null;
            this.cboTags.SelectedItems = null;
            this.cboTags.SelectedObject = null;
            this.cboTags.Size = new System.Drawing.Size(274, 27);
            this.cboTags.TabIndex = 8;
            this.cboTags.TextAll = "";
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
            this.cboBranch.Location = new System.Drawing.Point(121, 62);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.ShowAll = false;
            this.cboBranch.Size = new System.Drawing.Size(274, 27);
            this.cboBranch.TabIndex = 2;
            this.cboBranch.TextAll = "";
            // 
            // flpControl
            // 
            this.flpControl.Controls.Add(this.lblRequest);
            this.flpControl.Controls.Add(this.lblGeneralInformation);
            this.flpControl.Controls.Add(this.txtGeneralInformation);
            this.flpControl.Controls.Add(this.lblBranch);
            this.flpControl.Controls.Add(this.cboBranch);
            this.flpControl.Controls.Add(this.lblService);
            this.flpControl.Controls.Add(this.cboService);
            this.flpControl.Controls.Add(this.lblStation);
            this.flpControl.Controls.Add(this.cboStation);
            this.flpControl.Controls.Add(this.lblPreviousStation);
            this.flpControl.Controls.Add(this.cboFromStation);
            this.flpControl.Controls.Add(this.lblMainStatus);
            this.flpControl.Controls.Add(this.cboMainStatus);
            this.flpControl.Controls.Add(this.lblServiceStatus);
            this.flpControl.Controls.Add(this.cboServiceStatus);
            this.flpControl.Controls.Add(this.lblTag);
            this.flpControl.Controls.Add(this.cboTags);
            this.flpControl.Controls.Add(this.lblRequestTaskAssignee);
            this.flpControl.Controls.Add(this.cboUserInStation);
            this.flpControl.Controls.Add(this.lblAddress);
            this.flpControl.Controls.Add(this.lblStreetNoHouseNo);
            this.flpControl.Controls.Add(this.txtStreetNo);
            this.flpControl.Controls.Add(this.lblProvinceDistrict);
            this.flpControl.Controls.Add(this.cboProvince);
            this.flpControl.Controls.Add(this.cboDistrict);
            this.flpControl.Controls.Add(this.lblCommuneVillage);
            this.flpControl.Controls.Add(this.cboCommune);
            this.flpControl.Controls.Add(this.cboVillage);
            this.flpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpControl.Location = new System.Drawing.Point(1, 1);
            this.flpControl.Name = "flpControl";
            this.flpControl.Padding = new System.Windows.Forms.Padding(15, 5, 0, 0);
            this.flpControl.Size = new System.Drawing.Size(417, 445);
            this.flpControl.TabIndex = 0;
            // 
            // lblRequest
            // 
            this.lblRequest.BackColor = System.Drawing.Color.Transparent;
            this.lblRequest.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequest.ForeColor = System.Drawing.Color.DimGray;
            this.lblRequest.Location = new System.Drawing.Point(17, 7);
            this.lblRequest.Margin = new System.Windows.Forms.Padding(2);
            this.lblRequest.Name = "lblRequest";
            this.lblRequest.Padding = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.lblRequest.Required = false;
            this.lblRequest.Size = new System.Drawing.Size(378, 20);
            this.lblRequest.TabIndex = 0;
            this.lblRequest.Text = "សំណើរ";
            this.lblRequest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGeneralInformation
            // 
            this.lblGeneralInformation.BackColor = System.Drawing.Color.Transparent;
            this.lblGeneralInformation.Location = new System.Drawing.Point(17, 31);
            this.lblGeneralInformation.Margin = new System.Windows.Forms.Padding(2);
            this.lblGeneralInformation.Name = "lblGeneralInformation";
            this.lblGeneralInformation.Required = false;
            this.lblGeneralInformation.Size = new System.Drawing.Size(100, 27);
            this.lblGeneralInformation.TabIndex = 55;
            this.lblGeneralInformation.Text = "ព័ត៌មានទូទៅ";
            this.lblGeneralInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGeneralInformation.Click += new System.EventHandler(this.lblCustomerName_Click);
            // 
            // txtGeneralInformation
            // 
            this.txtGeneralInformation.Location = new System.Drawing.Point(121, 31);
            this.txtGeneralInformation.Margin = new System.Windows.Forms.Padding(2);
            this.txtGeneralInformation.Name = "txtGeneralInformation";
            this.txtGeneralInformation.Size = new System.Drawing.Size(274, 27);
            this.txtGeneralInformation.TabIndex = 1;
            this.txtGeneralInformation.TextChanged += new System.EventHandler(this.txtCustomerName_TextChanged);
            // 
            // lblBranch
            // 
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Location = new System.Drawing.Point(17, 62);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(2);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Required = false;
            this.lblBranch.Size = new System.Drawing.Size(100, 27);
            this.lblBranch.TabIndex = 56;
            this.lblBranch.Text = "សាខា";
            this.lblBranch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblService
            // 
            this.lblService.BackColor = System.Drawing.Color.Transparent;
            this.lblService.Location = new System.Drawing.Point(17, 93);
            this.lblService.Margin = new System.Windows.Forms.Padding(2);
            this.lblService.Name = "lblService";
            this.lblService.Required = false;
            this.lblService.Size = new System.Drawing.Size(100, 27);
            this.lblService.TabIndex = 57;
            this.lblService.Text = "សេវាកម្ម";
            this.lblService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStation
            // 
            this.lblStation.BackColor = System.Drawing.Color.Transparent;
            this.lblStation.Location = new System.Drawing.Point(17, 124);
            this.lblStation.Margin = new System.Windows.Forms.Padding(2);
            this.lblStation.Name = "lblStation";
            this.lblStation.Required = false;
            this.lblStation.Size = new System.Drawing.Size(100, 27);
            this.lblStation.TabIndex = 58;
            this.lblStation.Text = "ផ្នែក";
            this.lblStation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStation.Click += new System.EventHandler(this.lblStation_Click);
            // 
            // lblPreviousStation
            // 
            this.lblPreviousStation.BackColor = System.Drawing.Color.Transparent;
            this.lblPreviousStation.Location = new System.Drawing.Point(17, 155);
            this.lblPreviousStation.Margin = new System.Windows.Forms.Padding(2);
            this.lblPreviousStation.Name = "lblPreviousStation";
            this.lblPreviousStation.Required = false;
            this.lblPreviousStation.Size = new System.Drawing.Size(100, 27);
            this.lblPreviousStation.TabIndex = 59;
            this.lblPreviousStation.Text = "មកពីផ្នែក";
            this.lblPreviousStation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMainStatus
            // 
            this.lblMainStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblMainStatus.Location = new System.Drawing.Point(17, 186);
            this.lblMainStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblMainStatus.Name = "lblMainStatus";
            this.lblMainStatus.Required = false;
            this.lblMainStatus.Size = new System.Drawing.Size(100, 27);
            this.lblMainStatus.TabIndex = 60;
            this.lblMainStatus.Text = "ស្ថានភាពចម្បង";
            this.lblMainStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblServiceStatus
            // 
            this.lblServiceStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblServiceStatus.Location = new System.Drawing.Point(17, 217);
            this.lblServiceStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblServiceStatus.Name = "lblServiceStatus";
            this.lblServiceStatus.Required = false;
            this.lblServiceStatus.Size = new System.Drawing.Size(100, 27);
            this.lblServiceStatus.TabIndex = 61;
            this.lblServiceStatus.Text = "ស្ថានាភាព";
            this.lblServiceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTag
            // 
            this.lblTag.BackColor = System.Drawing.Color.Transparent;
            this.lblTag.Location = new System.Drawing.Point(17, 248);
            this.lblTag.Margin = new System.Windows.Forms.Padding(2);
            this.lblTag.Name = "lblTag";
            this.lblTag.Required = false;
            this.lblTag.Size = new System.Drawing.Size(100, 27);
            this.lblTag.TabIndex = 62;
            this.lblTag.Text = "ស្លាក";
            this.lblTag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddress
            // 
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.ForeColor = System.Drawing.Color.DimGray;
            this.lblAddress.Location = new System.Drawing.Point(17, 318);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.lblAddress.Required = false;
            this.lblAddress.Size = new System.Drawing.Size(378, 20);
            this.lblAddress.TabIndex = 10;
            this.lblAddress.Text = "អាសយដ្ខាន";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStreetNoHouseNo
            // 
            this.lblStreetNoHouseNo.BackColor = System.Drawing.Color.Transparent;
            this.lblStreetNoHouseNo.Location = new System.Drawing.Point(17, 342);
            this.lblStreetNoHouseNo.Margin = new System.Windows.Forms.Padding(2);
            this.lblStreetNoHouseNo.Name = "lblStreetNoHouseNo";
            this.lblStreetNoHouseNo.Required = false;
            this.lblStreetNoHouseNo.Size = new System.Drawing.Size(100, 27);
            this.lblStreetNoHouseNo.TabIndex = 74;
            this.lblStreetNoHouseNo.Text = "លេខផ្លូវ លេខផ្ទះ";
            this.lblStreetNoHouseNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStreetNo
            // 
            this.txtStreetNo.Location = new System.Drawing.Point(121, 342);
            this.txtStreetNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtStreetNo.Name = "txtStreetNo";
            this.txtStreetNo.Size = new System.Drawing.Size(274, 27);
            this.txtStreetNo.TabIndex = 11;
            this.txtStreetNo.TextChanged += new System.EventHandler(this.txtStreetNo_TextChanged);
            // 
            // lblProvinceDistrict
            // 
            this.lblProvinceDistrict.BackColor = System.Drawing.Color.Transparent;
            this.lblProvinceDistrict.Location = new System.Drawing.Point(17, 373);
            this.lblProvinceDistrict.Margin = new System.Windows.Forms.Padding(2);
            this.lblProvinceDistrict.Name = "lblProvinceDistrict";
            this.lblProvinceDistrict.Required = false;
            this.lblProvinceDistrict.Size = new System.Drawing.Size(100, 27);
            this.lblProvinceDistrict.TabIndex = 76;
            this.lblProvinceDistrict.Text = "ខេត្ត / ស្រុក";
            this.lblProvinceDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProvince
            // 
            this.cboProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvince.FormattingEnabled = true;
            this.cboProvince.Location = new System.Drawing.Point(121, 373);
            this.cboProvince.Margin = new System.Windows.Forms.Padding(2);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(135, 27);
            this.cboProvince.TabIndex = 12;
            // 
            // cboDistrict
            // 
            this.cboDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDistrict.FormattingEnabled = true;
            this.cboDistrict.Location = new System.Drawing.Point(260, 373);
            this.cboDistrict.Margin = new System.Windows.Forms.Padding(2);
            this.cboDistrict.Name = "cboDistrict";
            this.cboDistrict.Size = new System.Drawing.Size(135, 27);
            this.cboDistrict.TabIndex = 13;
            // 
            // lblCommuneVillage
            // 
            this.lblCommuneVillage.BackColor = System.Drawing.Color.Transparent;
            this.lblCommuneVillage.Location = new System.Drawing.Point(17, 404);
            this.lblCommuneVillage.Margin = new System.Windows.Forms.Padding(2);
            this.lblCommuneVillage.Name = "lblCommuneVillage";
            this.lblCommuneVillage.Required = false;
            this.lblCommuneVillage.Size = new System.Drawing.Size(100, 27);
            this.lblCommuneVillage.TabIndex = 75;
            this.lblCommuneVillage.Text = "ឃុំ / ភូមិ";
            this.lblCommuneVillage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCommune
            // 
            this.cboCommune.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommune.FormattingEnabled = true;
            this.cboCommune.Location = new System.Drawing.Point(121, 404);
            this.cboCommune.Margin = new System.Windows.Forms.Padding(2);
            this.cboCommune.Name = "cboCommune";
            this.cboCommune.Size = new System.Drawing.Size(135, 27);
            this.cboCommune.TabIndex = 14;
            // 
            // cboVillage
            // 
            this.cboVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVillage.FormattingEnabled = true;
            this.cboVillage.Location = new System.Drawing.Point(260, 404);
            this.cboVillage.Margin = new System.Windows.Forms.Padding(2);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Size = new System.Drawing.Size(135, 27);
            this.cboVillage.TabIndex = 15;
            // 
            // lblRequestTaskAssignee
            // 
            this.lblRequestTaskAssignee.BackColor = System.Drawing.Color.Transparent;
            this.lblRequestTaskAssignee.Location = new System.Drawing.Point(17, 279);
            this.lblRequestTaskAssignee.Margin = new System.Windows.Forms.Padding(2);
            this.lblRequestTaskAssignee.Name = "lblRequestTaskAssignee";
            this.lblRequestTaskAssignee.Required = false;
            this.lblRequestTaskAssignee.Size = new System.Drawing.Size(100, 27);
            this.lblRequestTaskAssignee.TabIndex = 78;
            this.lblRequestTaskAssignee.Text = "អ្នកទទួលភារកិច្ច";
            this.lblRequestTaskAssignee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboUserInStation
            // 
            this.cboUserInStation.Choose = "";
            this.cboUserInStation.CustomSearchForm = null;
            this.cboUserInStation.DataSourceFn = null;
            this.cboUserInStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUserInStation.ExtDataSourceFn = null;
            this.cboUserInStation.ExtSearchParamFn = null;
            this.cboUserInStation.FormattingEnabled = true;
            this.cboUserInStation.IsGirdViewColumn = false;
            this.cboUserInStation.LoadAll = true;
            this.cboUserInStation.Location = new System.Drawing.Point(121, 279);
            this.cboUserInStation.Margin = new System.Windows.Forms.Padding(2);
            this.cboUserInStation.Name = "cboUserInStation";
            this.cboUserInStation.SearchParamFn = null;
            this.cboUserInStation.SelectedItems = null;
            this.cboUserInStation.SelectedObject = null;
            this.cboUserInStation.Size = new System.Drawing.Size(274, 27);
            this.cboUserInStation.TabIndex = 9;
            this.cboUserInStation.TextAll = "";
            // 
            // PrintLogRequestAdvanceFilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 504);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "RequestAdvanceFilterDialog";
            this.Text = "សំណើរ ស្វែងរកបន្ថែម";
            this.Load += new System.EventHandler(this.RequestAdvanceFilterDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flpControl.ResumeLayout(false);
            this.flpControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        public Zentalia.Component.ExSearchCombo cboService;
        public Zentalia.Component.ExSearchCombo cboFromStation;
        public Zentalia.Component.ExSearchCombo cboStation;
        public Zentalia.Component.ExSearchCombo cboServiceStatus;
        public Zentalia.Component.ExSearchCombo cboMainStatus;
        private Zentalia.Component.ExSearchListCombo cboTags;
        public Zentalia.Component.ExSearchCombo cboBranch;
        private Zentalia.Component.ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flpControl;
        private System.Windows.Forms.TextBox txtGeneralInformation;
        private Zentalia.Component.ExLabel lblGeneralInformation;
        private Zentalia.Component.ExLabel lblBranch;
        private Zentalia.Component.ExLabel lblService;
        private Zentalia.Component.ExLabel lblStation;
        private Zentalia.Component.ExLabel lblPreviousStation;
        private Zentalia.Component.ExLabel lblMainStatus;
        private Zentalia.Component.ExLabel lblServiceStatus;
        private Zentalia.Component.ExLabel lblTag;
        private Zentalia.Component.ExLabel lblRequest;
        private Zentalia.Component.ExLabel lblAddress;
        private System.Windows.Forms.TextBox txtStreetNo;
        private System.Windows.Forms.ComboBox cboProvince;
        private System.Windows.Forms.ComboBox cboDistrict;
        private System.Windows.Forms.ComboBox cboCommune;
        private System.Windows.Forms.ComboBox cboVillage;
        private Zentalia.Component.ExLabel lblStreetNoHouseNo;
        private Zentalia.Component.ExLabel lblCommuneVillage;
        private Zentalia.Component.ExLabel lblProvinceDistrict;
        private Zentalia.Component.ExButtonLoading btnResetFilter;
        private Zentalia.Component.ExLabel lblRequestTaskAssignee;
        private Zentalia.Component.ExSearchCombo cboUserInStation;
    }
}
