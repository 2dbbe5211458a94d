using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    partial class BillingRunPage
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
            Paging paging1 = new Paging();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdtp = new Zentalia.Component.ReportDatePicker();
            this.cboBillingCycleGroup = new Zentalia.Component.ExSearchCombo();
            this.cboBillingCycle = new Zentalia.Component.ExSearchCombo();
            this._btnExpand = new Zentalia.Component.ExButtonLoading();
            this._btnExportExcel = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSummaryInvoice = new Zentalia.Component.ExButtonLoading();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pagination = new Zentalia.Component.ExPaging();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.printMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnBillingRunReport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBillInstallation = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.printMenuStrip_1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnBillingRunReport_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBillInstallation_1 = new System.Windows.Forms.ToolStripMenuItem();
            this._colRunDateAndCycle = new Zentalia.Component.TreeGridColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colInformation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalBillingCycle = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colTotalInstallation_Short = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalMeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDigitalBill_Short = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalNotPrintInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPrintInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalReadingKwar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRunBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.printMenuStrip.SuspendLayout();
            this.printMenuStrip_1.SuspendLayout();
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(977, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboBillingCycleGroup);
            this.flowLayoutPanel2.Controls.Add(this.cboBillingCycle);
            this.flowLayoutPanel2.Controls.Add(this._btnExpand);
            this.flowLayoutPanel2.Controls.Add(this._btnExportExcel);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(796, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // rdtp
            // 
            this.rdtp.AutoSave = true;
            this.rdtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdtp.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.None;
            this.rdtp.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.rdtp.FromDate = new System.DateTime(2023, 4, 12, 0, 0, 0, 0);
            this.rdtp.LastCustomDays = 30;
            this.rdtp.Location = new System.Drawing.Point(4, 4);
            this.rdtp.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.rdtp.Name = "rdtp";
            this.rdtp.Size = new System.Drawing.Size(200, 27);
            this.rdtp.TabIndex = 0;
            this.rdtp.ToDate = new System.DateTime(2023, 4, 12, 23, 59, 59, 0);
            this.rdtp.Value = Zentalia.Component.ReportDatePicker.DateRanges.Today;
            // 
            // cboBillingCycleGroup
            // 
            this.cboBillingCycleGroup.Choose = "";
            this.cboBillingCycleGroup.CustomSearchForm = null;
            this.cboBillingCycleGroup.DataSourceFn = null;
            this.cboBillingCycleGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingCycleGroup.ExtDataSourceFn = null;
            this.cboBillingCycleGroup.ExtSearchParamFn = null;
            this.cboBillingCycleGroup.FormattingEnabled = true;
            this.cboBillingCycleGroup.IsGirdViewColumn = false;
            this.cboBillingCycleGroup.LoadAll = true;
            this.cboBillingCycleGroup.Location = new System.Drawing.Point(207, 4);
            this.cboBillingCycleGroup.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboBillingCycleGroup.Name = "cboBillingCycleGroup";
            this.cboBillingCycleGroup.SearchParamFn = null;
            this.cboBillingCycleGroup.SelectedItems = null;
            this.cboBillingCycleGroup.SelectedObject = null;
            this.cboBillingCycleGroup.ShowAll = false;
            this.cboBillingCycleGroup.Size = new System.Drawing.Size(200, 27);
            this.cboBillingCycleGroup.TabIndex = 1;
            this.cboBillingCycleGroup.TextAll = "";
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
            this.cboBillingCycle.IsGirdViewColumn = false;
            this.cboBillingCycle.LoadAll = true;
            this.cboBillingCycle.Location = new System.Drawing.Point(410, 4);
            this.cboBillingCycle.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboBillingCycle.Name = "cboBillingCycle";
            this.cboBillingCycle.SearchParamFn = null;
            this.cboBillingCycle.SelectedItems = null;
            this.cboBillingCycle.SelectedObject = null;
            this.cboBillingCycle.ShowAll = false;
            this.cboBillingCycle.Size = new System.Drawing.Size(200, 27);
            this.cboBillingCycle.TabIndex = 2;
            this.cboBillingCycle.TextAll = "";
            // 
            // _btnExpand
            // 
            this._btnExpand.DefaultImage = null;
            this._btnExpand.Executing = false;
            this._btnExpand.Image = global::Zentalia.Billing.Properties.Resources.img_tree;
            this._btnExpand.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExpand.Location = new System.Drawing.Point(613, 4);
            this._btnExpand.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this._btnExpand.Name = "_btnExpand";
            this._btnExpand.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExpand.ShortcutText = "M";
            this._btnExpand.Size = new System.Drawing.Size(35, 27);
            this._btnExpand.TabIndex = 3;
            this._btnExpand.UseVisualStyleBackColor = true;
            this._btnExpand.Click += new System.EventHandler(this._btnExpand_Click);
            // 
            // _btnExportExcel
            // 
            this._btnExportExcel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._btnExportExcel.DefaultImage = null;
            this._btnExportExcel.Executing = false;
            this._btnExportExcel.Image = global::Zentalia.Billing.Properties.Resources.img_old_excel;
            this._btnExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExportExcel.Location = new System.Drawing.Point(651, 4);
            this._btnExportExcel.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this._btnExportExcel.Name = "_btnExportExcel";
            this._btnExportExcel.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExportExcel.ShortcutText = "E";
            this._btnExportExcel.Size = new System.Drawing.Size(35, 27);
            this._btnExportExcel.TabIndex = 4;
            this._btnExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnExportExcel.UseVisualStyleBackColor = true;
            this._btnExportExcel.Click += new System.EventHandler(this._btnExportExcel_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnSummaryInvoice);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(796, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(181, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnSummaryInvoice
            // 
            this.btnSummaryInvoice.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnSummaryInvoice.DefaultImage = null;
            this.btnSummaryInvoice.Executing = false;
            this.btnSummaryInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSummaryInvoice.Location = new System.Drawing.Point(62, 4);
            this.btnSummaryInvoice.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.btnSummaryInvoice.Name = "btnSummaryInvoice";
            this.btnSummaryInvoice.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSummaryInvoice.ShortcutText = "S";
            this.btnSummaryInvoice.Size = new System.Drawing.Size(116, 27);
            this.btnSummaryInvoice.TabIndex = 5;
            this.btnSummaryInvoice.Text = "សង្ខេបវិក្កយបត្រ";
            this.btnSummaryInvoice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSummaryInvoice.UseVisualStyleBackColor = true;
            this.btnSummaryInvoice.Click += new System.EventHandler(this.btnSummaryInvoice_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pagination);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 625);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 33);
            this.panel1.TabIndex = 4;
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
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._colRunDateAndCycle,
            this.colId,
            this._colInformation,
            this.colFromDate,
            this.colToDate,
            this.colTotalBillingCycle,
            this.colTotalInstallation_Short,
            this.colTotalMeter,
            this.colTotalInvoice,
            this.colDigitalBill_Short,
            this.colTotalNotPrintInvoice,
            this.colTotalPrintInvoice,
            this.colTotalReading,
            this.colTotalReadingKwar,
            this.colRunBy,
            this.colNote,
            this._colPrint});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(0, 35);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(977, 590);
            this.dgv.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // printMenuStrip
            // 
            this.printMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBillingRunReport,
            this.btnBillInstallation,
            this.btnInvoice});
            this.printMenuStrip.Name = "printMenuStrip";
            this.printMenuStrip.Size = new System.Drawing.Size(239, 76);
            // 
            // btnBillingRunReport
            // 
            this.btnBillingRunReport.Name = "btnBillingRunReport";
            this.btnBillingRunReport.Size = new System.Drawing.Size(238, 24);
            this.btnBillingRunReport.Text = "ការចេញវិក្កយបត្រសង្ខេប";
            this.btnBillingRunReport.Click += new System.EventHandler(this.BtnBillingRunReport_Click);
            // 
            // btnBillInstallation
            // 
            this.btnBillInstallation.Name = "btnBillInstallation";
            this.btnBillInstallation.Size = new System.Drawing.Size(238, 24);
            this.btnBillInstallation.Text = "ទីតាំងប្រើប្រាស់បានចេញវិក្កយបត្រ";
            this.btnBillInstallation.Click += new System.EventHandler(this.BtnBillInstallation_Click);
            // 
            // btnInvoice
            // 
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.Size = new System.Drawing.Size(238, 24);
            this.btnInvoice.Text = "វិក្កយបត្រ";
            this.btnInvoice.Click += new System.EventHandler(this.BtnInvoice_Click);
            // 
            // printMenuStrip_1
            // 
            this.printMenuStrip_1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printMenuStrip_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBillingRunReport_1,
            this.btnBillInstallation_1});
            this.printMenuStrip_1.Name = "printMenuStrip_1";
            this.printMenuStrip_1.Size = new System.Drawing.Size(239, 52);
            // 
            // btnBillingRunReport_1
            // 
            this.btnBillingRunReport_1.Name = "btnBillingRunReport_1";
            this.btnBillingRunReport_1.Size = new System.Drawing.Size(238, 24);
            this.btnBillingRunReport_1.Text = "ការចេញវិក្កយបត្រសង្ខេប";
            this.btnBillingRunReport_1.Click += new System.EventHandler(this.btnBillingRunReport_1_Click);
            // 
            // btnBillInstallation_1
            // 
            this.btnBillInstallation_1.Name = "btnBillInstallation_1";
            this.btnBillInstallation_1.Size = new System.Drawing.Size(238, 24);
            this.btnBillInstallation_1.Text = "ទីតាំងប្រើប្រាស់បានចេញវិក្កយបត្រ";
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
            this._colRunDateAndCycle.Width = 200;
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
            this._colInformation.Width = 130;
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
            this.colTotalBillingCycle.Width = 120;
            // 
            // colTotalInstallation_Short
            // 
            this.colTotalInstallation_Short.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalInstallation_Short.HeaderText = "Total Installation";
            this.colTotalInstallation_Short.Name = "colTotalInstallation_Short";
            this.colTotalInstallation_Short.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalInstallation_Short.Width = 90;
            // 
            // colTotalMeter
            // 
            this.colTotalMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalMeter.HeaderText = "Total Meter";
            this.colTotalMeter.Name = "colTotalMeter";
            this.colTotalMeter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalMeter.Width = 68;
            // 
            // colTotalInvoice
            // 
            this.colTotalInvoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalInvoice.HeaderText = "Total Invoice";
            this.colTotalInvoice.Name = "colTotalInvoice";
            this.colTotalInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalInvoice.Width = 75;
            // 
            // colDigitalBill_Short
            // 
            this.colDigitalBill_Short.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDigitalBill_Short.HeaderText = "វិ.កឌីជីថល";
            this.colDigitalBill_Short.MinimumWidth = 75;
            this.colDigitalBill_Short.Name = "colDigitalBill_Short";
            this.colDigitalBill_Short.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDigitalBill_Short.Width = 75;
            // 
            // colTotalNotPrintInvoice
            // 
            this.colTotalNotPrintInvoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colTotalNotPrintInvoice.HeaderText = "Total Not Print Invoice";
            this.colTotalNotPrintInvoice.MinimumWidth = 100;
            this.colTotalNotPrintInvoice.Name = "colTotalNotPrintInvoice";
            this.colTotalNotPrintInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalNotPrintInvoice.Width = 120;
            // 
            // colTotalPrintInvoice
            // 
            this.colTotalPrintInvoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colTotalPrintInvoice.HeaderText = "Total Print Invoice";
            this.colTotalPrintInvoice.MinimumWidth = 100;
            this.colTotalPrintInvoice.Name = "colTotalPrintInvoice";
            this.colTotalPrintInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalReading
            // 
            this.colTotalReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalReading.HeaderText = "Total Reading 1";
            this.colTotalReading.Name = "colTotalReading";
            this.colTotalReading.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalReading.Width = 89;
            // 
            // colTotalReadingKwar
            // 
            this.colTotalReadingKwar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalReadingKwar.HeaderText = "Total Reading 2";
            this.colTotalReadingKwar.Name = "colTotalReadingKwar";
            this.colTotalReadingKwar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalReadingKwar.Width = 89;
            // 
            // colRunBy
            // 
            this.colRunBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRunBy.HeaderText = "Run By";
            this.colRunBy.MinimumWidth = 130;
            this.colRunBy.Name = "colRunBy";
            this.colRunBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRunBy.Width = 130;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "null";
            this._colPrint.DefaultCellStyle = dataGridViewCellStyle2;
            this._colPrint.HeaderText = "";
            this._colPrint.MinimumWidth = 35;
            this._colPrint.Name = "_colPrint";
            this._colPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colPrint.Width = 35;
            // 
            // BillingRunPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 658);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BillingRunPage";
            this.Text = "BillingPeroidPage";
            this.Load += new System.EventHandler(this.BillingRunPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.printMenuStrip.ResumeLayout(false);
            this.printMenuStrip_1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExPaging pagination;
        private Zentalia.Component.ReportDatePicker rdtp;
        private Zentalia.Component.TreeGridView dgv;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip printMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnBillingRunReport;
        private System.Windows.Forms.ToolStripMenuItem btnInvoice;
        private System.Windows.Forms.ToolStripMenuItem btnBillInstallation;
        private System.Windows.Forms.ContextMenuStrip printMenuStrip_1;
        private System.Windows.Forms.ToolStripMenuItem btnBillingRunReport_1;
        private System.Windows.Forms.ToolStripMenuItem btnBillInstallation_1;
        private Zentalia.Component.ExSearchCombo cboBillingCycleGroup;
        private Zentalia.Component.ExSearchCombo cboBillingCycle;
        private Zentalia.Component.ExButtonLoading _btnExpand;
        private Zentalia.Component.ExButtonLoading _btnExportExcel;
        private Zentalia.Component.ExButtonLoading btnSummaryInvoice;
        private Zentalia.Component.TreeGridColumn _colRunDateAndCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colTotalBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInstallation_Short;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDigitalBill_Short;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalNotPrintInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalPrintInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalReadingKwar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRunBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.DataGridViewImageColumn _colPrint;
    }
}
