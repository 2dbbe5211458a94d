namespace Zentalia.Customer.Interfaces
{
    partial class CustomerActivateDialog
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerActivateDialog));
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.cboFeederLink = new Zentalia.Component.ExSearchCombo();
            this.cboFeeder = new Zentalia.Component.ExSearchCombo();
            this.cboTransformer = new Zentalia.Component.ExSearchCombo();
            this.cboBillingCycle = new Zentalia.Component.ExSearchCombo();
            this.dtpActivateDate = new System.Windows.Forms.DateTimePicker();
            this.tabInstallation = new System.Windows.Forms.TabControl();
            this.tabMeter = new System.Windows.Forms.TabPage();
            this.dgvMeter = new Zentalia.Component.ExDataGridView();
            this.tabFixedCharge = new System.Windows.Forms.TabPage();
            this.dgvFixedCharge = new Zentalia.Component.ExDataGridView();
            this.colFixedCharge = new Zentalia.Component.ExSearchComboColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActivatedDate = new Zentalia.Component.CalendarColumn();
            this.colNote_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationFixedChargeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFixedChargeRowDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFixedChargeActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFixedChargeInstallationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFixedChargeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastChargeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabDocument = new System.Windows.Forms.TabPage();
            this.fileAttachments = new Zentalia.Component.ExFile();
            this.lblFeederFeederLink = new Zentalia.Component.ExLabel();
            this.lblTransformer = new Zentalia.Component.ExLabel();
            this.lblBoxCode = new Zentalia.Component.ExLabel();
            this.lblActivateDate = new Zentalia.Component.ExLabel();
            this.lblReadingPosition = new Zentalia.Component.ExLabel();
            this.lblBillingCycle = new Zentalia.Component.ExLabel();
            this.btnAdd_1 = new System.Windows.Forms.LinkLabel();
            this.btnRemove_1 = new System.Windows.Forms.LinkLabel();
            this.flInstallationAction = new System.Windows.Forms.FlowLayoutPanel();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblReadingPosition_ = new System.Windows.Forms.Label();
            this.txtReadingPosition = new System.Windows.Forms.TextBox();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.cboMeterPosition = new Zentalia.Component.ExSearchCombo();
            this.lblMeterPosition = new Zentalia.Component.ExLabel();
            this.lblPrintingPosition_ = new System.Windows.Forms.Label();
            this.txtPrintingPosition = new System.Windows.Forms.TextBox();
            this.lblPrintingPosition = new Zentalia.Component.ExLabel();
            this.lblReadingPositionShortcut_ = new Zentalia.Component.ExLabel();
            this.lblPrintingPositionShortcut_ = new Zentalia.Component.ExLabel();
            this.lblTimeOfUseTOU = new Zentalia.Component.ExLabel();
            this.cboTimeOfUse = new Zentalia.Component.ExSearchCombo();
            this.colInstallationMeterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter = new Zentalia.Component.ExSearchComboColumn();
            this.colReadingCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeOfUseRegister = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTariff = new Zentalia.Component.ExSearchComboColumn();
            this.colMeter_StartUseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastReadDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter_StartUseDate_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterClass_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.tabInstallation.SuspendLayout();
            this.tabMeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeter)).BeginInit();
            this.tabFixedCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFixedCharge)).BeginInit();
            this.tabDocument.SuspendLayout();
            this.flInstallationAction.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblTimeOfUseTOU);
            this.container.Controls.Add(this.cboTimeOfUse);
            this.container.Controls.Add(this.lblPrintingPosition_);
            this.container.Controls.Add(this.lblPrintingPositionShortcut_);
            this.container.Controls.Add(this.lblReadingPosition_);
            this.container.Controls.Add(this.lblReadingPositionShortcut_);
            this.container.Controls.Add(this.lblPrintingPosition);
            this.container.Controls.Add(this.txtPrintingPosition);
            this.container.Controls.Add(this.lblMeterPosition);
            this.container.Controls.Add(this.cboMeterPosition);
            this.container.Controls.Add(this.txtBoxCode);
            this.container.Controls.Add(this.lblBoxCode);
            this.container.Controls.Add(this.txtReadingPosition);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.flInstallationAction);
            this.container.Controls.Add(this.lblBillingCycle);
            this.container.Controls.Add(this.lblReadingPosition);
            this.container.Controls.Add(this.lblActivateDate);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.lblFeederFeederLink);
            this.container.Controls.Add(this.tabInstallation);
            this.container.Controls.Add(this.dtpActivateDate);
            this.container.Controls.Add(this.cboBillingCycle);
            this.container.Controls.Add(this.cboTransformer);
            this.container.Controls.Add(this.cboFeeder);
            this.container.Controls.Add(this.cboFeederLink);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.Window;
            this.colorWithAlpha2.Parent = null;
            // 
            // cboFeederLink
            // 
            this.cboFeederLink.Choose = "";
            this.cboFeederLink.CustomSearchForm = null;
            this.cboFeederLink.DataSourceFn = null;
            this.cboFeederLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeederLink.ExtDataSourceFn = null;
            this.cboFeederLink.ExtSearchParamFn = null;
            this.cboFeederLink.FormattingEnabled = true;
            this.cboFeederLink.IsGirdViewColumn = false;
            this.cboFeederLink.LoadAll = true;
            this.cboFeederLink.Location = new System.Drawing.Point(285, 58);
            this.cboFeederLink.Margin = new System.Windows.Forms.Padding(2);
            this.cboFeederLink.Name = "cboFeederLink";
            this.cboFeederLink.SearchParamFn = null;
            this.cboFeederLink.SelectedItems = null;
            this.cboFeederLink.SelectedObject = null;
            this.cboFeederLink.ShowAll = false;
            this.cboFeederLink.Size = new System.Drawing.Size(108, 27);
            this.cboFeederLink.TabIndex = 2;
            this.cboFeederLink.TextAll = "";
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
            this.cboFeeder.Location = new System.Drawing.Point(173, 58);
            this.cboFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.ShowAll = false;
            this.cboFeeder.Size = new System.Drawing.Size(109, 27);
            this.cboFeeder.TabIndex = 1;
            this.cboFeeder.TextAll = "";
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
            this.cboTransformer.Location = new System.Drawing.Point(173, 27);
            this.cboTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.ShowAll = false;
            this.cboTransformer.Size = new System.Drawing.Size(220, 27);
            this.cboTransformer.TabIndex = 0;
            this.cboTransformer.TextAll = "";
            // 
            // cboBillingCycle
            // 
            this.cboBillingCycle.Choose = "";
            this.cboBillingCycle.CustomSearchForm = null;
            this.cboBillingCycle.DataSourceFn = null;
            this.cboBillingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingCycle.ExtDataSourceFn = null;
            this.cboBillingCycle.ExtSearchParamFn = null;
            this.cboBillingCycle.FormattingEnabled = true;
            this.cboBillingCycle.IntegralHeight = false;
            this.cboBillingCycle.IsGirdViewColumn = false;
            this.cboBillingCycle.LoadAll = true;
            this.cboBillingCycle.Location = new System.Drawing.Point(678, 27);
            this.cboBillingCycle.Name = "cboBillingCycle";
            this.cboBillingCycle.SearchParamFn = null;
            this.cboBillingCycle.SelectedItems = null;
            this.cboBillingCycle.SelectedObject = null;
            this.cboBillingCycle.ShowAll = false;
            this.cboBillingCycle.Size = new System.Drawing.Size(220, 27);
            this.cboBillingCycle.TabIndex = 6;
            this.cboBillingCycle.TextAll = "";
            // 
            // dtpActivateDate
            // 
            this.dtpActivateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpActivateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpActivateDate.Location = new System.Drawing.Point(678, 120);
            this.dtpActivateDate.Name = "dtpActivateDate";
            this.dtpActivateDate.Size = new System.Drawing.Size(220, 27);
            this.dtpActivateDate.TabIndex = 11;
            // 
            // tabInstallation
            // 
            this.tabInstallation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabInstallation.Controls.Add(this.tabMeter);
            this.tabInstallation.Controls.Add(this.tabFixedCharge);
            this.tabInstallation.Controls.Add(this.tabDocument);
            this.tabInstallation.Location = new System.Drawing.Point(3, 183);
            this.tabInstallation.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.tabInstallation.Name = "tabInstallation";
            this.tabInstallation.SelectedIndex = 0;
            this.tabInstallation.Size = new System.Drawing.Size(916, 378);
            this.tabInstallation.TabIndex = 14;
            // 
            // tabMeter
            // 
            this.tabMeter.Controls.Add(this.dgvMeter);
            this.tabMeter.Location = new System.Drawing.Point(4, 28);
            this.tabMeter.Name = "tabMeter";
            this.tabMeter.Padding = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.tabMeter.Size = new System.Drawing.Size(908, 346);
            this.tabMeter.TabIndex = 0;
            this.tabMeter.Text = "នាឡិកាស្ទង់";
            this.tabMeter.UseVisualStyleBackColor = true;
            // 
            // dgvMeter
            // 
            this.dgvMeter.AllowEnterToNextCell = false;
            this.dgvMeter.AllowRowNotFound = false;
            this.dgvMeter.AllowRowNumber = false;
            this.dgvMeter.AllowUserToAddRows = false;
            this.dgvMeter.AllowUserToDeleteRows = false;
            this.dgvMeter.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMeter.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMeter.BackgroundColor = System.Drawing.Color.White;
            this.dgvMeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMeter.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvMeter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInstallationMeterId,
            this.colMeter,
            this.colReadingCode,
            this.colTimeOfUseRegister,
            this.colTariff,
            this.colMeter_StartUseDate,
            this.colStartConsumption,
            this.colLastReadDate,
            this.colMeter_StartUseDate_,
            this.colMultiplier,
            this.colMeterClass,
            this.colMeterClass_1,
            this.colNote});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMeter.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMeter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMeter.EnableHeadersVisualStyles = false;
            this.dgvMeter.Executing = false;
            this.dgvMeter.IgnoreDoubleClickView = false;
            this.dgvMeter.Location = new System.Drawing.Point(1, 3);
            this.dgvMeter.MultiSelect = false;
            this.dgvMeter.Name = "dgvMeter";
            this.dgvMeter.Paging = null;
            this.dgvMeter.ReadOnly = true;
            this.dgvMeter.RowHeadersVisible = false;
            this.dgvMeter.RowTemplate.Height = 28;
            this.dgvMeter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMeter.Size = new System.Drawing.Size(904, 340);
            this.dgvMeter.TabIndex = 0;
            // 
            // tabFixedCharge
            // 
            this.tabFixedCharge.Controls.Add(this.dgvFixedCharge);
            this.tabFixedCharge.Location = new System.Drawing.Point(4, 28);
            this.tabFixedCharge.Name = "tabFixedCharge";
            this.tabFixedCharge.Padding = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.tabFixedCharge.Size = new System.Drawing.Size(272, 0);
            this.tabFixedCharge.TabIndex = 1;
            this.tabFixedCharge.Text = "ការគិតប្រាក់ថេរ";
            this.tabFixedCharge.UseVisualStyleBackColor = true;
            // 
            // dgvFixedCharge
            // 
            this.dgvFixedCharge.AllowEnterToNextCell = false;
            this.dgvFixedCharge.AllowRowNotFound = false;
            this.dgvFixedCharge.AllowRowNumber = false;
            this.dgvFixedCharge.AllowUserToAddRows = false;
            this.dgvFixedCharge.AllowUserToDeleteRows = false;
            this.dgvFixedCharge.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvFixedCharge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFixedCharge.BackgroundColor = System.Drawing.Color.White;
            this.dgvFixedCharge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFixedCharge.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFixedCharge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFixedCharge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFixedCharge,
            this.colQuantity,
            this.colActivatedDate,
            this.colNote_2,
            this.colInstallationFixedChargeId,
            this.colFixedChargeRowDate,
            this.Status,
            this.colFixedChargeActive,
            this.colFixedChargeInstallationId,
            this.colFixedChargeId,
            this.colLastChargeDate});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFixedCharge.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFixedCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFixedCharge.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFixedCharge.EnableHeadersVisualStyles = false;
            this.dgvFixedCharge.Executing = false;
            this.dgvFixedCharge.IgnoreDoubleClickView = false;
            this.dgvFixedCharge.Location = new System.Drawing.Point(1, 3);
            this.dgvFixedCharge.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.dgvFixedCharge.MultiSelect = false;
            this.dgvFixedCharge.Name = "dgvFixedCharge";
            this.dgvFixedCharge.Paging = null;
            this.dgvFixedCharge.ReadOnly = true;
            this.dgvFixedCharge.RowHeadersVisible = false;
            this.dgvFixedCharge.RowTemplate.Height = 28;
            this.dgvFixedCharge.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFixedCharge.Size = new System.Drawing.Size(268, 0);
            this.dgvFixedCharge.TabIndex = 294;
            // 
            // colFixedCharge
            // 
            this.colFixedCharge.Choose = null;
            this.colFixedCharge.CustomSearchForm = null;
            this.colFixedCharge.DataSourceFn = null;
            this.colFixedCharge.ExtDataSourceFn = null;
            this.colFixedCharge.ExtSearchParamFn = null;
            this.colFixedCharge.HeaderText = "ការគិតប្រាក់ថេរ";
            this.colFixedCharge.MinimumWidth = 200;
            this.colFixedCharge.Name = "colFixedCharge";
            this.colFixedCharge.ReadOnly = true;
            this.colFixedCharge.SearchParamFn = null;
            this.colFixedCharge.ShowAll = false;
            this.colFixedCharge.TextAll = null;
            this.colFixedCharge.Width = 200;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.MinimumWidth = 140;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.Width = 140;
            // 
            // colActivatedDate
            // 
            this.colActivatedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colActivatedDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.colActivatedDate.HeaderText = "ថ្ងៃសុពលភាព";
            this.colActivatedDate.MinimumWidth = 140;
            this.colActivatedDate.Name = "colActivatedDate";
            this.colActivatedDate.ReadOnly = true;
            this.colActivatedDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colActivatedDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colActivatedDate.Width = 140;
            // 
            // colNote_2
            // 
            this.colNote_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_2.DataPropertyName = "Note";
            this.colNote_2.HeaderText = "កំណត់សម្គាល់";
            this.colNote_2.Name = "colNote_2";
            this.colNote_2.ReadOnly = true;
            // 
            // colInstallationFixedChargeId
            // 
            this.colInstallationFixedChargeId.DataPropertyName = "Id";
            this.colInstallationFixedChargeId.HeaderText = "InstallationFixedChargeId";
            this.colInstallationFixedChargeId.Name = "colInstallationFixedChargeId";
            this.colInstallationFixedChargeId.ReadOnly = true;
            this.colInstallationFixedChargeId.Visible = false;
            // 
            // colFixedChargeRowDate
            // 
            this.colFixedChargeRowDate.DataPropertyName = "RowDate";
            this.colFixedChargeRowDate.HeaderText = "RowDate";
            this.colFixedChargeRowDate.Name = "colFixedChargeRowDate";
            this.colFixedChargeRowDate.ReadOnly = true;
            this.colFixedChargeRowDate.Visible = false;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // colFixedChargeActive
            // 
            this.colFixedChargeActive.DataPropertyName = "Active";
            this.colFixedChargeActive.HeaderText = "Active";
            this.colFixedChargeActive.Name = "colFixedChargeActive";
            this.colFixedChargeActive.ReadOnly = true;
            this.colFixedChargeActive.Visible = false;
            // 
            // colFixedChargeInstallationId
            // 
            this.colFixedChargeInstallationId.DataPropertyName = "InstallationId";
            this.colFixedChargeInstallationId.HeaderText = "InstallationId";
            this.colFixedChargeInstallationId.Name = "colFixedChargeInstallationId";
            this.colFixedChargeInstallationId.ReadOnly = true;
            this.colFixedChargeInstallationId.Visible = false;
            // 
            // colFixedChargeId
            // 
            this.colFixedChargeId.DataPropertyName = "FixedChargeId";
            this.colFixedChargeId.HeaderText = "FixedChargeId";
            this.colFixedChargeId.Name = "colFixedChargeId";
            this.colFixedChargeId.ReadOnly = true;
            this.colFixedChargeId.Visible = false;
            // 
            // colLastChargeDate
            // 
            this.colLastChargeDate.DataPropertyName = "LastChargeDate";
            this.colLastChargeDate.HeaderText = "LastChargeDate";
            this.colLastChargeDate.MinimumWidth = 100;
            this.colLastChargeDate.Name = "colLastChargeDate";
            this.colLastChargeDate.ReadOnly = true;
            this.colLastChargeDate.Visible = false;
            this.colLastChargeDate.Width = 111;
            // 
            // tabDocument
            // 
            this.tabDocument.Controls.Add(this.fileAttachments);
            this.tabDocument.Location = new System.Drawing.Point(4, 28);
            this.tabDocument.Name = "tabDocument";
            this.tabDocument.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocument.Size = new System.Drawing.Size(272, 0);
            this.tabDocument.TabIndex = 2;
            this.tabDocument.Text = "ឯកសារផ្សេងៗ";
            this.tabDocument.UseVisualStyleBackColor = true;
            // 
            // fileAttachments
            // 
            this.fileAttachments.AllowDrop = true;
            this.fileAttachments.BackColor = System.Drawing.Color.Transparent;
            this.fileAttachments.CanAdd = true;
            this.fileAttachments.CanEdit = true;
            this.fileAttachments.CanRemove = true;
            this.fileAttachments.CanView = true;
            this.fileAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileAttachments.Executing = false;
            this.fileAttachments.Filter = resources.GetString("fileAttachments.Filter");
            this.fileAttachments.IsLoading = false;
            this.fileAttachments.Location = new System.Drawing.Point(3, 3);
            this.fileAttachments.Margin = new System.Windows.Forms.Padding(0);
            this.fileAttachments.MaxFileCount = 0;
            this.fileAttachments.MaxFileSize = ((long)(0));
            this.fileAttachments.MenuStyle = Zentalia.Component.ExFile.MenuStyles.Toolbar;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.ShowContainerBorder = false;
            this.fileAttachments.Size = new System.Drawing.Size(266, 0);
            this.fileAttachments.TabIndex = 0;
            // 
            // lblFeederFeederLink
            // 
            this.lblFeederFeederLink.AutoSize = true;
            this.lblFeederFeederLink.BackColor = System.Drawing.Color.Transparent;
            this.lblFeederFeederLink.Location = new System.Drawing.Point(17, 62);
            this.lblFeederFeederLink.Name = "lblFeederFeederLink";
            this.lblFeederFeederLink.Required = true;
            this.lblFeederFeederLink.Size = new System.Drawing.Size(106, 19);
            this.lblFeederFeederLink.TabIndex = 286;
            this.lblFeederFeederLink.Text = "ហ្វ៊ីនឌើ / តំណបញ្ជូន";
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformer.Location = new System.Drawing.Point(17, 31);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = true;
            this.lblTransformer.Size = new System.Drawing.Size(44, 19);
            this.lblTransformer.TabIndex = 287;
            this.lblTransformer.Text = "ត្រង់ស្វ";
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxCode.Location = new System.Drawing.Point(17, 124);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = true;
            this.lblBoxCode.Size = new System.Drawing.Size(64, 19);
            this.lblBoxCode.TabIndex = 288;
            this.lblBoxCode.Text = "លេខប្រអប់";
            // 
            // lblActivateDate
            // 
            this.lblActivateDate.AutoSize = true;
            this.lblActivateDate.BackColor = System.Drawing.Color.Transparent;
            this.lblActivateDate.Location = new System.Drawing.Point(518, 124);
            this.lblActivateDate.Name = "lblActivateDate";
            this.lblActivateDate.Required = true;
            this.lblActivateDate.Size = new System.Drawing.Size(64, 19);
            this.lblActivateDate.TabIndex = 289;
            this.lblActivateDate.Text = "ថ្ងៃចាប់ផ្តើម";
            // 
            // lblReadingPosition
            // 
            this.lblReadingPosition.AutoSize = true;
            this.lblReadingPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblReadingPosition.Location = new System.Drawing.Point(518, 62);
            this.lblReadingPosition.Name = "lblReadingPosition";
            this.lblReadingPosition.Required = true;
            this.lblReadingPosition.Size = new System.Drawing.Size(68, 19);
            this.lblReadingPosition.TabIndex = 290;
            this.lblReadingPosition.Text = "លំដាប់ស្រង់";
            // 
            // lblBillingCycle
            // 
            this.lblBillingCycle.AutoSize = true;
            this.lblBillingCycle.BackColor = System.Drawing.Color.Transparent;
            this.lblBillingCycle.Location = new System.Drawing.Point(518, 31);
            this.lblBillingCycle.Name = "lblBillingCycle";
            this.lblBillingCycle.Required = true;
            this.lblBillingCycle.Size = new System.Drawing.Size(44, 19);
            this.lblBillingCycle.TabIndex = 291;
            this.lblBillingCycle.Text = "ដុំស្រង់";
            // 
            // btnAdd_1
            // 
            this.btnAdd_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd_1.AutoSize = true;
            this.btnAdd_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd_1.Location = new System.Drawing.Point(134, 0);
            this.btnAdd_1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnAdd_1.Name = "btnAdd_1";
            this.btnAdd_1.Size = new System.Drawing.Size(37, 19);
            this.btnAdd_1.TabIndex = 0;
            this.btnAdd_1.TabStop = true;
            this.btnAdd_1.Text = "បន្ថែម";
            this.btnAdd_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_1_LinkClicked);
            // 
            // btnRemove_1
            // 
            this.btnRemove_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove_1.AutoSize = true;
            this.btnRemove_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove_1.Location = new System.Drawing.Point(171, 0);
            this.btnRemove_1.Margin = new System.Windows.Forms.Padding(0);
            this.btnRemove_1.Name = "btnRemove_1";
            this.btnRemove_1.Size = new System.Drawing.Size(29, 19);
            this.btnRemove_1.TabIndex = 1;
            this.btnRemove_1.TabStop = true;
            this.btnRemove_1.Text = "លុប";
            this.btnRemove_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_1_LinkClicked);
            // 
            // flInstallationAction
            // 
            this.flInstallationAction.AutoSize = true;
            this.flInstallationAction.Controls.Add(this.btnRemove_1);
            this.flInstallationAction.Controls.Add(this.btnAdd_1);
            this.flInstallationAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flInstallationAction.Location = new System.Drawing.Point(715, 183);
            this.flInstallationAction.Margin = new System.Windows.Forms.Padding(0);
            this.flInstallationAction.Name = "flInstallationAction";
            this.flInstallationAction.Size = new System.Drawing.Size(200, 23);
            this.flInstallationAction.TabIndex = 12;
            // 
            // tooltip
            // 
            this.tooltip.IsBalloon = true;
            this.tooltip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 321;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(837, 3);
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
            this.btnSave.Location = new System.Drawing.Point(733, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblReadingPosition_
            // 
            this.lblReadingPosition_.BackColor = System.Drawing.SystemColors.Window;
            this.lblReadingPosition_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReadingPosition_.Image = global::Zentalia.Customer.Properties.Resources.img_question;
            this.lblReadingPosition_.Location = new System.Drawing.Point(680, 62);
            this.lblReadingPosition_.Name = "lblReadingPosition_";
            this.lblReadingPosition_.Size = new System.Drawing.Size(20, 19);
            this.lblReadingPosition_.TabIndex = 8;
            this.lblReadingPosition_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblReadingPosition_.Click += new System.EventHandler(this.lblReadingPosition__Click);
            // 
            // txtReadingPosition
            // 
            this.txtReadingPosition.Location = new System.Drawing.Point(678, 58);
            this.txtReadingPosition.Name = "txtReadingPosition";
            this.txtReadingPosition.Size = new System.Drawing.Size(220, 27);
            this.txtReadingPosition.TabIndex = 7;
            this.txtReadingPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(173, 120);
            this.txtBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(220, 27);
            this.txtBoxCode.TabIndex = 4;
            // 
            // cboMeterPosition
            // 
            this.cboMeterPosition.Choose = "";
            this.cboMeterPosition.CustomSearchForm = null;
            this.cboMeterPosition.DataSourceFn = null;
            this.cboMeterPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterPosition.ExtDataSourceFn = null;
            this.cboMeterPosition.ExtSearchParamFn = null;
            this.cboMeterPosition.FormattingEnabled = true;
            this.cboMeterPosition.IsGirdViewColumn = false;
            this.cboMeterPosition.LoadAll = true;
            this.cboMeterPosition.Location = new System.Drawing.Point(173, 89);
            this.cboMeterPosition.Margin = new System.Windows.Forms.Padding(2);
            this.cboMeterPosition.Name = "cboMeterPosition";
            this.cboMeterPosition.SearchParamFn = null;
            this.cboMeterPosition.SelectedItems = null;
            this.cboMeterPosition.SelectedObject = null;
            this.cboMeterPosition.ShowAll = false;
            this.cboMeterPosition.Size = new System.Drawing.Size(220, 27);
            this.cboMeterPosition.TabIndex = 3;
            this.cboMeterPosition.TextAll = "";
            // 
            // lblMeterPosition
            // 
            this.lblMeterPosition.AutoSize = true;
            this.lblMeterPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblMeterPosition.Location = new System.Drawing.Point(17, 93);
            this.lblMeterPosition.Name = "lblMeterPosition";
            this.lblMeterPosition.Required = true;
            this.lblMeterPosition.Size = new System.Drawing.Size(76, 19);
            this.lblMeterPosition.TabIndex = 325;
            this.lblMeterPosition.Text = "ទីតាំងនាឡិកា";
            // 
            // lblPrintingPosition_
            // 
            this.lblPrintingPosition_.BackColor = System.Drawing.SystemColors.Window;
            this.lblPrintingPosition_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintingPosition_.Image = global::Zentalia.Customer.Properties.Resources.img_question;
            this.lblPrintingPosition_.Location = new System.Drawing.Point(680, 93);
            this.lblPrintingPosition_.Name = "lblPrintingPosition_";
            this.lblPrintingPosition_.Size = new System.Drawing.Size(20, 19);
            this.lblPrintingPosition_.TabIndex = 10;
            this.lblPrintingPosition_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrintingPosition_.Click += new System.EventHandler(this.lblPrintingPosition__Click);
            // 
            // txtPrintingPosition
            // 
            this.txtPrintingPosition.Location = new System.Drawing.Point(678, 89);
            this.txtPrintingPosition.Name = "txtPrintingPosition";
            this.txtPrintingPosition.Size = new System.Drawing.Size(220, 27);
            this.txtPrintingPosition.TabIndex = 9;
            this.txtPrintingPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPrintingPosition
            // 
            this.lblPrintingPosition.AutoSize = true;
            this.lblPrintingPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintingPosition.Location = new System.Drawing.Point(518, 93);
            this.lblPrintingPosition.Name = "lblPrintingPosition";
            this.lblPrintingPosition.Required = true;
            this.lblPrintingPosition.Size = new System.Drawing.Size(82, 19);
            this.lblPrintingPosition.TabIndex = 328;
            this.lblPrintingPosition.Text = "លំដាប់បោះពុម្ភ";
            // 
            // lblReadingPositionShortcut_
            // 
            this.lblReadingPositionShortcut_.AutoSize = true;
            this.lblReadingPositionShortcut_.BackColor = System.Drawing.SystemColors.Window;
            this.lblReadingPositionShortcut_.Font = new System.Drawing.Font("Arial Black", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadingPositionShortcut_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblReadingPositionShortcut_.Location = new System.Drawing.Point(696, 59);
            this.lblReadingPositionShortcut_.Name = "lblReadingPositionShortcut_";
            this.lblReadingPositionShortcut_.Required = false;
            this.lblReadingPositionShortcut_.Size = new System.Drawing.Size(22, 13);
            this.lblReadingPositionShortcut_.TabIndex = 329;
            this.lblReadingPositionShortcut_.Text = "F1";
            // 
            // lblPrintingPositionShortcut_
            // 
            this.lblPrintingPositionShortcut_.AutoSize = true;
            this.lblPrintingPositionShortcut_.BackColor = System.Drawing.SystemColors.Window;
            this.lblPrintingPositionShortcut_.Font = new System.Drawing.Font("Arial Black", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintingPositionShortcut_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblPrintingPositionShortcut_.Location = new System.Drawing.Point(696, 90);
            this.lblPrintingPositionShortcut_.Name = "lblPrintingPositionShortcut_";
            this.lblPrintingPositionShortcut_.Required = false;
            this.lblPrintingPositionShortcut_.Size = new System.Drawing.Size(22, 13);
            this.lblPrintingPositionShortcut_.TabIndex = 330;
            this.lblPrintingPositionShortcut_.Text = "F1";
            // 
            // lblTimeOfUseTOU
            // 
            this.lblTimeOfUseTOU.AutoSize = true;
            this.lblTimeOfUseTOU.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeOfUseTOU.Location = new System.Drawing.Point(17, 155);
            this.lblTimeOfUseTOU.Name = "lblTimeOfUseTOU";
            this.lblTimeOfUseTOU.Required = false;
            this.lblTimeOfUseTOU.Size = new System.Drawing.Size(107, 19);
            this.lblTimeOfUseTOU.TabIndex = 332;
            this.lblTimeOfUseTOU.Text = "ប្រើតាមពេល (TOU)";
            // 
            // cboTimeOfUse
            // 
            this.cboTimeOfUse.Choose = "";
            this.cboTimeOfUse.CustomSearchForm = null;
            this.cboTimeOfUse.DataSourceFn = null;
            this.cboTimeOfUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeOfUse.ExtDataSourceFn = null;
            this.cboTimeOfUse.ExtSearchParamFn = null;
            this.cboTimeOfUse.FormattingEnabled = true;
            this.cboTimeOfUse.IsGirdViewColumn = false;
            this.cboTimeOfUse.LoadAll = true;
            this.cboTimeOfUse.Location = new System.Drawing.Point(173, 151);
            this.cboTimeOfUse.Margin = new System.Windows.Forms.Padding(2);
            this.cboTimeOfUse.Name = "cboTimeOfUse";
            this.cboTimeOfUse.SearchParamFn = null;
            this.cboTimeOfUse.SelectedItems = null;
            this.cboTimeOfUse.SelectedObject = null;
            this.cboTimeOfUse.ShowAll = false;
            this.cboTimeOfUse.Size = new System.Drawing.Size(220, 27);
            this.cboTimeOfUse.TabIndex = 5;
            this.cboTimeOfUse.TextAll = "";
            // 
            // colInstallationMeterId
            // 
            this.colInstallationMeterId.DataPropertyName = "Id";
            this.colInstallationMeterId.HeaderText = "InstallationMeterId";
            this.colInstallationMeterId.Name = "colInstallationMeterId";
            this.colInstallationMeterId.ReadOnly = true;
            this.colInstallationMeterId.Visible = false;
            // 
            // colMeter
            // 
            this.colMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter.Choose = null;
            this.colMeter.CustomSearchForm = null;
            this.colMeter.DataSourceFn = null;
            this.colMeter.ExtDataSourceFn = null;
            this.colMeter.ExtSearchParamFn = null;
            this.colMeter.HeaderText = "នាឡិកាស្ទង់";
            this.colMeter.MinimumWidth = 100;
            this.colMeter.Name = "colMeter";
            this.colMeter.ReadOnly = true;
            this.colMeter.SearchParamFn = null;
            this.colMeter.ShowAll = false;
            this.colMeter.TextAll = null;
            // 
            // colReadingCode
            // 
            this.colReadingCode.HeaderText = "លេខកូដស្រង់";
            this.colReadingCode.Name = "colReadingCode";
            this.colReadingCode.ReadOnly = true;
            this.colReadingCode.Width = 80;
            // 
            // colTimeOfUseRegister
            // 
            this.colTimeOfUseRegister.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTimeOfUseRegister.DataPropertyName = "TimeOfUseRegisterId";
            this.colTimeOfUseRegister.DisplayStyleForCurrentCellOnly = true;
            this.colTimeOfUseRegister.HeaderText = "ប្រើតាមពេល Register";
            this.colTimeOfUseRegister.MinimumWidth = 125;
            this.colTimeOfUseRegister.Name = "colTimeOfUseRegister";
            this.colTimeOfUseRegister.ReadOnly = true;
            this.colTimeOfUseRegister.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTimeOfUseRegister.Width = 125;
            // 
            // colTariff
            // 
            this.colTariff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTariff.Choose = null;
            this.colTariff.CustomSearchForm = null;
            this.colTariff.DataSourceFn = null;
            this.colTariff.ExtDataSourceFn = null;
            this.colTariff.ExtSearchParamFn = null;
            this.colTariff.FillWeight = 60F;
            this.colTariff.HeaderText = "តម្លៃ";
            this.colTariff.MinimumWidth = 100;
            this.colTariff.Name = "colTariff";
            this.colTariff.ReadOnly = true;
            this.colTariff.SearchParamFn = null;
            this.colTariff.ShowAll = false;
            this.colTariff.TextAll = null;
            // 
            // colMeter_StartUseDate
            // 
            this.colMeter_StartUseDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colMeter_StartUseDate.HeaderText = "ថ្ងៃចាប់ផ្តើម";
            this.colMeter_StartUseDate.MinimumWidth = 80;
            this.colMeter_StartUseDate.Name = "colMeter_StartUseDate";
            this.colMeter_StartUseDate.ReadOnly = true;
            this.colMeter_StartUseDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMeter_StartUseDate.Width = 80;
            // 
            // colStartConsumption
            // 
            this.colStartConsumption.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStartConsumption.DataPropertyName = "PreviousReading";
            this.colStartConsumption.HeaderText = "អំណានចាប់ផ្តើម";
            this.colStartConsumption.MinimumWidth = 100;
            this.colStartConsumption.Name = "colStartConsumption";
            this.colStartConsumption.ReadOnly = true;
            this.colStartConsumption.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStartConsumption.Width = 111;
            // 
            // colLastReadDate
            // 
            this.colLastReadDate.DataPropertyName = "LastReadingDate";
            this.colLastReadDate.HeaderText = "ថ្ងៃស្រង់ចុងក្រោយ";
            this.colLastReadDate.MinimumWidth = 90;
            this.colLastReadDate.Name = "colLastReadDate";
            this.colLastReadDate.ReadOnly = true;
            this.colLastReadDate.Visible = false;
            // 
            // colMeter_StartUseDate_
            // 
            this.colMeter_StartUseDate_.DataPropertyName = "StartUseDate";
            this.colMeter_StartUseDate_.HeaderText = "";
            this.colMeter_StartUseDate_.Name = "colMeter_StartUseDate_";
            this.colMeter_StartUseDate_.ReadOnly = true;
            this.colMeter_StartUseDate_.Visible = false;
            // 
            // colMultiplier
            // 
            this.colMultiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMultiplier.HeaderText = "មេគុណ";
            this.colMultiplier.MinimumWidth = 60;
            this.colMultiplier.Name = "colMultiplier";
            this.colMultiplier.ReadOnly = true;
            this.colMultiplier.Width = 71;
            // 
            // colMeterClass
            // 
            this.colMeterClass.HeaderText = "ថ្នាក់នាឡិកា";
            this.colMeterClass.MinimumWidth = 70;
            this.colMeterClass.Name = "colMeterClass";
            this.colMeterClass.ReadOnly = true;
            this.colMeterClass.Width = 70;
            // 
            // colMeterClass_1
            // 
            this.colMeterClass_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterClass_1.DataPropertyName = "MeterClass";
            this.colMeterClass_1.HeaderText = "MeterClass";
            this.colMeterClass_1.MinimumWidth = 60;
            this.colMeterClass_1.Name = "colMeterClass_1";
            this.colMeterClass_1.ReadOnly = true;
            this.colMeterClass_1.Visible = false;
            this.colMeterClass_1.Width = 87;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.FillWeight = 40F;
            this.colNote.HeaderText = "សម្គាល់";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // CustomerActivateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "CustomerActivateDialog";
            this.Text = "`";
            this.Load += new System.EventHandler(this.CustomerActivateDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.tabInstallation.ResumeLayout(false);
            this.tabMeter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeter)).EndInit();
            this.tabFixedCharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFixedCharge)).EndInit();
            this.tabDocument.ResumeLayout(false);
            this.flInstallationAction.ResumeLayout(false);
            this.flInstallationAction.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha2;
        private Zentalia.Component.ExSearchCombo cboFeeder;
        private Zentalia.Component.ExSearchCombo cboFeederLink;
        private Zentalia.Component.ExSearchCombo cboTransformer;
        private Zentalia.Component.ExSearchCombo cboBillingCycle;
        private System.Windows.Forms.DateTimePicker dtpActivateDate;
        private System.Windows.Forms.TabControl tabInstallation;
        private System.Windows.Forms.TabPage tabMeter;
        private System.Windows.Forms.TabPage tabFixedCharge;
        private Zentalia.Component.ExLabel lblFeederFeederLink;
        private Zentalia.Component.ExLabel lblBillingCycle;
        private Zentalia.Component.ExLabel lblReadingPosition;
        private Zentalia.Component.ExLabel lblActivateDate;
        private Zentalia.Component.ExLabel lblBoxCode;
        private Zentalia.Component.ExLabel lblTransformer;
        private Zentalia.Component.ExDataGridView dgvFixedCharge;
        private System.Windows.Forms.FlowLayoutPanel flInstallationAction;
        private System.Windows.Forms.LinkLabel btnRemove_1;
        private System.Windows.Forms.LinkLabel btnAdd_1;
        private System.Windows.Forms.TabPage tabDocument;
        private Zentalia.Component.ExFile fileAttachments;
        private System.Windows.Forms.ToolTip tooltip;
        private Zentalia.Component.ExLabel lblPrintingPosition;
        private Zentalia.Component.ExLabel lblReadingPositionShortcut_;
        private Zentalia.Component.ExLabel lblPrintingPositionShortcut_;
        private Zentalia.Component.ExSearchComboColumn colFixedCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private Zentalia.Component.CalendarColumn colActivatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationFixedChargeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFixedChargeRowDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFixedChargeActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFixedChargeInstallationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFixedChargeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastChargeDate;
        private Zentalia.Component.ExLabel lblTimeOfUseTOU;
        private Zentalia.Component.ExSearchCombo cboTimeOfUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationMeterId;
        private Zentalia.Component.ExSearchComboColumn colMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadingCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTimeOfUseRegister;
        private Zentalia.Component.ExSearchComboColumn colTariff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeter_StartUseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastReadDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeter_StartUseDate_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMultiplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterClass_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
    }
}
