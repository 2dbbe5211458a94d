namespace Zentalia.DI.Interfaces
{
    partial class __ReportRunDialog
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
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging2 = new Zentalia.Domain.Models.Paging();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.lblStatus = new Zentalia.Component.ExLabel();
            this.lblYear_Quarter = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReport = new Zentalia.Component.ExButtonLoading();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.tabQuarterReport_T01 = new System.Windows.Forms.TabPage();
            this.dgvT01 = new Zentalia.Component.TreeGridView();
            this.colFactory_01 = new Zentalia.Component.TreeGridColumn();
            this.colCapacity_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuelType_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuningHours_CurrentQuarter_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuningHours_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterInstalledDate_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsGroup_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefId_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.graPanel2 = new Zentalia.Component.GRAPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboInstallation = new Zentalia.Component.ExSearchCombo();
            this.cboIssueType = new Zentalia.Component.ExSearchCombo();
            this.pnlT01Action = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove_01 = new Zentalia.Component.ExButtonLoading();
            this.btnUpdate_01 = new Zentalia.Component.ExButtonLoading();
            this.btnAdd_01 = new Zentalia.Component.ExButtonLoading();
            this.pagT01 = new Zentalia.Component.ExPaging();
            this.tabGeneralInformation = new System.Windows.Forms.TabPage();
            this.pnlHistory = new System.Windows.Forms.Panel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colRowDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblRunHistory = new Zentalia.Component.ExLabel();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.cboQuarter = new System.Windows.Forms.ComboBox();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabQuarterReport_T02 = new System.Windows.Forms.TabPage();
            this.dgvT02 = new Zentalia.Component.TreeGridView();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.exSearchCombo1 = new Zentalia.Component.ExSearchCombo();
            this.exSearchCombo2 = new Zentalia.Component.ExSearchCombo();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove_02 = new Zentalia.Component.ExButtonLoading();
            this.btnUpdate_02 = new Zentalia.Component.ExButtonLoading();
            this.btnAdd_02 = new Zentalia.Component.ExButtonLoading();
            this.exPaging1 = new Zentalia.Component.ExPaging();
            this.colMonth_02 = new Zentalia.Component.TreeGridColumn();
            this.colGeneration_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuxilaryUse_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnergySentOut_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLFO_DO_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHFO_180_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHFO_380_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuelConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLubConsumption_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsGroup_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefId_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabQuarterReport_T01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvT01)).BeginInit();
            this.graPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.pnlT01Action.SuspendLayout();
            this.tabGeneralInformation.SuspendLayout();
            this.pnlHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabQuarterReport_T02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvT02)).BeginInit();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabControl);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(1080, 699);
            this.container.Text = "container";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(715, 3);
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
            this.btnChangeLog.Visible = false;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(819, 3);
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
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Location = new System.Drawing.Point(17, 79);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Required = false;
            this.lblStatus.Size = new System.Drawing.Size(57, 19);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "ស្ថានភាព";
            // 
            // lblYear_Quarter
            // 
            this.lblYear_Quarter.AutoSize = true;
            this.lblYear_Quarter.BackColor = System.Drawing.Color.Transparent;
            this.lblYear_Quarter.Location = new System.Drawing.Point(17, 48);
            this.lblYear_Quarter.Margin = new System.Windows.Forms.Padding(2);
            this.lblYear_Quarter.Name = "lblYear_Quarter";
            this.lblYear_Quarter.Required = true;
            this.lblYear_Quarter.Size = new System.Drawing.Size(69, 19);
            this.lblYear_Quarter.TabIndex = 13;
            this.lblYear_Quarter.Text = "ឆ្នាំ / ត្រីមាស";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 662);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1078, 36);
            this.exPanel.TabIndex = 4;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(180, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(896, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Controls.Add(this.btnReport);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(178, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // btnReport
            // 
            this.btnReport.DefaultImage = null;
            this.btnReport.Executing = false;
            this.btnReport.Location = new System.Drawing.Point(83, 3);
            this.btnReport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnReport.Name = "btnReport";
            this.btnReport.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnReport.ShortcutText = "R";
            this.btnReport.Size = new System.Drawing.Size(90, 27);
            this.btnReport.TabIndex = 1;
            this.btnReport.Text = "របាយការណ៍";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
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
            this.cboCompany.Location = new System.Drawing.Point(152, 14);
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
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Location = new System.Drawing.Point(17, 18);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(2);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = true;
            this.lblCompany.Size = new System.Drawing.Size(52, 19);
            this.lblCompany.TabIndex = 23;
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            // 
            // tabQuarterReport_T01
            // 
            this.tabQuarterReport_T01.Controls.Add(this.dgvT01);
            this.tabQuarterReport_T01.Controls.Add(this.graPanel2);
            this.tabQuarterReport_T01.Controls.Add(this.pagT01);
            this.tabQuarterReport_T01.Location = new System.Drawing.Point(4, 28);
            this.tabQuarterReport_T01.Name = "tabQuarterReport_T01";
            this.tabQuarterReport_T01.Padding = new System.Windows.Forms.Padding(3);
            this.tabQuarterReport_T01.Size = new System.Drawing.Size(274, 158);
            this.tabQuarterReport_T01.TabIndex = 1;
            this.tabQuarterReport_T01.Text = "T01";
            this.tabQuarterReport_T01.UseVisualStyleBackColor = true;
            // 
            // dgvT01
            // 
            this.dgvT01.AllowUserToAddRows = false;
            this.dgvT01.AllowUserToDeleteRows = false;
            this.dgvT01.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvT01.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvT01.BackgroundColor = System.Drawing.Color.White;
            this.dgvT01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvT01.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvT01.ColumnHeadersHeight = 25;
            this.dgvT01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvT01.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFactory_01,
            this.colCapacity_01,
            this.colNumber_01,
            this.colFuelType_01,
            this.colRuningHours_CurrentQuarter_01,
            this.colRuningHours_01,
            this.colMeterInstalledDate_01,
            this.colNote_01,
            this.colIsGroup_01,
            this.colRefId_01});
            this.dgvT01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvT01.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvT01.EnableHeadersVisualStyles = false;
            this.dgvT01.Executing = false;
            this.dgvT01.ImageList = null;
            this.dgvT01.Location = new System.Drawing.Point(3, 38);
            this.dgvT01.Margin = new System.Windows.Forms.Padding(0);
            this.dgvT01.MultiSelect = false;
            this.dgvT01.Name = "dgvT01";
            this.dgvT01.RowHeadersVisible = false;
            this.dgvT01.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvT01.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvT01.ShowLines = false;
            this.dgvT01.Size = new System.Drawing.Size(268, 84);
            this.dgvT01.TabIndex = 7;
            // 
            // colFactory_01
            // 
            this.colFactory_01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFactory_01.DefaultNodeImage = null;
            this.colFactory_01.HeaderText = "Factory";
            this.colFactory_01.MinimumWidth = 100;
            this.colFactory_01.Name = "colFactory_01";
            this.colFactory_01.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFactory_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCapacity_01
            // 
            this.colCapacity_01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCapacity_01.HeaderText = "Capacity";
            this.colCapacity_01.MinimumWidth = 100;
            this.colCapacity_01.Name = "colCapacity_01";
            this.colCapacity_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNumber_01
            // 
            this.colNumber_01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNumber_01.HeaderText = "Number";
            this.colNumber_01.MinimumWidth = 50;
            this.colNumber_01.Name = "colNumber_01";
            this.colNumber_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNumber_01.Width = 53;
            // 
            // colFuelType_01
            // 
            this.colFuelType_01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFuelType_01.HeaderText = "TypeOfFuel";
            this.colFuelType_01.MinimumWidth = 100;
            this.colFuelType_01.Name = "colFuelType_01";
            this.colFuelType_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRuningHours_CurrentQuarter_01
            // 
            this.colRuningHours_CurrentQuarter_01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRuningHours_CurrentQuarter_01.HeaderText = "RuningHours_CurrentQuarter";
            this.colRuningHours_CurrentQuarter_01.MinimumWidth = 100;
            this.colRuningHours_CurrentQuarter_01.Name = "colRuningHours_CurrentQuarter_01";
            this.colRuningHours_CurrentQuarter_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRuningHours_CurrentQuarter_01.Width = 158;
            // 
            // colRuningHours_01
            // 
            this.colRuningHours_01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRuningHours_01.HeaderText = "RunningHours";
            this.colRuningHours_01.MinimumWidth = 100;
            this.colRuningHours_01.Name = "colRuningHours_01";
            this.colRuningHours_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMeterInstalledDate_01
            // 
            this.colMeterInstalledDate_01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterInstalledDate_01.HeaderText = "MeterInstalledDate";
            this.colMeterInstalledDate_01.MinimumWidth = 100;
            this.colMeterInstalledDate_01.Name = "colMeterInstalledDate_01";
            this.colMeterInstalledDate_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeterInstalledDate_01.Width = 104;
            // 
            // colNote_01
            // 
            this.colNote_01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_01.HeaderText = "Note";
            this.colNote_01.Name = "colNote_01";
            this.colNote_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIsGroup_01
            // 
            this.colIsGroup_01.HeaderText = "IsGroup";
            this.colIsGroup_01.Name = "colIsGroup_01";
            this.colIsGroup_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIsGroup_01.Visible = false;
            // 
            // colRefId_01
            // 
            this.colRefId_01.HeaderText = "RefId_01";
            this.colRefId_01.Name = "colRefId_01";
            this.colRefId_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRefId_01.Visible = false;
            // 
            // graPanel2
            // 
            this.graPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.graPanel2.Border = false;
            this.graPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.graPanel2.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel2.Controls.Add(this.flowLayoutPanel4);
            this.graPanel2.Controls.Add(this.pnlT01Action);
            this.graPanel2.CornerRadius = 3;
            this.graPanel2.Corners = Zentalia.Component.Corners.All;
            this.graPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel2.Gradient = false;
            this.graPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel2.GradientOffset = 1F;
            this.graPanel2.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel2.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel2.Grayscale = false;
            this.graPanel2.Image = null;
            this.graPanel2.ImageAlpha = 75;
            this.graPanel2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.graPanel2.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.graPanel2.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel2.Location = new System.Drawing.Point(3, 3);
            this.graPanel2.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.graPanel2.Name = "graPanel2";
            this.graPanel2.Rounded = true;
            this.graPanel2.Size = new System.Drawing.Size(268, 35);
            this.graPanel2.TabIndex = 5;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.cboInstallation);
            this.flowLayoutPanel4.Controls.Add(this.cboIssueType);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(0, 35);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // cboInstallation
            // 
            this.cboInstallation.Choose = "";
            this.cboInstallation.CustomSearchForm = null;
            this.cboInstallation.DataSourceFn = null;
            this.cboInstallation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallation.ExtDataSourceFn = null;
            this.cboInstallation.ExtSearchParamFn = null;
            this.cboInstallation.FormattingEnabled = true;
            this.cboInstallation.IsGirdViewColumn = false;
            this.cboInstallation.LoadAll = true;
            this.cboInstallation.Location = new System.Drawing.Point(3, 4);
            this.cboInstallation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.cboInstallation.Name = "cboInstallation";
            this.cboInstallation.SearchParamFn = null;
            this.cboInstallation.SelectedItems = null;
            this.cboInstallation.SelectedObject = null;
            this.cboInstallation.ShowAll = false;
            this.cboInstallation.Size = new System.Drawing.Size(150, 27);
            this.cboInstallation.TabIndex = 0;
            this.cboInstallation.TextAll = "";
            this.cboInstallation.Visible = false;
            // 
            // cboIssueType
            // 
            this.cboIssueType.Choose = "";
            this.cboIssueType.CustomSearchForm = null;
            this.cboIssueType.DataSourceFn = null;
            this.cboIssueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIssueType.ExtDataSourceFn = null;
            this.cboIssueType.ExtSearchParamFn = null;
            this.cboIssueType.FormattingEnabled = true;
            this.cboIssueType.IsGirdViewColumn = false;
            this.cboIssueType.LoadAll = true;
            this.cboIssueType.Location = new System.Drawing.Point(0, 38);
            this.cboIssueType.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboIssueType.Name = "cboIssueType";
            this.cboIssueType.SearchParamFn = null;
            this.cboIssueType.SelectedItems = null;
            this.cboIssueType.SelectedObject = null;
            this.cboIssueType.ShowAll = false;
            this.cboIssueType.Size = new System.Drawing.Size(150, 27);
            this.cboIssueType.TabIndex = 1;
            this.cboIssueType.TextAll = "";
            this.cboIssueType.Visible = false;
            // 
            // pnlT01Action
            // 
            this.pnlT01Action.Controls.Add(this.btnRemove_01);
            this.pnlT01Action.Controls.Add(this.btnUpdate_01);
            this.pnlT01Action.Controls.Add(this.btnAdd_01);
            this.pnlT01Action.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlT01Action.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlT01Action.Location = new System.Drawing.Point(-22, 0);
            this.pnlT01Action.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.pnlT01Action.Name = "pnlT01Action";
            this.pnlT01Action.Size = new System.Drawing.Size(290, 35);
            this.pnlT01Action.TabIndex = 1;
            // 
            // btnRemove_01
            // 
            this.btnRemove_01.DefaultImage = null;
            this.btnRemove_01.Executing = false;
            this.btnRemove_01.Location = new System.Drawing.Point(196, 4);
            this.btnRemove_01.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnRemove_01.Name = "btnRemove_01";
            this.btnRemove_01.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnRemove_01.ShortcutText = "del";
            this.btnRemove_01.Size = new System.Drawing.Size(90, 27);
            this.btnRemove_01.TabIndex = 2;
            this.btnRemove_01.Text = "លុប";
            this.btnRemove_01.UseVisualStyleBackColor = true;
            // 
            // btnUpdate_01
            // 
            this.btnUpdate_01.DefaultImage = null;
            this.btnUpdate_01.Executing = false;
            this.btnUpdate_01.Location = new System.Drawing.Point(104, 4);
            this.btnUpdate_01.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnUpdate_01.Name = "btnUpdate_01";
            this.btnUpdate_01.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnUpdate_01.ShortcutText = "O";
            this.btnUpdate_01.Size = new System.Drawing.Size(90, 27);
            this.btnUpdate_01.TabIndex = 1;
            this.btnUpdate_01.Text = "កែប្រែ";
            this.btnUpdate_01.UseVisualStyleBackColor = true;
            // 
            // btnAdd_01
            // 
            this.btnAdd_01.DefaultImage = null;
            this.btnAdd_01.Executing = false;
            this.btnAdd_01.Location = new System.Drawing.Point(12, 4);
            this.btnAdd_01.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnAdd_01.Name = "btnAdd_01";
            this.btnAdd_01.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdd_01.ShortcutText = "N";
            this.btnAdd_01.Size = new System.Drawing.Size(90, 27);
            this.btnAdd_01.TabIndex = 0;
            this.btnAdd_01.Text = "បន្ថែម";
            this.btnAdd_01.UseVisualStyleBackColor = true;
            // 
            // pagT01
            // 
            this.pagT01.Action = null;
            this.pagT01.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagT01.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagT01.LastPageOption = false;
            this.pagT01.ListModel = null;
            this.pagT01.Location = new System.Drawing.Point(3, 122);
            this.pagT01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagT01.MinimumSize = new System.Drawing.Size(380, 33);
            this.pagT01.Name = "pagT01";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.pagT01.Paging = paging1;
            this.pagT01.ShowAllOption = false;
            this.pagT01.Size = new System.Drawing.Size(380, 33);
            this.pagT01.TabIndex = 8;
            this.pagT01.TotalPage = null;
            // 
            // tabGeneralInformation
            // 
            this.tabGeneralInformation.Controls.Add(this.pnlHistory);
            this.tabGeneralInformation.Controls.Add(this.pnlStatus);
            this.tabGeneralInformation.Controls.Add(this.cboQuarter);
            this.tabGeneralInformation.Controls.Add(this.cboYear);
            this.tabGeneralInformation.Controls.Add(this.cboCompany);
            this.tabGeneralInformation.Controls.Add(this.lblCompany);
            this.tabGeneralInformation.Controls.Add(this.lblStatus);
            this.tabGeneralInformation.Controls.Add(this.lblYear_Quarter);
            this.tabGeneralInformation.Location = new System.Drawing.Point(4, 28);
            this.tabGeneralInformation.Name = "tabGeneralInformation";
            this.tabGeneralInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneralInformation.Size = new System.Drawing.Size(1070, 629);
            this.tabGeneralInformation.TabIndex = 0;
            this.tabGeneralInformation.Text = "GeneralInformation";
            this.tabGeneralInformation.UseVisualStyleBackColor = true;
            // 
            // pnlHistory
            // 
            this.pnlHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHistory.Controls.Add(this.dgv);
            this.pnlHistory.Controls.Add(this.panel3);
            this.pnlHistory.Location = new System.Drawing.Point(21, 108);
            this.pnlHistory.Name = "pnlHistory";
            this.pnlHistory.Size = new System.Drawing.Size(1030, 502);
            this.pnlHistory.TabIndex = 145;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRowDate,
            this.colStatus,
            this.colCreatedBy,
            this.colNote});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(0, 27);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1030, 475);
            this.dgv.TabIndex = 131;
            // 
            // colRowDate
            // 
            this.colRowDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRowDate.DataPropertyName = "CreatedDate";
            this.colRowDate.HeaderText = "RowDate";
            this.colRowDate.MinimumWidth = 150;
            this.colRowDate.Name = "colRowDate";
            this.colRowDate.ReadOnly = true;
            this.colRowDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRowDate.Width = 150;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "Status";
            this.colStatus.MinimumWidth = 150;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatus.Width = 150;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCreatedBy.DataPropertyName = "CreatedBy";
            this.colCreatedBy.HeaderText = "CreatedBy";
            this.colCreatedBy.MinimumWidth = 150;
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.ReadOnly = true;
            this.colCreatedBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCreatedBy.Width = 150;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.HeaderText = "Note";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblRunHistory);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(1030, 27);
            this.panel3.TabIndex = 133;
            // 
            // lblRunHistory
            // 
            this.lblRunHistory.AutoSize = true;
            this.lblRunHistory.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblRunHistory.Location = new System.Drawing.Point(1, 1);
            this.lblRunHistory.Name = "lblRunHistory";
            this.lblRunHistory.Required = true;
            this.lblRunHistory.Size = new System.Drawing.Size(90, 19);
            this.lblRunHistory.TabIndex = 132;
            this.lblRunHistory.Text = "ប្រវត្តិដំណើការ";
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatus.Controls.Add(this.txtStatus);
            this.pnlStatus.Controls.Add(this.panel2);
            this.pnlStatus.Controls.Add(this.picStatus);
            this.pnlStatus.Location = new System.Drawing.Point(152, 76);
            this.pnlStatus.Margin = new System.Windows.Forms.Padding(2);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlStatus.Size = new System.Drawing.Size(200, 27);
            this.pnlStatus.TabIndex = 144;
            // 
            // txtStatus
            // 
            this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatus.Location = new System.Drawing.Point(23, 3);
            this.txtStatus.Margin = new System.Windows.Forms.Padding(0);
            this.txtStatus.MaxLength = 200;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(173, 20);
            this.txtStatus.TabIndex = 136;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(19, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 19);
            this.panel2.TabIndex = 143;
            // 
            // picStatus
            // 
            this.picStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.picStatus.Location = new System.Drawing.Point(2, 3);
            this.picStatus.Margin = new System.Windows.Forms.Padding(0);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(17, 19);
            this.picStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStatus.TabIndex = 142;
            this.picStatus.TabStop = false;
            // 
            // cboQuarter
            // 
            this.cboQuarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuarter.FormattingEnabled = true;
            this.cboQuarter.Location = new System.Drawing.Point(255, 45);
            this.cboQuarter.Margin = new System.Windows.Forms.Padding(2);
            this.cboQuarter.Name = "cboQuarter";
            this.cboQuarter.Size = new System.Drawing.Size(97, 27);
            this.cboQuarter.TabIndex = 26;
            this.cboQuarter.SelectedIndexChanged += new System.EventHandler(this.cboQuarter_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(152, 45);
            this.cboYear.Margin = new System.Windows.Forms.Padding(2);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(98, 27);
            this.cboYear.TabIndex = 25;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneralInformation);
            this.tabControl.Controls.Add(this.tabQuarterReport_T01);
            this.tabControl.Controls.Add(this.tabQuarterReport_T02);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(1, 1);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1078, 661);
            this.tabControl.TabIndex = 24;
            // 
            // tabQuarterReport_T02
            // 
            this.tabQuarterReport_T02.Controls.Add(this.dgvT02);
            this.tabQuarterReport_T02.Controls.Add(this.graPanel1);
            this.tabQuarterReport_T02.Controls.Add(this.exPaging1);
            this.tabQuarterReport_T02.Location = new System.Drawing.Point(4, 28);
            this.tabQuarterReport_T02.Name = "tabQuarterReport_T02";
            this.tabQuarterReport_T02.Padding = new System.Windows.Forms.Padding(3);
            this.tabQuarterReport_T02.Size = new System.Drawing.Size(1070, 629);
            this.tabQuarterReport_T02.TabIndex = 2;
            this.tabQuarterReport_T02.Text = "T02";
            this.tabQuarterReport_T02.UseVisualStyleBackColor = true;
            // 
            // dgvT02
            // 
            this.dgvT02.AllowUserToAddRows = false;
            this.dgvT02.AllowUserToDeleteRows = false;
            this.dgvT02.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvT02.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvT02.BackgroundColor = System.Drawing.Color.White;
            this.dgvT02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvT02.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvT02.ColumnHeadersHeight = 25;
            this.dgvT02.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvT02.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMonth_02,
            this.colGeneration_02,
            this.colAuxilaryUse_02,
            this.colEnergySentOut_02,
            this.colLFO_DO_02,
            this.colHFO_180_02,
            this.colHFO_380_02,
            this.colFuelConsumption,
            this.colLubConsumption_02,
            this.colNote_02,
            this.colIsGroup_02,
            this.colRefId_02});
            this.dgvT02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvT02.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvT02.EnableHeadersVisualStyles = false;
            this.dgvT02.Executing = false;
            this.dgvT02.ImageList = null;
            this.dgvT02.Location = new System.Drawing.Point(3, 38);
            this.dgvT02.Margin = new System.Windows.Forms.Padding(0);
            this.dgvT02.MultiSelect = false;
            this.dgvT02.Name = "dgvT02";
            this.dgvT02.RowHeadersVisible = false;
            this.dgvT02.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvT02.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvT02.ShowLines = false;
            this.dgvT02.Size = new System.Drawing.Size(1064, 555);
            this.dgvT02.TabIndex = 7;
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel5);
            this.graPanel1.Controls.Add(this.flowLayoutPanel6);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Zentalia.Component.Corners.All;
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(3, 3);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1064, 35);
            this.graPanel1.TabIndex = 5;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.exSearchCombo1);
            this.flowLayoutPanel5.Controls.Add(this.exSearchCombo2);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(774, 35);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // exSearchCombo1
            // 
            this.exSearchCombo1.Choose = "";
            this.exSearchCombo1.CustomSearchForm = null;
            this.exSearchCombo1.DataSourceFn = null;
            this.exSearchCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exSearchCombo1.ExtDataSourceFn = null;
            this.exSearchCombo1.ExtSearchParamFn = null;
            this.exSearchCombo1.FormattingEnabled = true;
            this.exSearchCombo1.IsGirdViewColumn = false;
            this.exSearchCombo1.LoadAll = true;
            this.exSearchCombo1.Location = new System.Drawing.Point(3, 4);
            this.exSearchCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.exSearchCombo1.Name = "exSearchCombo1";
            this.exSearchCombo1.SearchParamFn = null;
            this.exSearchCombo1.SelectedItems = null;
            this.exSearchCombo1.SelectedObject = null;
            this.exSearchCombo1.ShowAll = false;
            this.exSearchCombo1.Size = new System.Drawing.Size(150, 27);
            this.exSearchCombo1.TabIndex = 0;
            this.exSearchCombo1.TextAll = "";
            this.exSearchCombo1.Visible = false;
            // 
            // exSearchCombo2
            // 
            this.exSearchCombo2.Choose = "";
            this.exSearchCombo2.CustomSearchForm = null;
            this.exSearchCombo2.DataSourceFn = null;
            this.exSearchCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exSearchCombo2.ExtDataSourceFn = null;
            this.exSearchCombo2.ExtSearchParamFn = null;
            this.exSearchCombo2.FormattingEnabled = true;
            this.exSearchCombo2.IsGirdViewColumn = false;
            this.exSearchCombo2.LoadAll = true;
            this.exSearchCombo2.Location = new System.Drawing.Point(156, 4);
            this.exSearchCombo2.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.exSearchCombo2.Name = "exSearchCombo2";
            this.exSearchCombo2.SearchParamFn = null;
            this.exSearchCombo2.SelectedItems = null;
            this.exSearchCombo2.SelectedObject = null;
            this.exSearchCombo2.ShowAll = false;
            this.exSearchCombo2.Size = new System.Drawing.Size(150, 27);
            this.exSearchCombo2.TabIndex = 1;
            this.exSearchCombo2.TextAll = "";
            this.exSearchCombo2.Visible = false;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.btnRemove_02);
            this.flowLayoutPanel6.Controls.Add(this.btnUpdate_02);
            this.flowLayoutPanel6.Controls.Add(this.btnAdd_02);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(774, 0);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(290, 35);
            this.flowLayoutPanel6.TabIndex = 1;
            // 
            // btnRemove_02
            // 
            this.btnRemove_02.DefaultImage = null;
            this.btnRemove_02.Executing = false;
            this.btnRemove_02.Location = new System.Drawing.Point(196, 4);
            this.btnRemove_02.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnRemove_02.Name = "btnRemove_02";
            this.btnRemove_02.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnRemove_02.ShortcutText = "del";
            this.btnRemove_02.Size = new System.Drawing.Size(90, 27);
            this.btnRemove_02.TabIndex = 2;
            this.btnRemove_02.Text = "លុប";
            this.btnRemove_02.UseVisualStyleBackColor = true;
            // 
            // btnUpdate_02
            // 
            this.btnUpdate_02.DefaultImage = null;
            this.btnUpdate_02.Executing = false;
            this.btnUpdate_02.Location = new System.Drawing.Point(104, 4);
            this.btnUpdate_02.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnUpdate_02.Name = "btnUpdate_02";
            this.btnUpdate_02.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnUpdate_02.ShortcutText = "O";
            this.btnUpdate_02.Size = new System.Drawing.Size(90, 27);
            this.btnUpdate_02.TabIndex = 1;
            this.btnUpdate_02.Text = "កែប្រែ";
            this.btnUpdate_02.UseVisualStyleBackColor = true;
            // 
            // btnAdd_02
            // 
            this.btnAdd_02.DefaultImage = null;
            this.btnAdd_02.Executing = false;
            this.btnAdd_02.Location = new System.Drawing.Point(12, 4);
            this.btnAdd_02.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnAdd_02.Name = "btnAdd_02";
            this.btnAdd_02.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdd_02.ShortcutText = "N";
            this.btnAdd_02.Size = new System.Drawing.Size(90, 27);
            this.btnAdd_02.TabIndex = 0;
            this.btnAdd_02.Text = "បន្ថែម";
            this.btnAdd_02.UseVisualStyleBackColor = true;
            // 
            // exPaging1
            // 
            this.exPaging1.Action = null;
            this.exPaging1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPaging1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPaging1.LastPageOption = false;
            this.exPaging1.ListModel = null;
            this.exPaging1.Location = new System.Drawing.Point(3, 593);
            this.exPaging1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exPaging1.MinimumSize = new System.Drawing.Size(380, 33);
            this.exPaging1.Name = "exPaging1";
            paging2.CurrentPage = 1;
            paging2.IsPaging = true;
            paging2.PageSize = 25;
            this.exPaging1.Paging = paging2;
            this.exPaging1.ShowAllOption = false;
            this.exPaging1.Size = new System.Drawing.Size(1064, 33);
            this.exPaging1.TabIndex = 8;
            this.exPaging1.TotalPage = null;
            // 
            // colMonth_02
            // 
            this.colMonth_02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMonth_02.DefaultNodeImage = null;
            this.colMonth_02.HeaderText = "Month";
            this.colMonth_02.MinimumWidth = 100;
            this.colMonth_02.Name = "colMonth_02";
            this.colMonth_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colGeneration_02
            // 
            this.colGeneration_02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colGeneration_02.HeaderText = "Generation";
            this.colGeneration_02.MinimumWidth = 100;
            this.colGeneration_02.Name = "colGeneration_02";
            this.colGeneration_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAuxilaryUse_02
            // 
            this.colAuxilaryUse_02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAuxilaryUse_02.HeaderText = "AuxilaryUse";
            this.colAuxilaryUse_02.MinimumWidth = 100;
            this.colAuxilaryUse_02.Name = "colAuxilaryUse_02";
            this.colAuxilaryUse_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEnergySentOut_02
            // 
            this.colEnergySentOut_02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colEnergySentOut_02.HeaderText = "EnergySentOut";
            this.colEnergySentOut_02.MinimumWidth = 100;
            this.colEnergySentOut_02.Name = "colEnergySentOut_02";
            this.colEnergySentOut_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colLFO_DO_02
            // 
            this.colLFO_DO_02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLFO_DO_02.HeaderText = "LFO_DO";
            this.colLFO_DO_02.MinimumWidth = 70;
            this.colLFO_DO_02.Name = "colLFO_DO_02";
            this.colLFO_DO_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLFO_DO_02.Width = 70;
            // 
            // colHFO_180_02
            // 
            this.colHFO_180_02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colHFO_180_02.HeaderText = "HFO_180";
            this.colHFO_180_02.MinimumWidth = 70;
            this.colHFO_180_02.Name = "colHFO_180_02";
            this.colHFO_180_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHFO_180_02.Width = 70;
            // 
            // colHFO_380_02
            // 
            this.colHFO_380_02.HeaderText = "HFO_380";
            this.colHFO_380_02.Name = "colHFO_380_02";
            this.colHFO_380_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFuelConsumption
            // 
            this.colFuelConsumption.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFuelConsumption.DataPropertyName = "FuelConsumption";
            this.colFuelConsumption.HeaderText = "FuelConsumption";
            this.colFuelConsumption.MinimumWidth = 100;
            this.colFuelConsumption.Name = "colFuelConsumption";
            this.colFuelConsumption.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colLubConsumption_02
            // 
            this.colLubConsumption_02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLubConsumption_02.HeaderText = "LubConsumption";
            this.colLubConsumption_02.MinimumWidth = 100;
            this.colLubConsumption_02.Name = "colLubConsumption_02";
            this.colLubConsumption_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote_02
            // 
            this.colNote_02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_02.HeaderText = "Note";
            this.colNote_02.Name = "colNote_02";
            this.colNote_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIsGroup_02
            // 
            this.colIsGroup_02.HeaderText = "IsGroup_02";
            this.colIsGroup_02.Name = "colIsGroup_02";
            this.colIsGroup_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIsGroup_02.Visible = false;
            // 
            // colRefId_02
            // 
            this.colRefId_02.HeaderText = "RefId";
            this.colRefId_02.Name = "colRefId_02";
            this.colRefId_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRefId_02.Visible = false;
            // 
            // __ReportRunDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 720);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "ReportRunDialog";
            this.Text = "Report Run";
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tabQuarterReport_T01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvT01)).EndInit();
            this.graPanel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.pnlT01Action.ResumeLayout(false);
            this.tabGeneralInformation.ResumeLayout(false);
            this.tabGeneralInformation.PerformLayout();
            this.pnlHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabQuarterReport_T02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvT02)).EndInit();
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExLabel lblStatus;
        private Zentalia.Component.ExLabel lblYear_Quarter;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblCompany;
        private Zentalia.Component.ExSearchCombo cboCompany;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabGeneralInformation;
        private System.Windows.Forms.TabPage tabQuarterReport_T01;
        private Zentalia.Component.GRAPanel graPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel pnlT01Action;
        private Zentalia.Component.ExButtonLoading btnRemove_01;
        private Zentalia.Component.ExButtonLoading btnUpdate_01;
        private Zentalia.Component.ExButtonLoading btnAdd_01;
        private System.Windows.Forms.ComboBox cboYear;
        private System.Windows.Forms.ComboBox cboQuarter;
        private Zentalia.Component.ExLabel lblRunHistory;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExButtonLoading btnReport;
        private Zentalia.Component.TreeGridView dgvT01;
        private Zentalia.Component.ExPaging pagT01;
        private Zentalia.Component.ExSearchCombo cboInstallation;
        private Zentalia.Component.ExSearchCombo cboIssueType;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox picStatus;
        private Zentalia.Component.TreeGridColumn colFactory_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCapacity_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFuelType_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuningHours_CurrentQuarter_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuningHours_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterInstalledDate_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsGroup_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefId_01;
        private System.Windows.Forms.TabPage tabQuarterReport_T02;
        private Zentalia.Component.TreeGridView dgvT02;
        private Zentalia.Component.GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Zentalia.Component.ExSearchCombo exSearchCombo1;
        private Zentalia.Component.ExSearchCombo exSearchCombo2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Zentalia.Component.ExButtonLoading btnRemove_02;
        private Zentalia.Component.ExButtonLoading btnUpdate_02;
        private Zentalia.Component.ExButtonLoading btnAdd_02;
        private Zentalia.Component.ExPaging exPaging1;
        private System.Windows.Forms.Panel pnlHistory;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private Zentalia.Component.TreeGridColumn colMonth_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGeneration_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuxilaryUse_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnergySentOut_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLFO_DO_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHFO_180_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHFO_380_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFuelConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLubConsumption_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsGroup_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefId_02;
    }
}
