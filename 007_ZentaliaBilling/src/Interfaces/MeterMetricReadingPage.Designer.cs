namespace Zentalia.Billing.Interfaces
{
    partial class MeterMetricReadingPage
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextboxIconPattern();
            this.rdtp = new Zentalia.Component.ReportDatePicker();
            this.cboBranch = new Zentalia.Component.ExSearchCombo();
            this.cboBillingCycle = new Zentalia.Component.ExSearchCombo();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this._btnExportExcel = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new Zentalia.Component.ExButtonLoading();
            this.btnMeterMetricRetry = new Zentalia.Component.ExButtonLoading();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pagination = new Zentalia.Component.ExPaging();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChecked_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colRowNo_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterMetricSiteCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillingCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillingCenter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actionMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnPrintInvoices = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBillingSummaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.actionMenuStrip.SuspendLayout();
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1173, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboBranch);
            this.flowLayoutPanel2.Controls.Add(this.cboBillingCycle);
            this.flowLayoutPanel2.Controls.Add(this.cboStatus);
            this.flowLayoutPanel2.Controls.Add(this._btnExportExcel);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(908, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.CanCancelSearch = true;
            this.txtSearch.Location = new System.Drawing.Point(2, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.QuickSearch;
            this.txtSearch.SelectedMenuPattern = null;
            this.txtSearch.Size = new System.Drawing.Size(160, 27);
            this.txtSearch.SizeIcon = new System.Drawing.Size(16, 16);
            this.txtSearch.TabIndex = 0;
            // 
            // rdtp
            // 
            this.rdtp.AutoSave = true;
            this.rdtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdtp.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.Date;
            this.rdtp.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.rdtp.FromDate = new System.DateTime(2026, 1, 26, 0, 0, 0, 0);
            this.rdtp.LastCustomDays = 30;
            this.rdtp.Location = new System.Drawing.Point(166, 4);
            this.rdtp.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.rdtp.Name = "rdtp";
            this.rdtp.Size = new System.Drawing.Size(200, 27);
            this.rdtp.TabIndex = 1;
            this.rdtp.ToDate = new System.DateTime(2026, 1, 26, 23, 59, 59, 0);
            this.rdtp.Value = Zentalia.Component.ReportDatePicker.DateRanges.LastCustom;
            // 
            // cboBranch
            // 
            this.cboBranch.BackColor = System.Drawing.Color.White;
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.ExtDataSourceFn = null;
            this.cboBranch.ExtSearchParamFn = null;
            this.cboBranch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(369, 4);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.ShowAll = false;
            this.cboBranch.Size = new System.Drawing.Size(160, 27);
            this.cboBranch.TabIndex = 2;
            this.cboBranch.TextAll = "";
            // 
            // cboBillingCycle
            // 
            this.cboBillingCycle.BackColor = System.Drawing.Color.White;
            this.cboBillingCycle.Choose = "";
            this.cboBillingCycle.CustomSearchForm = null;
            this.cboBillingCycle.DataSourceFn = null;
            this.cboBillingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingCycle.ExtDataSourceFn = null;
            this.cboBillingCycle.ExtSearchParamFn = null;
            this.cboBillingCycle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBillingCycle.IsGirdViewColumn = false;
            this.cboBillingCycle.LoadAll = true;
            this.cboBillingCycle.Location = new System.Drawing.Point(532, 4);
            this.cboBillingCycle.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboBillingCycle.Name = "cboBillingCycle";
            this.cboBillingCycle.SearchParamFn = null;
            this.cboBillingCycle.SelectedItems = null;
            this.cboBillingCycle.SelectedObject = null;
            this.cboBillingCycle.ShowAll = false;
            this.cboBillingCycle.Size = new System.Drawing.Size(160, 27);
            this.cboBillingCycle.TabIndex = 3;
            this.cboBillingCycle.TextAll = "";
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(696, 4);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(160, 27);
            this.cboStatus.TabIndex = 4;
            // 
            // _btnExportExcel
            // 
            this._btnExportExcel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._btnExportExcel.DefaultImage = null;
            this._btnExportExcel.Executing = false;
            this._btnExportExcel.Image = global::Zentalia.Billing.Properties.Resources.img_old_excel;
            this._btnExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExportExcel.Location = new System.Drawing.Point(859, 4);
            this._btnExportExcel.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this._btnExportExcel.Name = "_btnExportExcel";
            this._btnExportExcel.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExportExcel.ShortcutText = "E";
            this._btnExportExcel.Size = new System.Drawing.Size(35, 27);
            this._btnExportExcel.TabIndex = 5;
            this._btnExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnExportExcel.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnMeterMetricRetry);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(908, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(265, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.DefaultImage = null;
            this.btnCancel.Executing = false;
            this.btnCancel.Location = new System.Drawing.Point(161, 4);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnCancel.ShortcutText = "D";
            this.btnCancel.Size = new System.Drawing.Size(100, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "បោះបង់";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnMeterMetricRetry
            // 
            this.btnMeterMetricRetry.DefaultImage = null;
            this.btnMeterMetricRetry.Executing = false;
            this.btnMeterMetricRetry.Location = new System.Drawing.Point(7, 4);
            this.btnMeterMetricRetry.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnMeterMetricRetry.Name = "btnMeterMetricRetry";
            this.btnMeterMetricRetry.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnMeterMetricRetry.ShortcutText = "R";
            this.btnMeterMetricRetry.Size = new System.Drawing.Size(150, 27);
            this.btnMeterMetricRetry.TabIndex = 0;
            this.btnMeterMetricRetry.Text = "ដំណើការឡើងវិញទាំងអស់";
            this.btnMeterMetricRetry.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pagination);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 414);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1173, 33);
            this.panel1.TabIndex = 2;
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Dock = System.Windows.Forms.DockStyle.Left;
            this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagination.LastPageOption = false;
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
            this.pagination.TotalPage = null;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colChecked_,
            this.colRowNo_,
            this.colCompany,
            this.colMeterMetricSiteCode,
            this.colMeterSerial,
            this.colInstallation,
            this.colCustomer,
            this.colBillingCycle,
            this.colBillingCenter,
            this.colReadDate,
            this.colStartDate,
            this.colEndDate,
            this.colStatus,
            this.colNote});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(0, 35);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1173, 379);
            this.dgv.TabIndex = 1;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colChecked_
            // 
            this.colChecked_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colChecked_.DataPropertyName = "Selected";
            this.colChecked_.HeaderText = "";
            this.colChecked_.MinimumWidth = 25;
            this.colChecked_.Name = "colChecked_";
            this.colChecked_.ReadOnly = true;
            this.colChecked_.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChecked_.Width = 25;
            // 
            // colRowNo_
            // 
            this.colRowNo_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRowNo_.DataPropertyName = "RowNo";
            this.colRowNo_.HeaderText = "";
            this.colRowNo_.MinimumWidth = 25;
            this.colRowNo_.Name = "colRowNo_";
            this.colRowNo_.ReadOnly = true;
            this.colRowNo_.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRowNo_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRowNo_.Width = 25;
            // 
            // colCompany
            // 
            this.colCompany.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCompany.DataPropertyName = "Company";
            this.colCompany.HeaderText = "Company";
            this.colCompany.MinimumWidth = 50;
            this.colCompany.Name = "colCompany";
            this.colCompany.ReadOnly = true;
            this.colCompany.Width = 79;
            // 
            // colMeterMetricSiteCode
            // 
            this.colMeterMetricSiteCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterMetricSiteCode.DataPropertyName = "SiteCode";
            this.colMeterMetricSiteCode.HeaderText = "Site Code";
            this.colMeterMetricSiteCode.MinimumWidth = 50;
            this.colMeterMetricSiteCode.Name = "colMeterMetricSiteCode";
            this.colMeterMetricSiteCode.ReadOnly = true;
            this.colMeterMetricSiteCode.Width = 80;
            // 
            // colMeterSerial
            // 
            this.colMeterSerial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterSerial.DataPropertyName = "MeterSerial";
            this.colMeterSerial.HeaderText = "MeterSerial";
            this.colMeterSerial.MinimumWidth = 50;
            this.colMeterSerial.Name = "colMeterSerial";
            this.colMeterSerial.ReadOnly = true;
            this.colMeterSerial.Width = 89;
            // 
            // colInstallation
            // 
            this.colInstallation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallation.DataPropertyName = "InstallationCode";
            this.colInstallation.HeaderText = "Installation";
            this.colInstallation.MinimumWidth = 150;
            this.colInstallation.Name = "colInstallation";
            this.colInstallation.ReadOnly = true;
            this.colInstallation.Width = 150;
            // 
            // colCustomer
            // 
            this.colCustomer.DataPropertyName = "CustomerName";
            this.colCustomer.HeaderText = "Customer";
            this.colCustomer.MinimumWidth = 50;
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.ReadOnly = true;
            // 
            // colBillingCycle
            // 
            this.colBillingCycle.HeaderText = "BillingCycle";
            this.colBillingCycle.MinimumWidth = 50;
            this.colBillingCycle.Name = "colBillingCycle";
            this.colBillingCycle.ReadOnly = true;
            // 
            // colBillingCenter
            // 
            this.colBillingCenter.DataPropertyName = "BillingDate";
            this.colBillingCenter.HeaderText = "BillingCenter";
            this.colBillingCenter.MinimumWidth = 50;
            this.colBillingCenter.Name = "colBillingCenter";
            this.colBillingCenter.ReadOnly = true;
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
            // colStartDate
            // 
            this.colStartDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStartDate.DataPropertyName = "StartTime";
            this.colStartDate.HeaderText = "StartDate";
            this.colStartDate.MinimumWidth = 50;
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.ReadOnly = true;
            this.colStartDate.Width = 79;
            // 
            // colEndDate
            // 
            this.colEndDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colEndDate.DataPropertyName = "EndTime";
            this.colEndDate.HeaderText = "EndDate";
            this.colEndDate.MinimumWidth = 50;
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.ReadOnly = true;
            this.colEndDate.Width = 75;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "Status";
            this.colStatus.MinimumWidth = 50;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 64;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.HeaderText = "Note";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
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
            // MeterMetricReadingPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1173, 447);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MeterMetricReadingPage";
            this.Text = "BillingPeroidPage";
            this.Load += new System.EventHandler(this.BillingRunPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.actionMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExPaging pagination;
        private Zentalia.Component.ReportDatePicker rdtp;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.ContextMenuStrip actionMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnPrintInvoices;
        private System.Windows.Forms.ToolStripMenuItem btnBillingSummaryReport;
        private System.Windows.Forms.ComboBox cboStatus;
        private Zentalia.Component.ExTextboxIconPattern txtSearch;
        private Zentalia.Component.ExButtonLoading _btnExportExcel;
        private Zentalia.Component.ExButtonLoading btnMeterMetricRetry;
        private Zentalia.Component.ExButtonLoading btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colChecked_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowNo_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterMetricSiteCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillingCenter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private Zentalia.Component.ExSearchCombo cboBranch;
        private Zentalia.Component.ExSearchCombo cboBillingCycle;
    }
}
