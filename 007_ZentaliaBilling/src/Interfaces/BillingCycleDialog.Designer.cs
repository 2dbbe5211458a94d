namespace Zentalia.Billing.Interfaces
{
    using Zentalia.Component;

    partial class BillingCycleDialog
    {
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging2 = new Zentalia.Domain.Models.Paging();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging3 = new Zentalia.Domain.Models.Paging();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPageGeneralInformation = new System.Windows.Forms.TabPage();
            cboDueDateRule = new Zentalia.Component.ExSearchCombo();
            lblDueDateRule = new ExLabel();
            cboAuditRule = new Zentalia.Component.ExSearchCombo();
            lblEditRule = new ExLabel();
            cboBillingPeriod = new ExSearchCombo();
            colBillingPeriod = new ExLabel();
            cboBillingCycleGroup = new Zentalia.Component.ExSearchCombo();
            lblBillingCycleGroup = new ExLabel();
            txtBranch = new System.Windows.Forms.TextBox();
            txtTotalInstallment = new System.Windows.Forms.TextBox();
            lblTotalInstallation = new ExLabel();
            dtpNextDate = new System.Windows.Forms.DateTimePicker();
            dtpStartDate = new System.Windows.Forms.DateTimePicker();
            txtLastDate = new System.Windows.Forms.TextBox();
            lblLastReadingDate = new ExLabel();
            lblNextReadingDate = new ExLabel();
            lblBillingCycleStartDate = new ExLabel();
            lblBranch = new ExLabel();
            txtBillingStatus = new System.Windows.Forms.TextBox();
            lblBillingStatus = new ExLabel();
            txtName = new System.Windows.Forms.TextBox();
            lblName = new ExLabel();
            txtCode = new System.Windows.Forms.TextBox();
            lblCode = new ExLabel();
            txtNote = new System.Windows.Forms.TextBox();
            lblNote = new ExLabel();
            tabPageBillingHistory = new System.Windows.Forms.TabPage();
            dgv = new ExDataGridView();
            colBillingId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colBillingRunId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colBillingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStatus_1 = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            colStatusBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalInstallation_Short = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalReadingKwar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colAction = new System.Windows.Forms.DataGridViewImageColumn();
            this._colPrint = new System.Windows.Forms.DataGridViewImageColumn();
            flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            rdtpBillingHistory = new Zentalia.Component.ReportDatePicker();
            tabInstallation = new System.Windows.Forms.TabPage();
            dgvInstallation = new ExDataGridView();
            colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colShort_InstallationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colReadingPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrintingPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            colCustomerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colInstallationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTransformer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colBoxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabInstallationBottomPanel = new System.Windows.Forms.FlowLayoutPanel();
            installationPaging = new ExPaging();
            tabInstallationTopPanel = new System.Windows.Forms.Panel();
            flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            installationTxtSearch = new ExTextbox();
            cboCustomerType = new ExSearchCombo();
            cboInstallationType = new ExSearchCombo();
            cboInstallationStatus = new System.Windows.Forms.ComboBox();
            flowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this._btnPrintReportInstallation = new Zentalia.Component.ExButtonLoading();
            btnArrangeInstallation = new ExButtonLoading();
            tabBillingSchedule = new System.Windows.Forms.TabPage();
            dgvBillingSchedule = new ExDataGridView();
            colScheduleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colScheduleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStatus_2 = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            colBillingPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colBillingCycleGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _colUseAsNextScheduleDate = new System.Windows.Forms.DataGridViewImageColumn();
            colScheduleDate_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabBillingPlanTopPanel = new System.Windows.Forms.Panel();
            flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            rdtpBillingSchedule = new Zentalia.Component.ReportDatePicker();
            flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            _btnAddSchedule = new ExButtonLoading();
            tabBillingPlanBottomPanel = new System.Windows.Forms.FlowLayoutPanel();
            billingSchedulePaging = new ExPaging();
            tabSplitBillingCycleHistory = new System.Windows.Forms.TabPage();
            dgvBillingCycleChangedInstallation = new ExDataGridView();
            colId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colChangedInstallationBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFromBillingCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colToBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colToTransformer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colToFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colToBillingCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalInstallation_Short_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colInstallationChangeBillingCycleType = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            colNote_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colDetail = new System.Windows.Forms.DataGridViewLinkColumn();
            changeInstallationTopPanel = new System.Windows.Forms.Panel();
            flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            rdtpBillingCycleChangeInstallationHistory = new Zentalia.Component.ReportDatePicker();
            cboInstallationChangeBillingCycleHistoryType = new System.Windows.Forms.ComboBox();
            flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            btnPrint_1 = new ExButtonLoading();
            changeInstallationBottomPanel = new System.Windows.Forms.FlowLayoutPanel();
            changeInstallationHistoryPaging = new ExPaging();
            exPanel = new Zentalia.Component.Components.ExPanel();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            btnClose = new Zentalia.Component.ExButtonLoading();
            btnSave = new Zentalia.Component.ExButtonLoading();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            btnChangeLog = new ExButtonLoading();
            installationStatuses = new System.Windows.Forms.ImageList(components);
            printInstallationMenu = new System.Windows.Forms.ContextMenuStrip(components);
            btnPrintInstallation = new System.Windows.Forms.ToolStripMenuItem();
            btnPrintIssueInstallations = new System.Windows.Forms.ToolStripMenuItem();
            printMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            btnBillingRunReport = new System.Windows.Forms.ToolStripMenuItem();
            btnBillInstallation = new System.Windows.Forms.ToolStripMenuItem();
            btnInvoice = new System.Windows.Forms.ToolStripMenuItem();
            linkScheduleMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            UnlinkSchedule = new System.Windows.Forms.ToolStripMenuItem();
            LinkSchedule = new System.Windows.Forms.ToolStripMenuItem();
            UpdateSchedule = new System.Windows.Forms.ToolStripMenuItem();
            RemoveBillingSchedule = new System.Windows.Forms.ToolStripMenuItem();
            billingActionMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            btnCancelBill = new System.Windows.Forms.ToolStripMenuItem();
            btnReverseBill = new System.Windows.Forms.ToolStripMenuItem();
            container.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPageGeneralInformation.SuspendLayout();
            tabPageBillingHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            flowLayoutPanel4.SuspendLayout();
            tabInstallation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInstallation).BeginInit();
            tabInstallationBottomPanel.SuspendLayout();
            tabInstallationTopPanel.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            flowLayout.SuspendLayout();
            tabBillingSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvBillingSchedule).BeginInit();
            tabBillingPlanTopPanel.SuspendLayout();
            flowLayoutPanel7.SuspendLayout();
            flowLayoutPanel6.SuspendLayout();
            tabBillingPlanBottomPanel.SuspendLayout();
            tabSplitBillingCycleHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvBillingCycleChangedInstallation).BeginInit();
            changeInstallationTopPanel.SuspendLayout();
            flowLayoutPanel8.SuspendLayout();
            flowLayoutPanel9.SuspendLayout();
            changeInstallationBottomPanel.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            printInstallationMenu.SuspendLayout();
            printMenuStrip.SuspendLayout();
            linkScheduleMenuStrip.SuspendLayout();
            billingActionMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(exPanel);
            container.Controls.Add(tabControl1);
            container.Size = new System.Drawing.Size(900, 599);
            container.Text = "container";
            // 
            // tabControl1
            // 
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Controls.Add(tabPageGeneralInformation);
            tabControl1.Controls.Add(tabPageBillingHistory);
            tabControl1.Controls.Add(tabInstallation);
            tabControl1.Controls.Add(tabBillingSchedule);
            tabControl1.Controls.Add(tabSplitBillingCycleHistory);
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.Padding = new System.Drawing.Point(0, 0);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(902, 562);
            tabControl1.TabIndex = 0;
            tabControl1.TabStop = false;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tabPageGeneralInformation
            // 
            tabPageGeneralInformation.Controls.Add(cboDueDateRule);
            tabPageGeneralInformation.Controls.Add(lblDueDateRule);
            tabPageGeneralInformation.Controls.Add(cboAuditRule);
            tabPageGeneralInformation.Controls.Add(lblEditRule);
            tabPageGeneralInformation.Controls.Add(cboBillingPeriod);
            tabPageGeneralInformation.Controls.Add(colBillingPeriod);
            tabPageGeneralInformation.Controls.Add(cboBillingCycleGroup);
            tabPageGeneralInformation.Controls.Add(lblBillingCycleGroup);
            tabPageGeneralInformation.Controls.Add(txtBranch);
            tabPageGeneralInformation.Controls.Add(txtTotalInstallment);
            tabPageGeneralInformation.Controls.Add(lblTotalInstallation);
            tabPageGeneralInformation.Controls.Add(dtpNextDate);
            tabPageGeneralInformation.Controls.Add(dtpStartDate);
            tabPageGeneralInformation.Controls.Add(txtLastDate);
            tabPageGeneralInformation.Controls.Add(lblLastReadingDate);
            tabPageGeneralInformation.Controls.Add(lblNextReadingDate);
            tabPageGeneralInformation.Controls.Add(lblBillingCycleStartDate);
            tabPageGeneralInformation.Controls.Add(lblBranch);
            tabPageGeneralInformation.Controls.Add(txtBillingStatus);
            tabPageGeneralInformation.Controls.Add(lblBillingStatus);
            tabPageGeneralInformation.Controls.Add(txtName);
            tabPageGeneralInformation.Controls.Add(lblName);
            tabPageGeneralInformation.Controls.Add(txtCode);
            tabPageGeneralInformation.Controls.Add(lblCode);
            tabPageGeneralInformation.Controls.Add(txtNote);
            tabPageGeneralInformation.Controls.Add(lblNote);
            tabPageGeneralInformation.Location = new System.Drawing.Point(4, 28);
            tabPageGeneralInformation.Name = "tabPageGeneralInformation";
            tabPageGeneralInformation.Padding = new System.Windows.Forms.Padding(3);
            tabPageGeneralInformation.Size = new System.Drawing.Size(894, 530);
            tabPageGeneralInformation.TabIndex = 0;
            tabPageGeneralInformation.Text = "ពតមានទូទៅ";
            tabPageGeneralInformation.UseVisualStyleBackColor = true;
            // 
            // cboDueDateRule
            // 
            cboDueDateRule.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboDueDateRule.BackColor = System.Drawing.Color.White;
            cboDueDateRule.Choose = "";
            cboDueDateRule.CustomSearchForm = null;
            cboDueDateRule.DataSourceFn = null;
            cboDueDateRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDueDateRule.ExtDataSourceFn = null;
            cboDueDateRule.ExtSearchParamFn = null;
            cboDueDateRule.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboDueDateRule.IsGirdViewColumn = false;
            cboDueDateRule.LoadAll = true;
            cboDueDateRule.Location = new System.Drawing.Point(672, 112);
            cboDueDateRule.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cboDueDateRule.Name = "cboDueDateRule";
            cboDueDateRule.SearchParamFn = null;
            cboDueDateRule.SelectedItems = null;
            cboDueDateRule.SelectedObject = null;
            cboDueDateRule.ShowAll = false;
            cboDueDateRule.Size = new System.Drawing.Size(200, 27);
            cboDueDateRule.TabIndex = 9;
            cboDueDateRule.TextAll = "";
            // 
            // lblDueDateRule
            // 
            lblDueDateRule.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblDueDateRule.AutoSize = true;
            lblDueDateRule.Location = new System.Drawing.Point(476, 116);
            lblDueDateRule.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblDueDateRule.Name = "lblDueDateRule";
            lblDueDateRule.Required = true;
            lblDueDateRule.Size = new System.Drawing.Size(110, 19);
            lblDueDateRule.TabIndex = 182;
            lblDueDateRule.Text = "លក្ខណ្ឌថ្ងៃផុតកំណត់";
            // 
            // cboAuditRule
            // 
            cboAuditRule.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboAuditRule.BackColor = System.Drawing.Color.White;
            cboAuditRule.Choose = "";
            cboAuditRule.CustomSearchForm = null;
            cboAuditRule.DataSourceFn = null;
            cboAuditRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboAuditRule.ExtDataSourceFn = null;
            cboAuditRule.ExtSearchParamFn = null;
            cboAuditRule.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboAuditRule.IsGirdViewColumn = false;
            cboAuditRule.LoadAll = true;
            cboAuditRule.Location = new System.Drawing.Point(672, 81);
            cboAuditRule.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cboAuditRule.Name = "cboAuditRule";
            cboAuditRule.SearchParamFn = null;
            cboAuditRule.SelectedItems = null;
            cboAuditRule.SelectedObject = null;
            cboAuditRule.ShowAll = false;
            cboAuditRule.Size = new System.Drawing.Size(200, 27);
            cboAuditRule.TabIndex = 8;
            cboAuditRule.TextAll = "";
            // 
            // lblEditRule
            // 
            lblEditRule.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblEditRule.AutoSize = true;
            lblEditRule.Location = new System.Drawing.Point(476, 85);
            lblEditRule.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblEditRule.Name = "lblEditRule";
            lblEditRule.Required = true;
            lblEditRule.Size = new System.Drawing.Size(97, 19);
            lblEditRule.TabIndex = 181;
            lblEditRule.Text = "លក្ខណ្ឌត្រួតពិនិត្យ";
            // 
            // cboBillingPeriod
            // 
            cboBillingPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboBillingPeriod.BackColor = System.Drawing.Color.White;
            cboBillingPeriod.Choose = "";
            cboBillingPeriod.CustomSearchForm = null;
            cboBillingPeriod.DataSourceFn = null;
            cboBillingPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboBillingPeriod.ExtDataSourceFn = null;
            cboBillingPeriod.ExtSearchParamFn = null;
            cboBillingPeriod.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBillingPeriod.IsGirdViewColumn = false;
            cboBillingPeriod.LoadAll = true;
            cboBillingPeriod.Location = new System.Drawing.Point(672, 50);
            cboBillingPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cboBillingPeriod.Name = "cboBillingPeriod";
            cboBillingPeriod.SearchParamFn = null;
            cboBillingPeriod.SelectedItems = null;
            cboBillingPeriod.SelectedObject = null;
            cboBillingPeriod.ShowAll = false;
            cboBillingPeriod.Size = new System.Drawing.Size(200, 27);
            cboBillingPeriod.TabIndex = 7;
            cboBillingPeriod.TextAll = "";
            // 
            // colBillingPeriod
            // 
            colBillingPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            colBillingPeriod.AutoSize = true;
            colBillingPeriod.Location = new System.Drawing.Point(476, 54);
            colBillingPeriod.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            colBillingPeriod.Name = "colBillingPeriod";
            colBillingPeriod.Required = true;
            colBillingPeriod.Size = new System.Drawing.Size(89, 19);
            colBillingPeriod.TabIndex = 180;
            colBillingPeriod.Text = "រយះពេលចេញវិ.";
            // 
            // cboBillingCycleGroup
            // 
            cboBillingCycleGroup.BackColor = System.Drawing.Color.White;
            cboBillingCycleGroup.Choose = "";
            cboBillingCycleGroup.CustomSearchForm = null;
            cboBillingCycleGroup.DataSourceFn = null;
            cboBillingCycleGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboBillingCycleGroup.ExtDataSourceFn = null;
            cboBillingCycleGroup.ExtSearchParamFn = null;
            cboBillingCycleGroup.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBillingCycleGroup.IsGirdViewColumn = false;
            cboBillingCycleGroup.LoadAll = true;
            cboBillingCycleGroup.Location = new System.Drawing.Point(168, 81);
            cboBillingCycleGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cboBillingCycleGroup.Name = "cboBillingCycleGroup";
            cboBillingCycleGroup.SearchParamFn = null;
            cboBillingCycleGroup.SelectedItems = null;
            cboBillingCycleGroup.SelectedObject = null;
            cboBillingCycleGroup.ShowAll = false;
            cboBillingCycleGroup.Size = new System.Drawing.Size(200, 27);
            cboBillingCycleGroup.TabIndex = 2;
            cboBillingCycleGroup.TextAll = "";
            // 
            // lblBillingCycleGroup
            // 
            lblBillingCycleGroup.AutoSize = true;
            lblBillingCycleGroup.Location = new System.Drawing.Point(18, 85);
            lblBillingCycleGroup.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblBillingCycleGroup.Name = "lblBillingCycleGroup";
            lblBillingCycleGroup.Required = true;
            lblBillingCycleGroup.Size = new System.Drawing.Size(72, 19);
            lblBillingCycleGroup.TabIndex = 175;
            lblBillingCycleGroup.Text = "ក្រុមដុំប្រមូល";
            // 
            // txtBranch
            // 
            txtBranch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtBranch.Location = new System.Drawing.Point(672, 19);
            txtBranch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtBranch.Name = "txtBranch";
            txtBranch.ReadOnly = true;
            txtBranch.Size = new System.Drawing.Size(200, 27);
            txtBranch.TabIndex = 6;
            txtBranch.TabStop = false;
            // 
            // txtTotalInstallment
            // 
            txtTotalInstallment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtTotalInstallment.Location = new System.Drawing.Point(672, 143);
            txtTotalInstallment.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtTotalInstallment.Name = "txtTotalInstallment";
            txtTotalInstallment.Size = new System.Drawing.Size(200, 27);
            txtTotalInstallment.TabIndex = 10;
            txtTotalInstallment.TabStop = false;
            // 
            // lblTotalInstallation
            // 
            lblTotalInstallation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblTotalInstallation.AutoSize = true;
            lblTotalInstallation.Location = new System.Drawing.Point(476, 147);
            lblTotalInstallation.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblTotalInstallation.Name = "lblTotalInstallation";
            lblTotalInstallation.Required = false;
            lblTotalInstallation.Size = new System.Drawing.Size(80, 19);
            lblTotalInstallation.TabIndex = 165;
            lblTotalInstallation.Text = "ចំនួនប្រើប្រាស់";
            // 
            // dtpNextDate
            // 
            dtpNextDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpNextDate.Location = new System.Drawing.Point(168, 143);
            dtpNextDate.Name = "dtpNextDate";
            dtpNextDate.Size = new System.Drawing.Size(200, 27);
            dtpNextDate.TabIndex = 4;
            // 
            // dtpStartDate
            // 
            dtpStartDate.Enabled = false;
            dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpStartDate.Location = new System.Drawing.Point(168, 112);
            dtpStartDate.Name = "dtpStartDate";
            dtpStartDate.Size = new System.Drawing.Size(200, 27);
            dtpStartDate.TabIndex = 3;
            // 
            // txtLastDate
            // 
            txtLastDate.Location = new System.Drawing.Point(168, 174);
            txtLastDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtLastDate.Name = "txtLastDate";
            txtLastDate.Size = new System.Drawing.Size(200, 27);
            txtLastDate.TabIndex = 5;
            txtLastDate.TabStop = false;
            // 
            // lblLastReadingDate
            // 
            lblLastReadingDate.AutoSize = true;
            lblLastReadingDate.Location = new System.Drawing.Point(18, 178);
            lblLastReadingDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblLastReadingDate.Name = "lblLastReadingDate";
            lblLastReadingDate.Required = false;
            lblLastReadingDate.Size = new System.Drawing.Size(96, 19);
            lblLastReadingDate.TabIndex = 164;
            lblLastReadingDate.Text = "ថ្ងៃស្រង់ចុងក្រោយ";
            // 
            // lblNextReadingDate
            // 
            lblNextReadingDate.AutoSize = true;
            lblNextReadingDate.Location = new System.Drawing.Point(18, 147);
            lblNextReadingDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblNextReadingDate.Name = "lblNextReadingDate";
            lblNextReadingDate.Required = false;
            lblNextReadingDate.Size = new System.Drawing.Size(76, 19);
            lblNextReadingDate.TabIndex = 163;
            lblNextReadingDate.Text = "ថ្ងៃស្រង់បន្ទាប់";
            // 
            // lblBillingCycleStartDate
            // 
            lblBillingCycleStartDate.AutoSize = true;
            lblBillingCycleStartDate.Location = new System.Drawing.Point(18, 116);
            lblBillingCycleStartDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblBillingCycleStartDate.Name = "lblBillingCycleStartDate";
            lblBillingCycleStartDate.Required = false;
            lblBillingCycleStartDate.Size = new System.Drawing.Size(96, 19);
            lblBillingCycleStartDate.TabIndex = 162;
            lblBillingCycleStartDate.Text = "ថ្ងៃចាប់ផ្តើមដុំស្រង់";
            // 
            // lblBranch
            // 
            lblBranch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblBranch.AutoSize = true;
            lblBranch.Location = new System.Drawing.Point(476, 23);
            lblBranch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblBranch.Name = "lblBranch";
            lblBranch.Required = false;
            lblBranch.Size = new System.Drawing.Size(41, 19);
            lblBranch.TabIndex = 160;
            lblBranch.Text = "សាខា";
            // 
            // txtBillingStatus
            // 
            txtBillingStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtBillingStatus.Location = new System.Drawing.Point(672, 174);
            txtBillingStatus.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtBillingStatus.Name = "txtBillingStatus";
            txtBillingStatus.ReadOnly = true;
            txtBillingStatus.Size = new System.Drawing.Size(200, 27);
            txtBillingStatus.TabIndex = 11;
            txtBillingStatus.TabStop = false;
            // 
            // lblBillingStatus
            // 
            lblBillingStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblBillingStatus.AutoSize = true;
            lblBillingStatus.Location = new System.Drawing.Point(476, 178);
            lblBillingStatus.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblBillingStatus.Name = "lblBillingStatus";
            lblBillingStatus.Required = false;
            lblBillingStatus.Size = new System.Drawing.Size(57, 19);
            lblBillingStatus.TabIndex = 158;
            lblBillingStatus.Text = "ស្ថានភាព";
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(168, 50);
            txtName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtName.MaxLength = 200;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(200, 27);
            txtName.TabIndex = 1;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(18, 54);
            lblName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblName.Name = "lblName";
            lblName.Required = true;
            lblName.Size = new System.Drawing.Size(43, 19);
            lblName.TabIndex = 157;
            lblName.Text = "ឈ្មោះ";
            // 
            // txtCode
            // 
            txtCode.Location = new System.Drawing.Point(168, 19);
            txtCode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtCode.MaxLength = 50;
            txtCode.Name = "txtCode";
            txtCode.Size = new System.Drawing.Size(200, 27);
            txtCode.TabIndex = 0;
            // 
            // lblCode
            // 
            lblCode.AutoSize = true;
            lblCode.Location = new System.Drawing.Point(18, 23);
            lblCode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblCode.Name = "lblCode";
            lblCode.Required = true;
            lblCode.Size = new System.Drawing.Size(52, 19);
            lblCode.TabIndex = 156;
            lblCode.Text = "លេខកូដ";
            // 
            // txtNote
            // 
            txtNote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtNote.Location = new System.Drawing.Point(168, 205);
            txtNote.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(704, 307);
            txtNote.TabIndex = 12;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new System.Drawing.Point(18, 208);
            lblNote.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new System.Drawing.Size(74, 19);
            lblNote.TabIndex = 155;
            lblNote.Text = "កំណត់ចំណាំ";
            // 
            // tabPageBillingHistory
            // 
            tabPageBillingHistory.Controls.Add(dgv);
            tabPageBillingHistory.Controls.Add(flowLayoutPanel4);
            tabPageBillingHistory.Location = new System.Drawing.Point(4, 28);
            tabPageBillingHistory.Name = "tabPageBillingHistory";
            tabPageBillingHistory.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            tabPageBillingHistory.Size = new System.Drawing.Size(894, 530);
            tabPageBillingHistory.TabIndex = 1;
            tabPageBillingHistory.Text = "ប្រវត្តិចេញវិក្ក័យបត្រ";
            tabPageBillingHistory.UseVisualStyleBackColor = true;
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = System.Drawing.Color.White;
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colBillingId, colBillingRunId, colFromDate, colToDate, colBillingDate, colStatus_1, colStatusBy, colTotalInstallation_Short, colTotalInvoice, colTotalReading, colTotalReadingKwar, _colAction, _colPrint });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new System.Drawing.Point(0, 32);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(893, 498);
            dgv.TabIndex = 0;
            // 
            // colBillingId
            // 
            colBillingId.DataPropertyName = "Id";
            colBillingId.HeaderText = "Id";
            colBillingId.Name = "colBillingId";
            colBillingId.ReadOnly = true;
            colBillingId.Visible = false;
            // 
            // colBillingRunId
            // 
            colBillingRunId.DataPropertyName = "BillingRunId";
            colBillingRunId.HeaderText = "BillingRunId";
            colBillingRunId.Name = "colBillingRunId";
            colBillingRunId.ReadOnly = true;
            colBillingRunId.Visible = false;
            // 
            // colFromDate
            // 
            colFromDate.DataPropertyName = "StartUseDate";
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Blue;
            colFromDate.DefaultCellStyle = dataGridViewCellStyle3;
            colFromDate.HeaderText = "FromDate";
            colFromDate.Name = "colFromDate";
            colFromDate.ReadOnly = true;
            // 
            // colToDate
            // 
            colToDate.DataPropertyName = "EndUseDate";
            colToDate.HeaderText = "To Date";
            colToDate.Name = "colToDate";
            colToDate.ReadOnly = true;
            // 
            // colBillingDate
            // 
            colBillingDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingDate.DataPropertyName = "BillingDate";
            colBillingDate.HeaderText = "Billing Date";
            colBillingDate.MinimumWidth = 110;
            colBillingDate.Name = "colBillingDate";
            colBillingDate.ReadOnly = true;
            colBillingDate.Width = 110;
            // 
            // colStatus_1
            // 
            colStatus_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStatus_1.DataPropertyName = "BillingStatus";
            colStatus_1.HeaderText = "Billing Status";
            colStatus_1.MinimumWidth = 130;
            colStatus_1.Name = "colStatus_1";
            colStatus_1.ReadOnly = true;
            colStatus_1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colStatus_1.Width = 130;
            // 
            // colStatusBy
            // 
            colStatusBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colStatusBy.DataPropertyName = "StatusBy";
            colStatusBy.HeaderText = "ធ្វើដោយ";
            colStatusBy.MinimumWidth = 150;
            colStatusBy.Name = "colStatusBy";
            colStatusBy.ReadOnly = true;
            // 
            // colTotalInstallation_Short
            // 
            colTotalInstallation_Short.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTotalInstallation_Short.DataPropertyName = "TotalInstallation";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colTotalInstallation_Short.DefaultCellStyle = dataGridViewCellStyle4;
            colTotalInstallation_Short.HeaderText = "Total Installation";
            colTotalInstallation_Short.MinimumWidth = 100;
            colTotalInstallation_Short.Name = "colTotalInstallation_Short";
            colTotalInstallation_Short.ReadOnly = true;
            colTotalInstallation_Short.Width = 111;
            // 
            // colTotalInvoice
            // 
            colTotalInvoice.DataPropertyName = "TotalInvoice";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colTotalInvoice.DefaultCellStyle = dataGridViewCellStyle5;
            colTotalInvoice.HeaderText = "Total Invoice";
            colTotalInvoice.MinimumWidth = 75;
            colTotalInvoice.Name = "colTotalInvoice";
            colTotalInvoice.ReadOnly = true;
            colTotalInvoice.Width = 96;
            // 
            // colTotalReading
            // 
            colTotalReading.DataPropertyName = "TotalReading1";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colTotalReading.DefaultCellStyle = dataGridViewCellStyle6;
            colTotalReading.HeaderText = "Total Reading";
            colTotalReading.MinimumWidth = 75;
            colTotalReading.Name = "colTotalReading";
            colTotalReading.ReadOnly = true;
            colTotalReading.Width = 101;
            // 
            // colTotalReadingKwar
            // 
            colTotalReadingKwar.DataPropertyName = "TotalReading2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colTotalReadingKwar.DefaultCellStyle = dataGridViewCellStyle7;
            colTotalReadingKwar.HeaderText = "Total Reading 2";
            colTotalReadingKwar.MinimumWidth = 75;
            colTotalReadingKwar.Name = "colTotalReadingKwar";
            colTotalReadingKwar.ReadOnly = true;
            colTotalReadingKwar.Width = 110;
            // 
            // _colAction
            // 
            this._colAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colAction.HeaderText = "";
            this._colAction.Image = Properties.Resources.setting_1;
            this._colAction.MinimumWidth = 25;
            this._colAction.Name = "_colAction";
            this._colAction.ReadOnly = true;
            this._colAction.Width = 25;
            // 
            // _colPrint
            // 
            this._colPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colPrint.HeaderText = "";
            this._colPrint.Image = Properties.Resources.img_printer;
            this._colPrint.MinimumWidth = 25;
            this._colPrint.Name = "_colPrint";
            this._colPrint.ReadOnly = true;
            this._colPrint.Width = 25;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(rdtpBillingHistory);
            flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new System.Drawing.Size(893, 32);
            flowLayoutPanel4.TabIndex = 1;
            // 
            // rdtpBillingHistory
            // 
            rdtpBillingHistory.AutoSave = true;
            rdtpBillingHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            rdtpBillingHistory.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.None;
            rdtpBillingHistory.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdtpBillingHistory.FromDate = new System.DateTime(2023, 2, 12, 0, 0, 0, 0);
            rdtpBillingHistory.LastCustomDays = 30;
            rdtpBillingHistory.Location = new System.Drawing.Point(0, 2);
            rdtpBillingHistory.Margin = new System.Windows.Forms.Padding(0, 2, 3, 4);
            rdtpBillingHistory.Name = "rdtpBillingHistory";
            rdtpBillingHistory.Size = new System.Drawing.Size(180, 27);
            rdtpBillingHistory.TabIndex = 2;
            rdtpBillingHistory.ToDate = new System.DateTime(2023, 2, 18, 23, 59, 59, 0);
            rdtpBillingHistory.Value = Zentalia.Component.ReportDatePicker.DateRanges.Today;
            // 
            // tabInstallation
            // 
            tabInstallation.Controls.Add(dgvInstallation);
            tabInstallation.Controls.Add(tabInstallationBottomPanel);
            tabInstallation.Controls.Add(tabInstallationTopPanel);
            tabInstallation.Location = new System.Drawing.Point(4, 28);
            tabInstallation.Name = "tabInstallation";
            tabInstallation.Size = new System.Drawing.Size(278, 159);
            tabInstallation.TabIndex = 2;
            tabInstallation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            tabInstallation.UseVisualStyleBackColor = true;
            // 
            // dgvInstallation
            // 
            dgvInstallation.AllowEnterToNextCell = false;
            dgvInstallation.AllowRowNotFound = true;
            dgvInstallation.AllowRowNumber = false;
            dgvInstallation.AllowUserToAddRows = false;
            dgvInstallation.AllowUserToDeleteRows = false;
            dgvInstallation.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInstallation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            dgvInstallation.BackgroundColor = System.Drawing.Color.White;
            dgvInstallation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvInstallation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvInstallation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInstallation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colId, colShort_InstallationNo, colCustomer, colReadingPosition, colPrintingPosition, colStatus, colCustomerType, colInstallationType, colTransformer, colFeeder, colMeter, colBoxCode, colAddress });
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInstallation.DefaultCellStyle = dataGridViewCellStyle9;
            dgvInstallation.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvInstallation.EnableHeadersVisualStyles = false;
            dgvInstallation.Executing = false;
            dgvInstallation.IgnoreDoubleClickView = false;
            dgvInstallation.Location = new System.Drawing.Point(0, 32);
            dgvInstallation.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            dgvInstallation.MultiSelect = false;
            dgvInstallation.Name = "dgvInstallation";
            dgvInstallation.Paging = null;
            dgvInstallation.ReadOnly = true;
            dgvInstallation.RowHeadersVisible = false;
            dgvInstallation.RowTemplate.Height = 28;
            dgvInstallation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvInstallation.Size = new System.Drawing.Size(278, 95);
            dgvInstallation.TabIndex = 0;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "ID";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colShort_InstallationNo
            // 
            colShort_InstallationNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colShort_InstallationNo.DataPropertyName = "Code";
            colShort_InstallationNo.HeaderText = "លេខកូដ";
            colShort_InstallationNo.MinimumWidth = 100;
            colShort_InstallationNo.Name = "colShort_InstallationNo";
            colShort_InstallationNo.ReadOnly = true;
            // 
            // colCustomer
            // 
            colCustomer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCustomer.DataPropertyName = "Customer";
            colCustomer.HeaderText = "អតិថិជន";
            colCustomer.MinimumWidth = 100;
            colCustomer.Name = "colCustomer";
            colCustomer.ReadOnly = true;
            // 
            // colReadingPosition
            // 
            colReadingPosition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colReadingPosition.DataPropertyName = "ReadingPosition";
            colReadingPosition.HeaderText = "Reading Position";
            colReadingPosition.Name = "colReadingPosition";
            colReadingPosition.ReadOnly = true;
            colReadingPosition.Width = 114;
            // 
            // colPrintingPosition
            // 
            colPrintingPosition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colPrintingPosition.DataPropertyName = "PrintingPosition";
            colPrintingPosition.HeaderText = "Printing Position";
            colPrintingPosition.Name = "colPrintingPosition";
            colPrintingPosition.ReadOnly = true;
            colPrintingPosition.Width = 110;
            // 
            // colStatus
            // 
            colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStatus.DataPropertyName = "Status";
            colStatus.HeaderText = "Status";
            colStatus.MinimumWidth = 120;
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.Width = 120;
            // 
            // colCustomerType
            // 
            colCustomerType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCustomerType.DataPropertyName = "CustomerType";
            colCustomerType.HeaderText = "Customer Type";
            colCustomerType.MinimumWidth = 100;
            colCustomerType.Name = "colCustomerType";
            colCustomerType.ReadOnly = true;
            colCustomerType.Width = 107;
            // 
            // colInstallationType
            // 
            colInstallationType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colInstallationType.DataPropertyName = "InstallationType";
            colInstallationType.HeaderText = "Installation Type";
            colInstallationType.MinimumWidth = 100;
            colInstallationType.Name = "colInstallationType";
            colInstallationType.ReadOnly = true;
            colInstallationType.Width = 112;
            // 
            // colTransformer
            // 
            colTransformer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTransformer.DataPropertyName = "Transformer";
            colTransformer.HeaderText = "Transformer";
            colTransformer.MinimumWidth = 100;
            colTransformer.Name = "colTransformer";
            colTransformer.ReadOnly = true;
            // 
            // colFeeder
            // 
            colFeeder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colFeeder.DataPropertyName = "Feeder";
            colFeeder.HeaderText = "Feeder";
            colFeeder.Name = "colFeeder";
            colFeeder.ReadOnly = true;
            colFeeder.Width = 69;
            // 
            // colMeter
            // 
            colMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMeter.DataPropertyName = "InstallationMeterSerials";
            colMeter.HeaderText = "Meter";
            colMeter.Name = "colMeter";
            colMeter.ReadOnly = true;
            colMeter.Width = 62;
            // 
            // colBoxCode
            // 
            colBoxCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBoxCode.DataPropertyName = "BoxCode";
            colBoxCode.HeaderText = "Box Code";
            colBoxCode.Name = "colBoxCode";
            colBoxCode.ReadOnly = true;
            colBoxCode.Width = 81;
            // 
            // colAddress
            // 
            colAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colAddress.DataPropertyName = "AddressText";
            colAddress.HeaderText = "អាសយដ្ឋាន";
            colAddress.MinimumWidth = 100;
            colAddress.Name = "colAddress";
            colAddress.ReadOnly = true;
            // 
            // tabInstallationBottomPanel
            // 
            tabInstallationBottomPanel.Controls.Add(installationPaging);
            tabInstallationBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            tabInstallationBottomPanel.Location = new System.Drawing.Point(0, 127);
            tabInstallationBottomPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tabInstallationBottomPanel.Name = "tabInstallationBottomPanel";
            tabInstallationBottomPanel.Size = new System.Drawing.Size(278, 32);
            tabInstallationBottomPanel.TabIndex = 3;
            // 
            // installationPaging
            // 
            installationPaging.Action = null;
            installationPaging.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            installationPaging.LastPageOption = false;
            installationPaging.ListModel = null;
            installationPaging.Location = new System.Drawing.Point(0, 0);
            installationPaging.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            installationPaging.MinimumSize = new System.Drawing.Size(380, 33);
            installationPaging.Name = "installationPaging";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            installationPaging.Paging = paging1;
            installationPaging.ShowAllOption = true;
            installationPaging.Size = new System.Drawing.Size(575, 33);
            installationPaging.TabIndex = 6;
            installationPaging.TotalPage = null;
            // 
            // tabInstallationTopPanel
            // 
            tabInstallationTopPanel.Controls.Add(flowLayoutPanel5);
            tabInstallationTopPanel.Controls.Add(flowLayout);
            tabInstallationTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            tabInstallationTopPanel.Location = new System.Drawing.Point(0, 0);
            tabInstallationTopPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tabInstallationTopPanel.Name = "tabInstallationTopPanel";
            tabInstallationTopPanel.Size = new System.Drawing.Size(278, 32);
            tabInstallationTopPanel.TabIndex = 2;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.Controls.Add(installationTxtSearch);
            flowLayoutPanel5.Controls.Add(cboCustomerType);
            flowLayoutPanel5.Controls.Add(cboInstallationType);
            flowLayoutPanel5.Controls.Add(cboInstallationStatus);
            flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Size = new System.Drawing.Size(706, 32);
            flowLayoutPanel5.TabIndex = 0;
            // 
            // installationTxtSearch
            // 
            installationTxtSearch.BackColor = System.Drawing.Color.White;
            installationTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            installationTxtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            installationTxtSearch.Location = new System.Drawing.Point(0, 2);
            installationTxtSearch.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            installationTxtSearch.Name = "installationTxtSearch";
            installationTxtSearch.Padding = new System.Windows.Forms.Padding(1, 4, 1, 4);
            installationTxtSearch.PlaceHolderText = "";
            installationTxtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.Delay;
            installationTxtSearch.Size = new System.Drawing.Size(160, 27);
            installationTxtSearch.TabIndex = 0;
            // 
            // cboCustomerType
            // 
            cboCustomerType.Choose = "";
            cboCustomerType.CustomSearchForm = null;
            cboCustomerType.DataSourceFn = null;
            cboCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCustomerType.ExtDataSourceFn = null;
            cboCustomerType.ExtSearchParamFn = null;
            cboCustomerType.FormattingEnabled = true;
            cboCustomerType.IsGirdViewColumn = false;
            cboCustomerType.LoadAll = true;
            cboCustomerType.Location = new System.Drawing.Point(163, 2);
            cboCustomerType.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            cboCustomerType.Name = "cboCustomerType";
            cboCustomerType.SearchParamFn = null;
            cboCustomerType.SelectedItems = null;
            cboCustomerType.SelectedObject = null;
            cboCustomerType.ShowAll = false;
            cboCustomerType.Size = new System.Drawing.Size(160, 27);
            cboCustomerType.TabIndex = 1;
            cboCustomerType.TextAll = "";
            // 
            // cboInstallationType
            // 
            cboInstallationType.Choose = "";
            cboInstallationType.CustomSearchForm = null;
            cboInstallationType.DataSourceFn = null;
            cboInstallationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInstallationType.ExtDataSourceFn = null;
            cboInstallationType.ExtSearchParamFn = null;
            cboInstallationType.FormattingEnabled = true;
            cboInstallationType.IsGirdViewColumn = false;
            cboInstallationType.LoadAll = true;
            cboInstallationType.Location = new System.Drawing.Point(326, 2);
            cboInstallationType.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            cboInstallationType.Name = "cboInstallationType";
            cboInstallationType.SearchParamFn = null;
            cboInstallationType.SelectedItems = null;
            cboInstallationType.SelectedObject = null;
            cboInstallationType.ShowAll = false;
            cboInstallationType.Size = new System.Drawing.Size(160, 27);
            cboInstallationType.TabIndex = 2;
            cboInstallationType.TextAll = "";
            // 
            // cboInstallationStatus
            // 
            cboInstallationStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInstallationStatus.FormattingEnabled = true;
            cboInstallationStatus.Location = new System.Drawing.Point(489, 2);
            cboInstallationStatus.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            cboInstallationStatus.Name = "cboInstallationStatus";
            cboInstallationStatus.Size = new System.Drawing.Size(160, 27);
            cboInstallationStatus.TabIndex = 3;
            // 
            // flowLayout
            // 
            flowLayout.Controls.Add(this._btnPrintReportInstallation);
            flowLayout.Controls.Add(btnArrangeInstallation);
            flowLayout.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayout.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayout.Location = new System.Drawing.Point(96, 0);
            flowLayout.Name = "flowLayout";
            flowLayout.Size = new System.Drawing.Size(182, 32);
            flowLayout.TabIndex = 1;
            // 
            // _btnPrintReportInstallation
            // 
            this._btnPrintReportInstallation.DefaultImage = null;
            this._btnPrintReportInstallation.Executing = false;
            this._btnPrintReportInstallation.Image = Properties.Resources.img_printer;
            this._btnPrintReportInstallation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnPrintReportInstallation.Location = new System.Drawing.Point(88, 3);
            this._btnPrintReportInstallation.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this._btnPrintReportInstallation.Name = "_btnPrintReportInstallation";
            this._btnPrintReportInstallation.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            this._btnPrintReportInstallation.ShortcutText = "P";
            this._btnPrintReportInstallation.Size = new System.Drawing.Size(91, 27);
            this._btnPrintReportInstallation.TabIndex = 1;
            this._btnPrintReportInstallation.Text = "    បោះពុម្ព";
            this._btnPrintReportInstallation.UseVisualStyleBackColor = true;
            this._btnPrintReportInstallation.Click += new System.EventHandler(this._btnPrintReportInstallation_Click);
            // 
            // btnArrangeInstallation
            // 
            btnArrangeInstallation.DefaultImage = null;
            btnArrangeInstallation.Executing = false;
            btnArrangeInstallation.Location = new System.Drawing.Point(6, 3);
            btnArrangeInstallation.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            btnArrangeInstallation.Name = "btnArrangeInstallation";
            btnArrangeInstallation.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnArrangeInstallation.ShortcutText = "M";
            btnArrangeInstallation.Size = new System.Drawing.Size(80, 26);
            btnArrangeInstallation.TabIndex = 0;
            btnArrangeInstallation.Text = "កាត់ដុំស្រង់";
            btnArrangeInstallation.UseVisualStyleBackColor = true;
            btnArrangeInstallation.Click += btnSplitBillingCycle_Click;
            // 
            // tabBillingSchedule
            // 
            tabBillingSchedule.Controls.Add(dgvBillingSchedule);
            tabBillingSchedule.Controls.Add(tabBillingPlanTopPanel);
            tabBillingSchedule.Controls.Add(tabBillingPlanBottomPanel);
            tabBillingSchedule.Location = new System.Drawing.Point(4, 28);
            tabBillingSchedule.Name = "tabBillingSchedule";
            tabBillingSchedule.Size = new System.Drawing.Size(278, 159);
            tabBillingSchedule.TabIndex = 3;
            tabBillingSchedule.Text = "កាលបរិច្ឆេទស្រង់";
            tabBillingSchedule.UseVisualStyleBackColor = true;
            // 
            // dgvBillingSchedule
            // 
            dgvBillingSchedule.AllowEnterToNextCell = false;
            dgvBillingSchedule.AllowRowNotFound = true;
            dgvBillingSchedule.AllowRowNumber = false;
            dgvBillingSchedule.AllowUserToAddRows = false;
            dgvBillingSchedule.AllowUserToDeleteRows = false;
            dgvBillingSchedule.AllowUserToResizeRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvBillingSchedule.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            dgvBillingSchedule.BackgroundColor = System.Drawing.Color.White;
            dgvBillingSchedule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvBillingSchedule.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvBillingSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBillingSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colScheduleId, colScheduleDate, colStatus_2, colBillingPlan, colBillingCycleGroup, colNote, _colUseAsNextScheduleDate, colScheduleDate_1 });
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvBillingSchedule.DefaultCellStyle = dataGridViewCellStyle16;
            dgvBillingSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvBillingSchedule.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgvBillingSchedule.EnableHeadersVisualStyles = false;
            dgvBillingSchedule.Executing = false;
            dgvBillingSchedule.IgnoreDoubleClickView = false;
            dgvBillingSchedule.Location = new System.Drawing.Point(0, 32);
            dgvBillingSchedule.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            dgvBillingSchedule.MultiSelect = false;
            dgvBillingSchedule.Name = "dgvBillingSchedule";
            dgvBillingSchedule.Paging = null;
            dgvBillingSchedule.ReadOnly = true;
            dgvBillingSchedule.RowHeadersVisible = false;
            dgvBillingSchedule.RowTemplate.Height = 28;
            dgvBillingSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvBillingSchedule.Size = new System.Drawing.Size(278, 95);
            dgvBillingSchedule.TabIndex = 0;
            // 
            // colScheduleId
            // 
            colScheduleId.DataPropertyName = "Id";
            colScheduleId.HeaderText = "ID";
            colScheduleId.Name = "colScheduleId";
            colScheduleId.ReadOnly = true;
            colScheduleId.Visible = false;
            // 
            // colScheduleDate
            // 
            colScheduleDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colScheduleDate.DataPropertyName = "ScheduleDateString";
            colScheduleDate.HeaderText = "ថ្ងៃស្រង់";
            colScheduleDate.Name = "colScheduleDate";
            colScheduleDate.ReadOnly = true;
            colScheduleDate.Width = 70;
            // 
            // colStatus_2
            // 
            colStatus_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStatus_2.DataPropertyName = "Status";
            colStatus_2.HeaderText = "ស្ថានភាព";
            colStatus_2.MinimumWidth = 115;
            colStatus_2.Name = "colStatus_2";
            colStatus_2.ReadOnly = true;
            colStatus_2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colStatus_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colStatus_2.Width = 115;
            // 
            // colBillingPlan
            // 
            colBillingPlan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingPlan.DataPropertyName = "BillinPlanName";
            colBillingPlan.HeaderText = "កាលវិភាគស្រង់";
            colBillingPlan.MinimumWidth = 130;
            colBillingPlan.Name = "colBillingPlan";
            colBillingPlan.ReadOnly = true;
            colBillingPlan.Width = 130;
            // 
            // colBillingCycleGroup
            // 
            colBillingCycleGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingCycleGroup.DataPropertyName = "BillingCycleGroup";
            colBillingCycleGroup.HeaderText = "ក្រុមដុំស្រង់";
            colBillingCycleGroup.Name = "colBillingCycleGroup";
            colBillingCycleGroup.ReadOnly = true;
            colBillingCycleGroup.Width = 86;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colNote.DataPropertyName = "Note";
            colNote.HeaderText = "ចំណាំ";
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            // 
            // _colUseAsNextScheduleDate
            // 
            _colUseAsNextScheduleDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            _colUseAsNextScheduleDate.HeaderText = "";
            _colUseAsNextScheduleDate.Image = Properties.Resources.img_more;
            _colUseAsNextScheduleDate.Name = "_colUseAsNextScheduleDate";
            _colUseAsNextScheduleDate.ReadOnly = true;
            _colUseAsNextScheduleDate.Width = 5;
            // 
            // colScheduleDate_1
            // 
            colScheduleDate_1.DataPropertyName = "ScheduleDate";
            colScheduleDate_1.HeaderText = "Schedule Date";
            colScheduleDate_1.Name = "colScheduleDate_1";
            colScheduleDate_1.ReadOnly = true;
            colScheduleDate_1.Visible = false;
            // 
            // tabBillingPlanTopPanel
            // 
            tabBillingPlanTopPanel.Controls.Add(flowLayoutPanel7);
            tabBillingPlanTopPanel.Controls.Add(flowLayoutPanel6);
            tabBillingPlanTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            tabBillingPlanTopPanel.Location = new System.Drawing.Point(0, 0);
            tabBillingPlanTopPanel.Name = "tabBillingPlanTopPanel";
            tabBillingPlanTopPanel.Size = new System.Drawing.Size(278, 32);
            tabBillingPlanTopPanel.TabIndex = 0;
            // 
            // flowLayoutPanel7
            // 
            flowLayoutPanel7.Controls.Add(rdtpBillingSchedule);
            flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel7.Name = "flowLayoutPanel7";
            flowLayoutPanel7.Size = new System.Drawing.Size(794, 32);
            flowLayoutPanel7.TabIndex = 4;
            // 
            // rdtpBillingSchedule
            // 
            rdtpBillingSchedule.AutoSave = true;
            rdtpBillingSchedule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            rdtpBillingSchedule.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.None;
            rdtpBillingSchedule.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdtpBillingSchedule.FromDate = new System.DateTime(2023, 1, 1, 0, 0, 0, 0);
            rdtpBillingSchedule.LastCustomDays = 30;
            rdtpBillingSchedule.Location = new System.Drawing.Point(0, 2);
            rdtpBillingSchedule.Margin = new System.Windows.Forms.Padding(0, 2, 3, 4);
            rdtpBillingSchedule.Name = "rdtpBillingSchedule";
            rdtpBillingSchedule.Size = new System.Drawing.Size(180, 27);
            rdtpBillingSchedule.TabIndex = 0;
            rdtpBillingSchedule.ToDate = new System.DateTime(2023, 12, 31, 23, 59, 59, 0);
            rdtpBillingSchedule.Value = Zentalia.Component.ReportDatePicker.DateRanges.Year;
            // 
            // flowLayoutPanel6
            // 
            flowLayoutPanel6.Controls.Add(_btnAddSchedule);
            flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel6.Location = new System.Drawing.Point(179, 0);
            flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel6.Name = "flowLayoutPanel6";
            flowLayoutPanel6.Size = new System.Drawing.Size(99, 32);
            flowLayoutPanel6.TabIndex = 3;
            // 
            // _btnAddSchedule
            // 
            _btnAddSchedule.DefaultImage = null;
            _btnAddSchedule.Executing = false;
            _btnAddSchedule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _btnAddSchedule.Location = new System.Drawing.Point(5, 3);
            _btnAddSchedule.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            _btnAddSchedule.Name = "_btnAddSchedule";
            _btnAddSchedule.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            _btnAddSchedule.ShortcutText = "N";
            _btnAddSchedule.Size = new System.Drawing.Size(91, 27);
            _btnAddSchedule.TabIndex = 0;
            _btnAddSchedule.Text = "បន្ថែម";
            _btnAddSchedule.UseVisualStyleBackColor = true;
            _btnAddSchedule.Click += _btnAddSchedule_Click;
            // 
            // tabBillingPlanBottomPanel
            // 
            tabBillingPlanBottomPanel.Controls.Add(billingSchedulePaging);
            tabBillingPlanBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            tabBillingPlanBottomPanel.Location = new System.Drawing.Point(0, 127);
            tabBillingPlanBottomPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tabBillingPlanBottomPanel.Name = "tabBillingPlanBottomPanel";
            tabBillingPlanBottomPanel.Size = new System.Drawing.Size(278, 32);
            tabBillingPlanBottomPanel.TabIndex = 2;
            // 
            // billingSchedulePaging
            // 
            billingSchedulePaging.Action = null;
            billingSchedulePaging.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            billingSchedulePaging.LastPageOption = false;
            billingSchedulePaging.ListModel = null;
            billingSchedulePaging.Location = new System.Drawing.Point(0, 0);
            billingSchedulePaging.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            billingSchedulePaging.MinimumSize = new System.Drawing.Size(380, 33);
            billingSchedulePaging.Name = "billingSchedulePaging";
            paging2.CurrentPage = 1;
            paging2.IsPaging = true;
            paging2.PageSize = 25;
            billingSchedulePaging.Paging = paging2;
            billingSchedulePaging.ShowAllOption = true;
            billingSchedulePaging.Size = new System.Drawing.Size(548, 33);
            billingSchedulePaging.TabIndex = 0;
            billingSchedulePaging.TotalPage = null;
            // 
            // tabSplitBillingCycleHistory
            // 
            tabSplitBillingCycleHistory.Controls.Add(dgvBillingCycleChangedInstallation);
            tabSplitBillingCycleHistory.Controls.Add(changeInstallationTopPanel);
            tabSplitBillingCycleHistory.Controls.Add(changeInstallationBottomPanel);
            tabSplitBillingCycleHistory.Location = new System.Drawing.Point(4, 28);
            tabSplitBillingCycleHistory.Name = "tabSplitBillingCycleHistory";
            tabSplitBillingCycleHistory.Size = new System.Drawing.Size(278, 159);
            tabSplitBillingCycleHistory.TabIndex = 4;
            tabSplitBillingCycleHistory.Text = "ប្រវត្តិកាត់ដុំស្រង់";
            tabSplitBillingCycleHistory.UseVisualStyleBackColor = true;
            // 
            // dgvBillingCycleChangedInstallation
            // 
            dgvBillingCycleChangedInstallation.AllowEnterToNextCell = false;
            dgvBillingCycleChangedInstallation.AllowRowNotFound = true;
            dgvBillingCycleChangedInstallation.AllowRowNumber = false;
            dgvBillingCycleChangedInstallation.AllowUserToAddRows = false;
            dgvBillingCycleChangedInstallation.AllowUserToDeleteRows = false;
            dgvBillingCycleChangedInstallation.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvBillingCycleChangedInstallation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            dgvBillingCycleChangedInstallation.BackgroundColor = System.Drawing.Color.White;
            dgvBillingCycleChangedInstallation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvBillingCycleChangedInstallation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvBillingCycleChangedInstallation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBillingCycleChangedInstallation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colId_1, colRefNo, colDate, colChangedInstallationBy, colFromBillingCycle, colToBranch, colToTransformer, colToFeeder, colToBillingCycle, colTotalInstallation_Short_1, colInstallationChangeBillingCycleType, colNote_1, _colDetail });
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvBillingCycleChangedInstallation.DefaultCellStyle = dataGridViewCellStyle20;
            dgvBillingCycleChangedInstallation.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvBillingCycleChangedInstallation.EnableHeadersVisualStyles = false;
            dgvBillingCycleChangedInstallation.Executing = false;
            dgvBillingCycleChangedInstallation.IgnoreDoubleClickView = false;
            dgvBillingCycleChangedInstallation.Location = new System.Drawing.Point(0, 32);
            dgvBillingCycleChangedInstallation.MultiSelect = false;
            dgvBillingCycleChangedInstallation.Name = "dgvBillingCycleChangedInstallation";
            dgvBillingCycleChangedInstallation.Paging = null;
            dgvBillingCycleChangedInstallation.ReadOnly = true;
            dgvBillingCycleChangedInstallation.RowHeadersVisible = false;
            dgvBillingCycleChangedInstallation.RowTemplate.Height = 28;
            dgvBillingCycleChangedInstallation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvBillingCycleChangedInstallation.Size = new System.Drawing.Size(278, 95);
            dgvBillingCycleChangedInstallation.TabIndex = 0;
            // 
            // colId_1
            // 
            colId_1.DataPropertyName = "Id";
            colId_1.HeaderText = "Id";
            colId_1.Name = "colId_1";
            colId_1.ReadOnly = true;
            colId_1.Visible = false;
            // 
            // colRefNo
            // 
            colRefNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colRefNo.DataPropertyName = "RefNo";
            colRefNo.HeaderText = "លេខយោង";
            colRefNo.Name = "colRefNo";
            colRefNo.ReadOnly = true;
            colRefNo.Width = 87;
            // 
            // colDate
            // 
            colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colDate.DataPropertyName = "ChangedDate";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colDate.DefaultCellStyle = dataGridViewCellStyle21;
            colDate.HeaderText = "ថ្ងៃកាត់ដុំស្រង់";
            colDate.Name = "colDate";
            colDate.ReadOnly = true;
            colDate.Width = 98;
            // 
            // colChangedInstallationBy
            // 
            colChangedInstallationBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colChangedInstallationBy.DataPropertyName = "ChangedBy";
            colChangedInstallationBy.HeaderText = "ធ្វើដោយ";
            colChangedInstallationBy.Name = "colChangedInstallationBy";
            colChangedInstallationBy.ReadOnly = true;
            colChangedInstallationBy.Width = 74;
            // 
            // colFromBillingCycle
            // 
            colFromBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colFromBillingCycle.DataPropertyName = "FromBillingCycle";
            colFromBillingCycle.HeaderText = "ពីដុំស្រង់";
            colFromBillingCycle.MinimumWidth = 75;
            colFromBillingCycle.Name = "colFromBillingCycle";
            colFromBillingCycle.ReadOnly = true;
            colFromBillingCycle.Width = 75;
            // 
            // colToBranch
            // 
            colToBranch.DataPropertyName = "ToBranch";
            colToBranch.HeaderText = "ទៅសាខា";
            colToBranch.MinimumWidth = 120;
            colToBranch.Name = "colToBranch";
            colToBranch.ReadOnly = true;
            colToBranch.Width = 120;
            // 
            // colToTransformer
            // 
            colToTransformer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colToTransformer.DataPropertyName = "ToTransformer";
            colToTransformer.HeaderText = "ទៅកាប៊ីន";
            colToTransformer.Name = "colToTransformer";
            colToTransformer.ReadOnly = true;
            colToTransformer.Width = 78;
            // 
            // colToFeeder
            // 
            colToFeeder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colToFeeder.DataPropertyName = "ToFeeder";
            colToFeeder.HeaderText = "ទៅទ្វាចរន្ត";
            colToFeeder.Name = "colToFeeder";
            colToFeeder.ReadOnly = true;
            colToFeeder.Width = 82;
            // 
            // colToBillingCycle
            // 
            colToBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colToBillingCycle.DataPropertyName = "ToBillingCycle";
            colToBillingCycle.HeaderText = "ទៅដុំស្រង់";
            colToBillingCycle.Name = "colToBillingCycle";
            colToBillingCycle.ReadOnly = true;
            colToBillingCycle.Width = 82;
            // 
            // colTotalInstallation_Short_1
            // 
            colTotalInstallation_Short_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTotalInstallation_Short_1.DataPropertyName = "TotalInstallation";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colTotalInstallation_Short_1.DefaultCellStyle = dataGridViewCellStyle22;
            colTotalInstallation_Short_1.HeaderText = "ចំនួនទីតាំង (IN)";
            colTotalInstallation_Short_1.Name = "colTotalInstallation_Short_1";
            colTotalInstallation_Short_1.ReadOnly = true;
            colTotalInstallation_Short_1.Width = 108;
            // 
            // colInstallationChangeBillingCycleType
            // 
            colInstallationChangeBillingCycleType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            colInstallationChangeBillingCycleType.DataPropertyName = "Type";
            colInstallationChangeBillingCycleType.HeaderText = "ប្រភេទ";
            colInstallationChangeBillingCycleType.Name = "colInstallationChangeBillingCycleType";
            colInstallationChangeBillingCycleType.ReadOnly = true;
            colInstallationChangeBillingCycleType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colInstallationChangeBillingCycleType.Width = 66;
            // 
            // colNote_1
            // 
            colNote_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colNote_1.DataPropertyName = "Note";
            colNote_1.HeaderText = "ចំណាំ";
            colNote_1.MinimumWidth = 100;
            colNote_1.Name = "colNote_1";
            colNote_1.ReadOnly = true;
            // 
            // _colDetail
            // 
            this._colDetail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colDetail.HeaderText = "";
            this._colDetail.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._colDetail.Name = "_colDetail";
            this._colDetail.ReadOnly = true;
            this._colDetail.Width = 5;
            // 
            // changeInstallationTopPanel
            // 
            changeInstallationTopPanel.Controls.Add(flowLayoutPanel8);
            changeInstallationTopPanel.Controls.Add(flowLayoutPanel9);
            changeInstallationTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            changeInstallationTopPanel.Location = new System.Drawing.Point(0, 0);
            changeInstallationTopPanel.Name = "changeInstallationTopPanel";
            changeInstallationTopPanel.Size = new System.Drawing.Size(278, 32);
            changeInstallationTopPanel.TabIndex = 5;
            // 
            // flowLayoutPanel8
            // 
            flowLayoutPanel8.Controls.Add(rdtpBillingCycleChangeInstallationHistory);
            flowLayoutPanel8.Controls.Add(cboInstallationChangeBillingCycleHistoryType);
            flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel8.Name = "flowLayoutPanel8";
            flowLayoutPanel8.Size = new System.Drawing.Size(794, 32);
            flowLayoutPanel8.TabIndex = 0;
            // 
            // rdtpBillingCycleChangeInstallationHistory
            // 
            rdtpBillingCycleChangeInstallationHistory.AutoSave = true;
            rdtpBillingCycleChangeInstallationHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            rdtpBillingCycleChangeInstallationHistory.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.None;
            rdtpBillingCycleChangeInstallationHistory.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdtpBillingCycleChangeInstallationHistory.FromDate = new System.DateTime(2023, 1, 1, 0, 0, 0, 0);
            rdtpBillingCycleChangeInstallationHistory.LastCustomDays = 30;
            rdtpBillingCycleChangeInstallationHistory.Location = new System.Drawing.Point(0, 2);
            rdtpBillingCycleChangeInstallationHistory.Margin = new System.Windows.Forms.Padding(0, 2, 3, 4);
            rdtpBillingCycleChangeInstallationHistory.Name = "rdtpBillingCycleChangeInstallationHistory";
            rdtpBillingCycleChangeInstallationHistory.Size = new System.Drawing.Size(180, 27);
            rdtpBillingCycleChangeInstallationHistory.TabIndex = 0;
            rdtpBillingCycleChangeInstallationHistory.ToDate = new System.DateTime(2023, 12, 31, 23, 59, 59, 0);
            rdtpBillingCycleChangeInstallationHistory.Value = Zentalia.Component.ReportDatePicker.DateRanges.Year;
            // 
            // cboInstallationChangeBillingCycleHistoryType
            // 
            cboInstallationChangeBillingCycleHistoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInstallationChangeBillingCycleHistoryType.FormattingEnabled = true;
            cboInstallationChangeBillingCycleHistoryType.Location = new System.Drawing.Point(183, 2);
            cboInstallationChangeBillingCycleHistoryType.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            cboInstallationChangeBillingCycleHistoryType.Name = "cboInstallationChangeBillingCycleHistoryType";
            cboInstallationChangeBillingCycleHistoryType.Size = new System.Drawing.Size(160, 27);
            cboInstallationChangeBillingCycleHistoryType.TabIndex = 1;
            // 
            // flowLayoutPanel9
            // 
            flowLayoutPanel9.Controls.Add(btnPrint_1);
            flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel9.Location = new System.Drawing.Point(179, 0);
            flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel9.Name = "flowLayoutPanel9";
            flowLayoutPanel9.Size = new System.Drawing.Size(99, 32);
            flowLayoutPanel9.TabIndex = 3;
            // 
            // btnPrint_1
            // 
            btnPrint_1.DefaultImage = null;
            btnPrint_1.Executing = false;
            btnPrint_1.Image = Properties.Resources.img_printer;
            btnPrint_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPrint_1.Location = new System.Drawing.Point(5, 3);
            btnPrint_1.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            btnPrint_1.Name = "btnPrint_1";
            btnPrint_1.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnPrint_1.ShortcutText = "P";
            btnPrint_1.Size = new System.Drawing.Size(91, 27);
            btnPrint_1.TabIndex = 0;
            btnPrint_1.Text = "បោះពុម្ព";
            btnPrint_1.UseVisualStyleBackColor = true;
            btnPrint_1.Click += btnPrint_1_Click;
            // 
            // changeInstallationBottomPanel
            // 
            changeInstallationBottomPanel.Controls.Add(changeInstallationHistoryPaging);
            changeInstallationBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            changeInstallationBottomPanel.Location = new System.Drawing.Point(0, 127);
            changeInstallationBottomPanel.Margin = new System.Windows.Forms.Padding(0);
            changeInstallationBottomPanel.Name = "changeInstallationBottomPanel";
            changeInstallationBottomPanel.Size = new System.Drawing.Size(278, 32);
            changeInstallationBottomPanel.TabIndex = 1;
            // 
            // changeInstallationHistoryPaging
            // 
            changeInstallationHistoryPaging.Action = null;
            changeInstallationHistoryPaging.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            changeInstallationHistoryPaging.LastPageOption = false;
            changeInstallationHistoryPaging.ListModel = null;
            changeInstallationHistoryPaging.Location = new System.Drawing.Point(0, 0);
            changeInstallationHistoryPaging.Margin = new System.Windows.Forms.Padding(0);
            changeInstallationHistoryPaging.MinimumSize = new System.Drawing.Size(380, 33);
            changeInstallationHistoryPaging.Name = "changeInstallationHistoryPaging";
            paging3.CurrentPage = 1;
            paging3.IsPaging = true;
            paging3.PageSize = 25;
            changeInstallationHistoryPaging.Paging = paging3;
            changeInstallationHistoryPaging.ShowAllOption = true;
            changeInstallationHistoryPaging.Size = new System.Drawing.Size(548, 33);
            changeInstallationHistoryPaging.TabIndex = 0;
            changeInstallationHistoryPaging.TotalPage = null;
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new System.Windows.Forms.Padding(2);
            exPanel.Size = new System.Drawing.Size(898, 36);
            exPanel.TabIndex = 42;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(758, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(681, 3);
            btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnClose.ShortcutText = null;
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(577, 3);
            btnSave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnSave.ShortcutText = null;
            btnSave.Size = new System.Drawing.Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOk_Click;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // btnChangeLog
            // 
            btnChangeLog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnChangeLog.DefaultImage = null;
            btnChangeLog.Executing = false;
            btnChangeLog.Location = new System.Drawing.Point(2, 3);
            btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new System.Drawing.Size(77, 27);
            btnChangeLog.TabIndex = 0;
            btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // 
            // installationStatuses
            // 
            installationStatuses.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            installationStatuses.ImageSize = new System.Drawing.Size(16, 16);
            installationStatuses.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // printInstallationMenu
            // 
            printInstallationMenu.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            printInstallationMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrintInstallation, btnPrintIssueInstallations });
            printInstallationMenu.Name = "printInstallationMenu";
            printInstallationMenu.Size = new System.Drawing.Size(251, 52);
            // 
            // btnPrintInstallation
            // 
            btnPrintInstallation.Name = "btnPrintInstallation";
            btnPrintInstallation.Size = new System.Drawing.Size(250, 24);
            btnPrintInstallation.Text = "ទីតាំងភ្ជាប់ចរន្តទាំងអស់";
            // 
            // btnPrintIssueInstallations
            // 
            btnPrintIssueInstallations.Name = "btnPrintIssueInstallations";
            btnPrintIssueInstallations.Size = new System.Drawing.Size(250, 24);
            btnPrintIssueInstallations.Text = "ទីតាំងភ្ជាប់ចរន្តមិនអាចចេញវិក្កយបត្រ";
            // 
            // printMenuStrip
            // 
            printMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            printMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnBillingRunReport, btnBillInstallation, btnInvoice });
            printMenuStrip.Name = "printMenuStrip";
            printMenuStrip.Size = new System.Drawing.Size(239, 76);
            // 
            // btnBillingRunReport
            // 
            btnBillingRunReport.Name = "btnBillingRunReport";
            btnBillingRunReport.Size = new System.Drawing.Size(238, 24);
            btnBillingRunReport.Text = "ការចេញវិក្កយបត្រសង្វេប";
            btnBillingRunReport.Click += BtnBillingRunReport_Click;
            // 
            // btnBillInstallation
            // 
            btnBillInstallation.Name = "btnBillInstallation";
            btnBillInstallation.Size = new System.Drawing.Size(238, 24);
            btnBillInstallation.Text = "ទីតាំងប្រើប្រាស់បានចេញវិក្កយបត្រ";
            btnBillInstallation.Click += BtnBillInstallation_Click;
            // 
            // btnInvoice
            // 
            btnInvoice.Name = "btnInvoice";
            btnInvoice.Size = new System.Drawing.Size(238, 24);
            btnInvoice.Text = "វិក្កយបត្រ";
            btnInvoice.Click += BtnInvoice_Click;
            // 
            // linkScheduleMenuStrip
            // 
            linkScheduleMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkScheduleMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { UnlinkSchedule, LinkSchedule, UpdateSchedule, RemoveBillingSchedule });
            linkScheduleMenuStrip.Name = "printMenuStrip";
            linkScheduleMenuStrip.Size = new System.Drawing.Size(199, 100);
            // 
            // UnlinkSchedule
            // 
            UnlinkSchedule.Name = "UnlinkSchedule";
            UnlinkSchedule.Size = new System.Drawing.Size(198, 24);
            UnlinkSchedule.Text = "ដកចេញពីកាលវិភាគស្រង់";
            UnlinkSchedule.Click += UnlinkSchedule_Click;
            // 
            // LinkSchedule
            // 
            LinkSchedule.Name = "LinkSchedule";
            LinkSchedule.Size = new System.Drawing.Size(198, 24);
            LinkSchedule.Text = "បញ្ចូលក្នុងកាលវិភាគស្រង់";
            LinkSchedule.Click += LinkSchedule_Click;
            // 
            // UpdateSchedule
            // 
            UpdateSchedule.Name = "UpdateSchedule";
            UpdateSchedule.Size = new System.Drawing.Size(198, 24);
            UpdateSchedule.Text = "កែប្រែ";
            UpdateSchedule.Click += UpdateSchedule_Click;
            // 
            // RemoveBillingSchedule
            // 
            RemoveBillingSchedule.Name = "RemoveBillingSchedule";
            RemoveBillingSchedule.Size = new System.Drawing.Size(198, 24);
            RemoveBillingSchedule.Text = "លុបកាលបរិច្ឆេទស្រង់";
            RemoveBillingSchedule.Click += RemoveBillingSchedule_Click;
            // 
            // billingActionMenuStrip
            // 
            billingActionMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            billingActionMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnCancelBill, btnReverseBill });
            billingActionMenuStrip.Name = "billingActionMenuStrip";
            billingActionMenuStrip.Size = new System.Drawing.Size(117, 52);
            // 
            // btnCancelBill
            // 
            btnCancelBill.Name = "btnCancelBill";
            btnCancelBill.Size = new System.Drawing.Size(116, 24);
            btnCancelBill.Text = "បោះបង់";
            btnCancelBill.Click += btnCancelBill_Click;
            // 
            // btnReverseBill
            // 
            btnReverseBill.Name = "btnReverseBill";
            btnReverseBill.Size = new System.Drawing.Size(116, 24);
            btnReverseBill.Text = "លុប";
            btnReverseBill.Click += btnReverseBill_Click;
            // 
            // BillingCycleDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            ClientSize = new System.Drawing.Size(900, 620);
            Location = new System.Drawing.Point(0, 0);
            Name = "BillingCycleDialog";
            Opacity = 0D;
            Text = "Billing Cycle";
            Load += BillingCycleDialog_Load;
            Controls.SetChildIndex(container, 0);
            container.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPageGeneralInformation.ResumeLayout(false);
            tabPageGeneralInformation.PerformLayout();
            tabPageBillingHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            flowLayoutPanel4.ResumeLayout(false);
            tabInstallation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvInstallation).EndInit();
            tabInstallationBottomPanel.ResumeLayout(false);
            tabInstallationTopPanel.ResumeLayout(false);
            flowLayoutPanel5.ResumeLayout(false);
            flowLayout.ResumeLayout(false);
            tabBillingSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvBillingSchedule).EndInit();
            tabBillingPlanTopPanel.ResumeLayout(false);
            flowLayoutPanel7.ResumeLayout(false);
            flowLayoutPanel6.ResumeLayout(false);
            tabBillingPlanBottomPanel.ResumeLayout(false);
            tabSplitBillingCycleHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvBillingCycleChangedInstallation).EndInit();
            changeInstallationTopPanel.ResumeLayout(false);
            flowLayoutPanel8.ResumeLayout(false);
            flowLayoutPanel9.ResumeLayout(false);
            changeInstallationBottomPanel.ResumeLayout(false);
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            printInstallationMenu.ResumeLayout(false);
            printMenuStrip.ResumeLayout(false);
            linkScheduleMenuStrip.ResumeLayout(false);
            billingActionMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
