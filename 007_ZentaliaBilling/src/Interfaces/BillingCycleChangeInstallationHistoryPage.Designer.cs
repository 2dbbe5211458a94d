namespace Zentalia.Billing.Interfaces
{
    partial class BillingCycleChangeInstallationHistoryPage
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
        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExSearchCombo cboBillingCycle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExButtonLoading btnPrint;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExPaging pagination;
        private Zentalia.Component.ReportDatePicker rdtp;
        private System.Windows.Forms.ComboBox cboInstallationChangeBillingCycleHistoryType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChangedInstallationBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFromBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToTransformer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToFeeder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInstallation_Short_1;
        private Component.Components.DataGridViewTextImageColumn colInstallationChangeBillingCycleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_1;
        private System.Windows.Forms.DataGridViewLinkColumn _colDetail;
        private Component.TreeGridColumn _colRunDateAndCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToDate;
        private Component.Components.DataGridViewTextImageColumn colTotalBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInstallation_Short;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalReadingKwar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRunBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.DataGridViewImageColumn _colPrint;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdtp = new Zentalia.Component.ReportDatePicker();
            this.cboBillingCycle = new Zentalia.Component.ExSearchCombo();
            this.cboInstallationChangeBillingCycleHistoryType = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new Zentalia.Component.ExButtonLoading();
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
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChangedInstallationBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromBillingCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToTransformer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToBillingCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalInstallation_Short_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationChangeBillingCycleType = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colNote_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colDetail = new System.Windows.Forms.DataGridViewLinkColumn();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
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
            this.graPanel1.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.Center;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1434, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.rdtp);
            this.flowLayoutPanel2.Controls.Add(this.cboBillingCycle);
            this.flowLayoutPanel2.Controls.Add(this.cboInstallationChangeBillingCycleHistoryType);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1147, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // rdtp
            // 
            this.rdtp.AutoSave = true;
            this.rdtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdtp.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.DateTimeFilter;
            this.rdtp.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.rdtp.FromDate = new System.DateTime(2020, 1, 23, 0, 0, 0, 0);
            this.rdtp.Location = new System.Drawing.Point(4, 4);
            this.rdtp.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.rdtp.Name = "rdtp";
            this.rdtp.Size = new System.Drawing.Size(200, 27);
            this.rdtp.TabIndex = 0;
            this.rdtp.ToDate = new System.DateTime(2020, 1, 23, 23, 59, 59, 0);
            this.rdtp.Value = Zentalia.Component.ReportDatePicker.DateRanges.Today;
            // 
            // cboBillingCycle
            // 
            this.cboBillingCycle.Choose = "";
            this.cboBillingCycle.CustomSearchForm = null;
            this.cboBillingCycle.DataSourceFn = null;
            this.cboBillingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingCycle.FormattingEnabled = true;
            this.cboBillingCycle.IsGirdViewColumn = false;
            this.cboBillingCycle.LoadAll = true;
            this.cboBillingCycle.Location = new System.Drawing.Point(207, 4);
            this.cboBillingCycle.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboBillingCycle.Name = "cboBillingCycle";
            this.cboBillingCycle.SearchParamFn = null;
            this.cboBillingCycle.SelectedItems = null;
            this.cboBillingCycle.SelectedObject = null;
            this.cboBillingCycle.Size = new System.Drawing.Size(200, 27);
            this.cboBillingCycle.TabIndex = 1;
            this.cboBillingCycle.TextAll = "";
            // 
            // cboInstallationChangeBillingCycleHistoryType
            // 
            this.cboInstallationChangeBillingCycleHistoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationChangeBillingCycleHistoryType.FormattingEnabled = true;
            this.cboInstallationChangeBillingCycleHistoryType.Location = new System.Drawing.Point(410, 4);
            this.cboInstallationChangeBillingCycleHistoryType.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboInstallationChangeBillingCycleHistoryType.Name = "cboInstallationChangeBillingCycleHistoryType";
            this.cboInstallationChangeBillingCycleHistoryType.Size = new System.Drawing.Size(160, 27);
            this.cboInstallationChangeBillingCycleHistoryType.TabIndex = 2;
            this.cboInstallationChangeBillingCycleHistoryType.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1147, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(287, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.DefaultImage = null;
            this.btnPrint.Executing = false;
            this.btnPrint.Image = global::Zentalia.Billing.Properties.Resources.img_printer;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(195, 4);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnPrint.ShortcutText = "P";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "បោះពុម្ព";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pagination);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 625);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1434, 33);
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
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.HeaderText = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.colRefNo,
            this.colDate,
            this.colChangedInstallationBy,
            this.colFromBillingCycle,
            this.colToBranch,
            this.colToTransformer,
            this.colToFeeder,
            this.colToBillingCycle,
            this.colTotalInstallation_Short_1,
            this.colInstallationChangeBillingCycleType,
            this.colNote_1,
            this._colDetail});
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
            this.dgv.Size = new System.Drawing.Size(1434, 590);
            this.dgv.TabIndex = 1;
            // 
            // colId_1
            // 
            this.colId_1.DataPropertyName = "Id";
            this.colId_1.HeaderText = "Id";
            this.colId_1.Name = "colId_1";
            this.colId_1.ReadOnly = true;
            this.colId_1.Visible = false;
            // 
            // colRefNo
            // 
            this.colRefNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRefNo.DataPropertyName = "RefNo";
            this.colRefNo.HeaderText = "លេខយោង";
            this.colRefNo.Name = "colRefNo";
            this.colRefNo.ReadOnly = true;
            this.colRefNo.Width = 87;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDate.DataPropertyName = "ChangedDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDate.HeaderText = "ថ្ងៃកាត់ដុំស្រង់";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 98;
            // 
            // colChangedInstallationBy
            // 
            this.colChangedInstallationBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colChangedInstallationBy.DataPropertyName = "ChangedBy";
            this.colChangedInstallationBy.HeaderText = "ធ្វើដោយ";
            this.colChangedInstallationBy.Name = "colChangedInstallationBy";
            this.colChangedInstallationBy.ReadOnly = true;
            this.colChangedInstallationBy.Width = 74;
            // 
            // colFromBillingCycle
            // 
            this.colFromBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFromBillingCycle.DataPropertyName = "FromBillingCycle";
            this.colFromBillingCycle.HeaderText = "ពីដុំស្រង់";
            this.colFromBillingCycle.Name = "colFromBillingCycle";
            this.colFromBillingCycle.ReadOnly = true;
            this.colFromBillingCycle.Width = 74;
            // 
            // colToBranch
            // 
            this.colToBranch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToBranch.DataPropertyName = "ToBranch";
            this.colToBranch.HeaderText = "ទៅសាខា";
            this.colToBranch.MinimumWidth = 120;
            this.colToBranch.Name = "colToBranch";
            this.colToBranch.ReadOnly = true;
            this.colToBranch.Width = 120;
            // 
            // colToTransformer
            // 
            this.colToTransformer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToTransformer.DataPropertyName = "ToTransformer";
            this.colToTransformer.HeaderText = "ទៅកាប៊ីន";
            this.colToTransformer.Name = "colToTransformer";
            this.colToTransformer.ReadOnly = true;
            this.colToTransformer.Width = 78;
            // 
            // colToFeeder
            // 
            this.colToFeeder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToFeeder.DataPropertyName = "ToFeeder";
            this.colToFeeder.HeaderText = "ទៅទ្វាចរន្ត";
            this.colToFeeder.Name = "colToFeeder";
            this.colToFeeder.ReadOnly = true;
            this.colToFeeder.Width = 82;
            // 
            // colToBillingCycle
            // 
            this.colToBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToBillingCycle.DataPropertyName = "ToBillingCycle";
            this.colToBillingCycle.HeaderText = "ទៅដុំស្រង់";
            this.colToBillingCycle.Name = "colToBillingCycle";
            this.colToBillingCycle.ReadOnly = true;
            this.colToBillingCycle.Width = 82;
            // 
            // colTotalInstallation_Short_1
            // 
            this.colTotalInstallation_Short_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalInstallation_Short_1.DataPropertyName = "TotalInstallation";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotalInstallation_Short_1.DefaultCellStyle = dataGridViewCellStyle5;
            this.colTotalInstallation_Short_1.HeaderText = "ចំនួនទីតាំង (IN)";
            this.colTotalInstallation_Short_1.Name = "colTotalInstallation_Short_1";
            this.colTotalInstallation_Short_1.ReadOnly = true;
            this.colTotalInstallation_Short_1.Width = 108;
            // 
            // colInstallationChangeBillingCycleType
            // 
            this.colInstallationChangeBillingCycleType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallationChangeBillingCycleType.DataPropertyName = "Type";
            this.colInstallationChangeBillingCycleType.HeaderText = "ការកាត់ដុំស្រង់";
            this.colInstallationChangeBillingCycleType.Name = "colInstallationChangeBillingCycleType";
            this.colInstallationChangeBillingCycleType.ReadOnly = true;
            this.colInstallationChangeBillingCycleType.Width = 102;
            // 
            // colNote_1
            // 
            this.colNote_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_1.DataPropertyName = "Note";
            this.colNote_1.HeaderText = "ចំណាំ";
            this.colNote_1.MinimumWidth = 100;
            this.colNote_1.Name = "colNote_1";
            this.colNote_1.ReadOnly = true;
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
            // BillingCycleChangeInstallationHistoryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1434, 658);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BillingCycleChangeInstallationHistoryPage";
            this.Text = "BillingPeroidPage";
            this.Load += new System.EventHandler(this.BillingRunPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
