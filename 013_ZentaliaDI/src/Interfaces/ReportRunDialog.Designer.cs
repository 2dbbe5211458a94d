namespace Zentalia.DI.Interfaces
{
    partial class ReportRunDialog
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
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.lblStatus = new Zentalia.Component.ExLabel();
            this.lblYear_Quarter = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this._lblFinalizableMessage = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReport = new Zentalia.Component.ExButtonLoading();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.lblCompany = new Zentalia.Component.ExLabel();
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
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colRowDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.cboQuarter = new System.Windows.Forms.ComboBox();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.dgvT02 = new Zentalia.Component.TreeGridView();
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabReportRun = new System.Windows.Forms.TabPage();
            this.tabQuarterReports = new System.Windows.Forms.TabPage();
            this.dgvQuarterReports = new Zentalia.Component.ExDataGridView();
            this.colId_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuarterReportId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReport = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colDate = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colCreatedBy_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvT01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvT02)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabReportRun.SuspendLayout();
            this.tabQuarterReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuarterReports)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabControl);
            this.container.Controls.Add(this.pnlStatus);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.cboQuarter);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.cboYear);
            this.container.Controls.Add(this.lblYear_Quarter);
            this.container.Controls.Add(this.lblStatus);
            this.container.Controls.Add(this.lblCompany);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            this.container.Paint += new System.Windows.Forms.PaintEventHandler(this.container_Paint);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(557, 3);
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
            this.btnClose.Location = new System.Drawing.Point(661, 3);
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
            this.lblStatus.Location = new System.Drawing.Point(20, 93);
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
            this.lblYear_Quarter.Location = new System.Drawing.Point(20, 62);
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
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 4;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Controls.Add(this._lblFinalizableMessage);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(178, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(738, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // _lblFinalizableMessage
            // 
            this._lblFinalizableMessage.AutoSize = true;
            this._lblFinalizableMessage.Font = new System.Drawing.Font("Khmer OS Battambang", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblFinalizableMessage.ForeColor = System.Drawing.Color.Red;
            this._lblFinalizableMessage.Location = new System.Drawing.Point(259, 5);
            this._lblFinalizableMessage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this._lblFinalizableMessage.Name = "_lblFinalizableMessage";
            this._lblFinalizableMessage.Size = new System.Drawing.Size(293, 22);
            this._lblFinalizableMessage.TabIndex = 2;
            this._lblFinalizableMessage.Text = "ដំណើរការបាយការណ៍មិនទាន់រួចរាល់ក្នុងការបិទបញ្ចប់បានទេ!";
            this._lblFinalizableMessage.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Controls.Add(this.btnReport);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(176, 32);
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
            this.cboCompany.Location = new System.Drawing.Point(155, 27);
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
            this.lblCompany.Location = new System.Drawing.Point(20, 31);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(2);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = true;
            this.lblCompany.Size = new System.Drawing.Size(52, 19);
            this.lblCompany.TabIndex = 23;
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            this.lblCompany.Click += new System.EventHandler(this.lblCompany_Click);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvT01.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvT01.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvT01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvT01.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvT01.EnableHeadersVisualStyles = false;
            this.dgvT01.Executing = false;
            this.dgvT01.ImageList = null;
            this.dgvT01.Location = new System.Drawing.Point(3, 38);
            this.dgvT01.Margin = new System.Windows.Forms.Padding(0);
            this.dgvT01.MultiSelect = false;
            this.dgvT01.Name = "dgvT01";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvT01.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvT01.RowHeadersVisible = false;
            this.dgvT01.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvT01.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvT01.ShowLines = false;
            this.dgvT01.Size = new System.Drawing.Size(1064, 369);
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
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRowDate,
            this.colStatus,
            this.colCreatedBy,
            this.colNote});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(0, 2);
            this.dgv.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(902, 387);
            this.dgv.TabIndex = 131;
            this.dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick);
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
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatus.Controls.Add(this.txtStatus);
            this.pnlStatus.Controls.Add(this.panel2);
            this.pnlStatus.Controls.Add(this.picStatus);
            this.pnlStatus.Location = new System.Drawing.Point(155, 89);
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
            this.cboQuarter.Location = new System.Drawing.Point(256, 58);
            this.cboQuarter.Margin = new System.Windows.Forms.Padding(2);
            this.cboQuarter.Name = "cboQuarter";
            this.cboQuarter.Size = new System.Drawing.Size(99, 27);
            this.cboQuarter.TabIndex = 26;
            this.cboQuarter.SelectedIndexChanged += new System.EventHandler(this.cboQuarter_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(155, 58);
            this.cboYear.Margin = new System.Windows.Forms.Padding(2);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(98, 27);
            this.cboYear.TabIndex = 25;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dgvT02
            // 
            this.dgvT02.AllowUserToAddRows = false;
            this.dgvT02.AllowUserToDeleteRows = false;
            this.dgvT02.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvT02.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvT02.BackgroundColor = System.Drawing.Color.White;
            this.dgvT02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvT02.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvT02.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvT02.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvT02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvT02.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvT02.EnableHeadersVisualStyles = false;
            this.dgvT02.Executing = false;
            this.dgvT02.ImageList = null;
            this.dgvT02.Location = new System.Drawing.Point(3, 38);
            this.dgvT02.Margin = new System.Windows.Forms.Padding(0);
            this.dgvT02.MultiSelect = false;
            this.dgvT02.Name = "dgvT02";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvT02.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvT02.RowHeadersVisible = false;
            this.dgvT02.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvT02.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvT02.ShowLines = false;
            this.dgvT02.Size = new System.Drawing.Size(1064, 369);
            this.dgvT02.TabIndex = 7;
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
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabReportRun);
            this.tabControl.Controls.Add(this.tabQuarterReports);
            this.tabControl.Location = new System.Drawing.Point(5, 138);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(3, 3);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(912, 421);
            this.tabControl.TabIndex = 146;
            // 
            // tabReportRun
            // 
            this.tabReportRun.BackColor = System.Drawing.Color.White;
            this.tabReportRun.Controls.Add(this.dgv);
            this.tabReportRun.Location = new System.Drawing.Point(4, 28);
            this.tabReportRun.Name = "tabReportRun";
            this.tabReportRun.Padding = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.tabReportRun.Size = new System.Drawing.Size(904, 389);
            this.tabReportRun.TabIndex = 0;
            this.tabReportRun.Text = "ដំណើរការរបាយការណ៍";
            // 
            // tabQuarterReports
            // 
            this.tabQuarterReports.Controls.Add(this.dgvQuarterReports);
            this.tabQuarterReports.Location = new System.Drawing.Point(4, 28);
            this.tabQuarterReports.Name = "tabQuarterReports";
            this.tabQuarterReports.Padding = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.tabQuarterReports.Size = new System.Drawing.Size(904, 389);
            this.tabQuarterReports.TabIndex = 1;
            this.tabQuarterReports.Text = "ដំណើរការរបាយការណ៍ ១១តារាង";
            this.tabQuarterReports.UseVisualStyleBackColor = true;
            this.tabQuarterReports.Visible = false;
            // 
            // dgvQuarterReports
            // 
            this.dgvQuarterReports.AllowEnterToNextCell = false;
            this.dgvQuarterReports.AllowRowNotFound = false;
            this.dgvQuarterReports.AllowRowNumber = false;
            this.dgvQuarterReports.AllowUserToAddRows = false;
            this.dgvQuarterReports.AllowUserToDeleteRows = false;
            this.dgvQuarterReports.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvQuarterReports.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvQuarterReports.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvQuarterReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvQuarterReports.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvQuarterReports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQuarterReports.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId_,
            this.colQuarterReportId,
            this.colReport,
            this.colDate,
            this.colCreatedBy_2,
            this.colLastStatus,
            this.colRefNo,
            this.colNote_1});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQuarterReports.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvQuarterReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuarterReports.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvQuarterReports.EnableHeadersVisualStyles = false;
            this.dgvQuarterReports.Executing = false;
            this.dgvQuarterReports.IgnoreDoubleClickView = false;
            this.dgvQuarterReports.Location = new System.Drawing.Point(0, 2);
            this.dgvQuarterReports.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dgvQuarterReports.MultiSelect = false;
            this.dgvQuarterReports.Name = "dgvQuarterReports";
            this.dgvQuarterReports.Paging = null;
            this.dgvQuarterReports.ReadOnly = true;
            this.dgvQuarterReports.RowHeadersVisible = false;
            this.dgvQuarterReports.RowTemplate.Height = 28;
            this.dgvQuarterReports.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQuarterReports.Size = new System.Drawing.Size(902, 387);
            this.dgvQuarterReports.TabIndex = 132;
            // 
            // colId_
            // 
            this.colId_.DataPropertyName = "Id";
            this.colId_.HeaderText = "Id";
            this.colId_.Name = "colId_";
            this.colId_.ReadOnly = true;
            this.colId_.Visible = false;
            // 
            // colQuarterReportId
            // 
            this.colQuarterReportId.DataPropertyName = "QuarterReportId";
            this.colQuarterReportId.HeaderText = "QuarterReportId";
            this.colQuarterReportId.Name = "colQuarterReportId";
            this.colQuarterReportId.ReadOnly = true;
            this.colQuarterReportId.Visible = false;
            // 
            // colReport
            // 
            this.colReport.ActiveLinkColor = System.Drawing.Color.Blue;
            this.colReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colReport.DataPropertyName = "Name";
            this.colReport.FillWeight = 60F;
            this.colReport.HeaderText = "Name";
            this.colReport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colReport.Name = "colReport";
            this.colReport.ReadOnly = true;
            this.colReport.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colReport.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDate.DataPropertyName = "CreatedDate";
            this.colDate.HeaderText = "Date";
            this.colDate.MinimumWidth = 150;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDate.Width = 150;
            // 
            // colCreatedBy_2
            // 
            this.colCreatedBy_2.DataPropertyName = "CreatedBy";
            this.colCreatedBy_2.HeaderText = "Modified By";
            this.colCreatedBy_2.Name = "colCreatedBy_2";
            this.colCreatedBy_2.ReadOnly = true;
            // 
            // colLastStatus
            // 
            this.colLastStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastStatus.DataPropertyName = "LastStatus";
            this.colLastStatus.HeaderText = "LastStatus";
            this.colLastStatus.MinimumWidth = 150;
            this.colLastStatus.Name = "colLastStatus";
            this.colLastStatus.ReadOnly = true;
            this.colLastStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLastStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLastStatus.Width = 150;
            // 
            // colRefNo
            // 
            this.colRefNo.DataPropertyName = "RefNo";
            this.colRefNo.HeaderText = "Ref No";
            this.colRefNo.Name = "colRefNo";
            this.colRefNo.ReadOnly = true;
            // 
            // colNote_1
            // 
            this.colNote_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_1.DataPropertyName = "Note";
            this.colNote_1.FillWeight = 40F;
            this.colNote_1.HeaderText = "Note";
            this.colNote_1.Name = "colNote_1";
            this.colNote_1.ReadOnly = true;
            this.colNote_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ReportRunDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ReportRunDialog";
            this.Text = "Report Run";
            this.Load += new System.EventHandler(this.ReportRunDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvT01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvT02)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabReportRun.ResumeLayout(false);
            this.tabQuarterReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuarterReports)).EndInit();
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.ComboBox cboYear;
        private System.Windows.Forms.ComboBox cboQuarter;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExButtonLoading btnReport;
        private Zentalia.Component.TreeGridView dgvT01;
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
        private Zentalia.Component.TreeGridView dgvT02;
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
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabReportRun;
        private System.Windows.Forms.TabPage tabQuartReports;
        private Zentalia.Component.ExDataGridView dgvQuarterReports;
        private System.Windows.Forms.TabPage tabQuarterReports;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuarterReportId;
        private System.Windows.Forms.DataGridViewLinkColumn colReport;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedBy_2;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colLastStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_1;
        private System.Windows.Forms.Label _lblFinalizableMessage;
    }
}
