namespace Zentalia.Billing.Interfaces
{
    partial class AutomateReadingHistoryPage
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
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextboxIconPattern();
            this.rdtp = new Zentalia.Component.ReportDatePicker();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.cboAutomatedDetailStatus = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pagination = new Zentalia.Component.ExPaging();
            this._colRunDateAndCycle = new Zentalia.Component.TreeGridColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colInformation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalBillingCycle = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colTotalInstallation_Short = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalMeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalReadingKwar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRunBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.actionMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnPrintInvoices = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBillingSummaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvAutomateDetail = new Zentalia.Component.ExDataGridView();
            this.colId_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubmitBy_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadSource_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegisterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillingCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillingCenterDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus_1 = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colNote_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubmitBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colTotalRecord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSuccessRecord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFailRecord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.actionMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutomateDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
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
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1325, 35);
            this.graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtSearch);
            this.flowLayoutPanel2.Controls.Add(this.rdtp);
            this.flowLayoutPanel2.Controls.Add(this.cboStatus);
            this.flowLayoutPanel2.Controls.Add(this.cboAutomatedDetailStatus);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1038, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(2, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.Enter;
            this.txtSearch.SelectedMenuPattern = null;
            this.txtSearch.Size = new System.Drawing.Size(156, 27);
            this.txtSearch.SizeIcon = new System.Drawing.Size(16, 16);
            this.txtSearch.TabIndex = 3;
            // 
            // rdtp
            // 
            this.rdtp.AutoSave = true;
            this.rdtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdtp.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.Default;
            this.rdtp.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.rdtp.FromDate = new System.DateTime(2020, 7, 17, 0, 0, 0, 0);
            this.rdtp.Location = new System.Drawing.Point(162, 4);
            this.rdtp.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.rdtp.Name = "rdtp";
            this.rdtp.Size = new System.Drawing.Size(200, 27);
            this.rdtp.TabIndex = 0;
            this.rdtp.ToDate = new System.DateTime(2020, 7, 17, 23, 59, 59, 0);
            this.rdtp.Value = Zentalia.Component.ReportDatePicker.DateRanges.Today;
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(366, 4);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(200, 27);
            this.cboStatus.TabIndex = 2;
            // 
            // cboAutomatedDetailStatus
            // 
            this.cboAutomatedDetailStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutomatedDetailStatus.FormattingEnabled = true;
            this.cboAutomatedDetailStatus.Location = new System.Drawing.Point(570, 4);
            this.cboAutomatedDetailStatus.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.cboAutomatedDetailStatus.Name = "cboAutomatedDetailStatus";
            this.cboAutomatedDetailStatus.Size = new System.Drawing.Size(200, 27);
            this.cboAutomatedDetailStatus.TabIndex = 4;
            this.cboAutomatedDetailStatus.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1038, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(287, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Location = new System.Drawing.Point(193, 4);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "D";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pagination);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 684);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1325, 33);
            this.panel1.TabIndex = 2;
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Dock = System.Windows.Forms.DockStyle.Left;
            this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagination.ListModel = null;
            this.pagination.Location = new System.Drawing.Point(0, 0);
            this.pagination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagination.MinimumSize = new System.Drawing.Size(320, 33);
            this.pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.pagination.Paging = paging1;
            this.pagination.ShowAllOption = false;
            this.pagination.Size = new System.Drawing.Size(508, 33);
            this.pagination.TabIndex = 0;
            // 
            // _colRunDateAndCycle
            // 
            this._colRunDateAndCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colRunDateAndCycle.DefaultNodeImage = null;
            this._colRunDateAndCycle.HeaderText = "Run Date and Cycle";
            this._colRunDateAndCycle.MinimumWidth = 200;
            this._colRunDateAndCycle.Name = "_colRunDateAndCycle";
            this._colRunDateAndCycle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colRunDateAndCycle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "BillingRunId";
            this.colId.Name = "colId";
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // _colInformation
            // 
            this._colInformation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colInformation.HeaderText = "";
            this._colInformation.MinimumWidth = 130;
            this._colInformation.Name = "_colInformation";
            this._colInformation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._colInformation.Visible = false;
            // 
            // colFromDate
            // 
            this.colFromDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFromDate.HeaderText = "From Date";
            this.colFromDate.MinimumWidth = 100;
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colToDate
            // 
            this.colToDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToDate.HeaderText = "To Date";
            this.colToDate.MinimumWidth = 100;
            this.colToDate.Name = "colToDate";
            this.colToDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalBillingCycle
            // 
            this.colTotalBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalBillingCycle.HeaderText = "ចំនួនដុំស្រង់";
            this.colTotalBillingCycle.MinimumWidth = 120;
            this.colTotalBillingCycle.Name = "colTotalBillingCycle";
            this.colTotalBillingCycle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalBillingCycle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalInstallation_Short
            // 
            this.colTotalInstallation_Short.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalInstallation_Short.HeaderText = "Total Installation";
            this.colTotalInstallation_Short.Name = "colTotalInstallation_Short";
            this.colTotalInstallation_Short.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalMeter
            // 
            this.colTotalMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalMeter.HeaderText = "Total Meter";
            this.colTotalMeter.Name = "colTotalMeter";
            this.colTotalMeter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalInvoice
            // 
            this.colTotalInvoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalInvoice.HeaderText = "Total Invoice";
            this.colTotalInvoice.Name = "colTotalInvoice";
            this.colTotalInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalReading
            // 
            this.colTotalReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalReading.HeaderText = "Total Reading 1";
            this.colTotalReading.Name = "colTotalReading";
            this.colTotalReading.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalReadingKwar
            // 
            this.colTotalReadingKwar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalReadingKwar.HeaderText = "Total Reading 2";
            this.colTotalReadingKwar.Name = "colTotalReadingKwar";
            this.colTotalReadingKwar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRunBy
            // 
            this.colRunBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRunBy.HeaderText = "Run By";
            this.colRunBy.MinimumWidth = 130;
            this.colRunBy.Name = "colRunBy";
            this.colRunBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _colPrint
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = "null";
            this._colPrint.DefaultCellStyle = dataGridViewCellStyle1;
            this._colPrint.HeaderText = "";
            this._colPrint.MinimumWidth = 35;
            this._colPrint.Name = "_colPrint";
            this._colPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colPrint.Width = 35;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId_1,
            this.colDate,
            this.colReadSource,
            this.colSubmitBy,
            this.colReadDevice,
            this.colStatus,
            this.colTotalRecord,
            this.colDescription,
            this.colNote,
            this.colSuccessRecord,
            this.colFailRecord});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new System.Drawing.Point(0, 35);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1325, 649);
            this.dgv.TabIndex = 1;
            // 
            // actionMenuStrip
            // 
            this.actionMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actionMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.actionMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrintInvoices,
            this.btnBillingSummaryReport});
            this.actionMenuStrip.Name = "actionMenuStrip";
            this.actionMenuStrip.Size = new System.Drawing.Size(233, 52);
            // 
            // btnPrintInvoices
            // 
            this.btnPrintInvoices.Name = "btnPrintInvoices";
            this.btnPrintInvoices.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.btnPrintInvoices.Size = new System.Drawing.Size(232, 24);
            this.btnPrintInvoices.Text = "វិក្កយបត្រ";
            // 
            // btnBillingSummaryReport
            // 
            this.btnBillingSummaryReport.Name = "btnBillingSummaryReport";
            this.btnBillingSummaryReport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.btnBillingSummaryReport.Size = new System.Drawing.Size(232, 24);
            this.btnBillingSummaryReport.Text = "ការចេញវិក្កយបត្រសង្ខេប";
            // 
            // dgvAutomateDetail
            // 
            this.dgvAutomateDetail.AllowEnterToNextCell = false;
            this.dgvAutomateDetail.AllowRowNotFound = true;
            this.dgvAutomateDetail.AllowRowNumber = false;
            this.dgvAutomateDetail.AllowUserToAddRows = false;
            this.dgvAutomateDetail.AllowUserToDeleteRows = false;
            this.dgvAutomateDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvAutomateDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAutomateDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvAutomateDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAutomateDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAutomateDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutomateDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId_2,
            this.colDate_1,
            this.colSubmitBy_1,
            this.colReadSource_1,
            this.colMeter,
            this.colRegisterCode,
            this.colReadDate,
            this.colCurrentRead,
            this.colBranch,
            this.colBillingCycle,
            this.colBillingCenterDate,
            this.colStatus_1,
            this.colNote_1});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAutomateDetail.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAutomateDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAutomateDetail.EnableHeadersVisualStyles = false;
            this.dgvAutomateDetail.Executing = false;
            this.dgvAutomateDetail.Location = new System.Drawing.Point(0, 35);
            this.dgvAutomateDetail.MultiSelect = false;
            this.dgvAutomateDetail.Name = "dgvAutomateDetail";
            this.dgvAutomateDetail.Paging = null;
            this.dgvAutomateDetail.ReadOnly = true;
            this.dgvAutomateDetail.RowHeadersVisible = false;
            this.dgvAutomateDetail.RowTemplate.Height = 28;
            this.dgvAutomateDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAutomateDetail.Size = new System.Drawing.Size(1325, 649);
            this.dgvAutomateDetail.TabIndex = 3;
            // 
            // colId_2
            // 
            this.colId_2.HeaderText = "Id";
            this.colId_2.Name = "colId_2";
            this.colId_2.ReadOnly = true;
            this.colId_2.Visible = false;
            // 
            // colDate_1
            // 
            this.colDate_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDate_1.DataPropertyName = "SubmitDate";
            this.colDate_1.HeaderText = "SubmitDate";
            this.colDate_1.Name = "colDate_1";
            this.colDate_1.ReadOnly = true;
            this.colDate_1.Width = 88;
            // 
            // colSubmitBy_1
            // 
            this.colSubmitBy_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSubmitBy_1.DataPropertyName = "SubmitBy";
            this.colSubmitBy_1.HeaderText = "SubmitBy";
            this.colSubmitBy_1.Name = "colSubmitBy_1";
            this.colSubmitBy_1.ReadOnly = true;
            this.colSubmitBy_1.Width = 79;
            // 
            // colReadSource_1
            // 
            this.colReadSource_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadSource_1.DataPropertyName = "ReadSource";
            this.colReadSource_1.HeaderText = "ReadSource";
            this.colReadSource_1.Name = "colReadSource_1";
            this.colReadSource_1.ReadOnly = true;
            this.colReadSource_1.Width = 95;
            // 
            // colMeter
            // 
            this.colMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter.DataPropertyName = "MeterSerial";
            this.colMeter.HeaderText = "MeterSerial";
            this.colMeter.Name = "colMeter";
            this.colMeter.ReadOnly = true;
            this.colMeter.Width = 89;
            // 
            // colRegisterCode
            // 
            this.colRegisterCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRegisterCode.DataPropertyName = "RegisterCode";
            this.colRegisterCode.HeaderText = "RegisterCode";
            this.colRegisterCode.Name = "colRegisterCode";
            this.colRegisterCode.ReadOnly = true;
            this.colRegisterCode.Width = 99;
            // 
            // colReadDate
            // 
            this.colReadDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadDate.DataPropertyName = "ReadDate";
            this.colReadDate.HeaderText = "ReadDate";
            this.colReadDate.Name = "colReadDate";
            this.colReadDate.ReadOnly = true;
            this.colReadDate.Width = 82;
            // 
            // colCurrentRead
            // 
            this.colCurrentRead.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrentRead.DataPropertyName = "FormatedRead";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCurrentRead.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCurrentRead.HeaderText = "New Read";
            this.colCurrentRead.Name = "colCurrentRead";
            this.colCurrentRead.ReadOnly = true;
            this.colCurrentRead.Width = 85;
            // 
            // colBranch
            // 
            this.colBranch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBranch.DataPropertyName = "BranchCode";
            this.colBranch.HeaderText = "Branch";
            this.colBranch.Name = "colBranch";
            this.colBranch.ReadOnly = true;
            this.colBranch.Width = 69;
            // 
            // colBillingCycle
            // 
            this.colBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBillingCycle.DataPropertyName = "BillingCycleName";
            this.colBillingCycle.HeaderText = "BillingCycle";
            this.colBillingCycle.Name = "colBillingCycle";
            this.colBillingCycle.ReadOnly = true;
            this.colBillingCycle.Width = 88;
            // 
            // colBillingCenterDate
            // 
            this.colBillingCenterDate.DataPropertyName = "BillingToDate";
            this.colBillingCenterDate.HeaderText = "វគ្គស្រង់";
            this.colBillingCenterDate.Name = "colBillingCenterDate";
            this.colBillingCenterDate.ReadOnly = true;
            // 
            // colStatus_1
            // 
            this.colStatus_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus_1.DataPropertyName = "Status";
            this.colStatus_1.HeaderText = "Status";
            this.colStatus_1.MinimumWidth = 100;
            this.colStatus_1.Name = "colStatus_1";
            this.colStatus_1.ReadOnly = true;
            this.colStatus_1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colNote_1
            // 
            this.colNote_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_1.DataPropertyName = "Note";
            this.colNote_1.HeaderText = "Note";
            this.colNote_1.Name = "colNote_1";
            this.colNote_1.ReadOnly = true;
            // 
            // colId_1
            // 
            this.colId_1.DataPropertyName = "Id";
            this.colId_1.HeaderText = "Id";
            this.colId_1.Name = "colId_1";
            this.colId_1.ReadOnly = true;
            this.colId_1.Visible = false;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDate.DataPropertyName = "ProcessDate";
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 56;
            // 
            // colReadSource
            // 
            this.colReadSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadSource.DataPropertyName = "ReadSource";
            this.colReadSource.HeaderText = "Read Source";
            this.colReadSource.Name = "colReadSource";
            this.colReadSource.ReadOnly = true;
            this.colReadSource.Width = 98;
            // 
            // colSubmitBy
            // 
            this.colSubmitBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSubmitBy.DataPropertyName = "SubmitBy";
            this.colSubmitBy.HeaderText = "SubmitBy";
            this.colSubmitBy.Name = "colSubmitBy";
            this.colSubmitBy.ReadOnly = true;
            this.colSubmitBy.Width = 79;
            // 
            // colReadDevice
            // 
            this.colReadDevice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadDevice.DataPropertyName = "ReadDevice";
            this.colReadDevice.HeaderText = "ReadDevice";
            this.colReadDevice.MinimumWidth = 75;
            this.colReadDevice.Name = "colReadDevice";
            this.colReadDevice.ReadOnly = true;
            this.colReadDevice.Width = 93;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 64;
            // 
            // colTotalRecord
            // 
            this.colTotalRecord.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalRecord.DataPropertyName = "RecordTotal";
            this.colTotalRecord.HeaderText = "Total Meter";
            this.colTotalRecord.Name = "colTotalRecord";
            this.colTotalRecord.ReadOnly = true;
            this.colTotalRecord.Width = 89;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDescription.DataPropertyName = "Description";
            this.colDescription.HeaderText = "Description";
            this.colDescription.MinimumWidth = 75;
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            this.colDescription.Width = 87;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.HeaderText = "Note";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // colSuccessRecord
            // 
            this.colSuccessRecord.DataPropertyName = "RecordSuccess";
            this.colSuccessRecord.HeaderText = "SuccessRecord";
            this.colSuccessRecord.Name = "colSuccessRecord";
            this.colSuccessRecord.ReadOnly = true;
            this.colSuccessRecord.Visible = false;
            // 
            // colFailRecord
            // 
            this.colFailRecord.DataPropertyName = "RecordFail";
            this.colFailRecord.HeaderText = "FailRecord";
            this.colFailRecord.Name = "colFailRecord";
            this.colFailRecord.ReadOnly = true;
            this.colFailRecord.Visible = false;
            // 
            // AutomateReadingHistoryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1325, 717);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.dgvAutomateDetail);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AutomateReadingHistoryPage";
            this.Text = "BillingPeroidPage";
            this.Load += new System.EventHandler(this.BillingRunPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.actionMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutomateDetail)).EndInit();
            this.ResumeLayout(false);
        }

        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExPaging pagination;
        private Zentalia.Component.ReportDatePicker rdtp;
        private Zentalia.Component.TreeGridColumn _colRunDateAndCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colTotalBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInstallation_Short;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalReadingKwar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRunBy;
        private System.Windows.Forms.DataGridViewImageColumn _colPrint;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.ContextMenuStrip actionMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnPrintInvoices;
        private System.Windows.Forms.ToolStripMenuItem btnBillingSummaryReport;
        private Zentalia.Component.ExButtonLoading btnView;
        private System.Windows.Forms.ComboBox cboStatus;
        private Zentalia.Component.ExTextboxIconPattern txtSearch;
        private Zentalia.Component.ExDataGridView dgvAutomateDetail;
        private System.Windows.Forms.ComboBox cboAutomatedDetailStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubmitBy_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadSource_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegisterCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentRead;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillingCenterDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubmitBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadDevice;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSuccessRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFailRecord;
    }
}
