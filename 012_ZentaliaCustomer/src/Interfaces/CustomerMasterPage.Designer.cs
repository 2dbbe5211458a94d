namespace Zentalia.Customer.Interfaces
{
    partial class CustomerMasterPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerMasterPage));
      Zentalia.Domain.Models.Paging paging2 = new Zentalia.Domain.Models.Paging();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.panel1 = new System.Windows.Forms.Panel();
      this.panelPagination = new System.Windows.Forms.FlowLayoutPanel();
      this.lblInstallationCount_ = new System.Windows.Forms.Label();
      this.lblConsumerCount_ = new System.Windows.Forms.Label();
      this.lblCustomerCount_ = new System.Windows.Forms.Label();
      this.pagination = new Zentalia.Component.ExPaging();
      this.dgv = new Zentalia.Component.TreeGridView();
      this.graPanel1 = new Zentalia.Component.GRAPanel();
      this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.txtSearch = new Zentalia.Component.ExTextboxIconPattern();
      this.btnExportAsExcel_ = new Zentalia.Component.ExButtonLoading();
      this.btnExpandCollapse_ = new Zentalia.Component.ExButtonLoading();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnDisconnect = new Zentalia.Component.ExButtonLoading();
      this.btnUpdate = new Zentalia.Component.ExButtonLoading();
      this.btnAdd = new Zentalia.Component.ExButtonLoading();
      this.lblCustomerAndInstallationInformation = new System.Windows.Forms.Label();
      this.colAction1 = new System.Windows.Forms.DataGridViewImageColumn();
      this.colAction2 = new System.Windows.Forms.DataGridViewImageColumn();
      this.colAction3 = new System.Windows.Forms.DataGridViewImageColumn();
      this.colCode1 = new Zentalia.Component.TreeGridColumn();
      this.colIsDigitalBill_ = new System.Windows.Forms.DataGridViewImageColumn();
      this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colStatusImage1 = new Zentalia.Component.Components.DataGridViewTextImageColumn();
      this.colPhone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAddress1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this._colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.panel1.SuspendLayout();
      this.panelPagination.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
      this.graPanel1.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // imageList1
      // 
      this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.imageList1.ImageSize = new System.Drawing.Size(14, 14);
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.panelPagination);
      this.panel1.Controls.Add(this.pagination);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(0, 348);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(844, 33);
      this.panel1.TabIndex = 2;
      // 
      // panelPagination
      // 
      this.panelPagination.Controls.Add(this.lblInstallationCount_);
      this.panelPagination.Controls.Add(this.lblConsumerCount_);
      this.panelPagination.Controls.Add(this.lblCustomerCount_);
      this.panelPagination.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelPagination.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.panelPagination.Location = new System.Drawing.Point(320, 0);
      this.panelPagination.Name = "panelPagination";
      this.panelPagination.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
      this.panelPagination.Size = new System.Drawing.Size(524, 33);
      this.panelPagination.TabIndex = 0;
      // 
      // lblInstallationCount_
      // 
      this.lblInstallationCount_.AutoSize = true;
      this.lblInstallationCount_.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
      this.lblInstallationCount_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblInstallationCount_.Image = ((System.Drawing.Image)(resources.GetObject("lblInstallationCount_.Image")));
      this.lblInstallationCount_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblInstallationCount_.Location = new System.Drawing.Point(517, 8);
      this.lblInstallationCount_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
      this.lblInstallationCount_.Name = "lblInstallationCount_";
      this.lblInstallationCount_.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.lblInstallationCount_.Size = new System.Drawing.Size(0, 20);
      this.lblInstallationCount_.TabIndex = 3;
      this.lblInstallationCount_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblConsumerCount_
      // 
      this.lblConsumerCount_.AutoSize = true;
      this.lblConsumerCount_.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
      this.lblConsumerCount_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblConsumerCount_.Image = ((System.Drawing.Image)(resources.GetObject("lblConsumerCount_.Image")));
      this.lblConsumerCount_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblConsumerCount_.Location = new System.Drawing.Point(511, 8);
      this.lblConsumerCount_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
      this.lblConsumerCount_.Name = "lblConsumerCount_";
      this.lblConsumerCount_.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.lblConsumerCount_.Size = new System.Drawing.Size(0, 20);
      this.lblConsumerCount_.TabIndex = 2;
      this.lblConsumerCount_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblCustomerCount_
      // 
      this.lblCustomerCount_.AutoSize = true;
      this.lblCustomerCount_.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
      this.lblCustomerCount_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblCustomerCount_.Image = ((System.Drawing.Image)(resources.GetObject("lblCustomerCount_.Image")));
      this.lblCustomerCount_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCustomerCount_.Location = new System.Drawing.Point(505, 8);
      this.lblCustomerCount_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
      this.lblCustomerCount_.Name = "lblCustomerCount_";
      this.lblCustomerCount_.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.lblCustomerCount_.Size = new System.Drawing.Size(0, 20);
      this.lblCustomerCount_.TabIndex = 1;
      this.lblCustomerCount_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pagination
      // 
      this.pagination.Action = null;
      this.pagination.Dock = System.Windows.Forms.DockStyle.Left;
      this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
      this.pagination.LastPageOption = false;
      this.pagination.ListModel = null;
      this.pagination.Location = new System.Drawing.Point(0, 0);
      this.pagination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pagination.MinimumSize = new System.Drawing.Size(320, 33);
      this.pagination.Name = "pagination";
      paging2.CurrentPage = 1;
      paging2.IsPaging = true;
      paging2.PageSize = 25;
      this.pagination.Paging = paging2;
      this.pagination.ShowAllOption = false;
      this.pagination.Size = new System.Drawing.Size(320, 33);
      this.pagination.TabIndex = 1;
      this.pagination.TotalPage = null;
      // 
      // dgv
      // 
      this.dgv.AllowUserToAddRows = false;
      this.dgv.AllowUserToDeleteRows = false;
      this.dgv.AllowUserToResizeRows = false;
      dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
      this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
      this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgv.BackgroundColor = System.Drawing.Color.White;
      this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      this.dgv.ColumnHeadersHeight = 25;
      this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAction1,
            this.colAction2,
            this.colAction3,
            this.colCode1,
            this.colIsDigitalBill_,
            this.colId,
            this.colType,
            this.colStatusImage1,
            this.colPhone1,
            this.colAddress1,
            this._colCode});
      this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgv.EnableHeadersVisualStyles = false;
      this.dgv.Executing = false;
      this.dgv.ImageList = null;
      this.dgv.Location = new System.Drawing.Point(0, 35);
      this.dgv.MultiSelect = false;
      this.dgv.Name = "dgv";
      this.dgv.RowHeadersVisible = false;
      this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgv.ShowLines = false;
      this.dgv.Size = new System.Drawing.Size(844, 314);
      this.dgv.TabIndex = 1;
      this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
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
      this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.Center;
      this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
      this.graPanel1.Location = new System.Drawing.Point(0, 0);
      this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.graPanel1.Name = "graPanel1";
      this.graPanel1.Rounded = true;
      this.graPanel1.Size = new System.Drawing.Size(844, 35);
      this.graPanel1.TabIndex = 0;
      // 
      // colorWithAlpha1
      // 
      this.colorWithAlpha1.Alpha = 255;
      this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
      this.colorWithAlpha1.Parent = ((System.Windows.Forms.Control)(this.graPanel1));
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.Controls.Add(this.txtSearch);
      this.flowLayoutPanel2.Controls.Add(this.btnExportAsExcel_);
      this.flowLayoutPanel2.Controls.Add(this.btnExpandCollapse_);
      this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(529, 35);
      this.flowLayoutPanel2.TabIndex = 0;
      // 
      // txtSearch
      // 
      this.txtSearch.BackColor = System.Drawing.Color.White;
      this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtSearch.CanCancelSearch = true;
      this.txtSearch.Location = new System.Drawing.Point(3, 4);
      this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 2, 3);
      this.txtSearch.Name = "txtSearch";
      this.txtSearch.ReadOnly = false;
      this.txtSearch.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.OneClickEnter;
      this.txtSearch.SelectedMenuPattern = null;
      this.txtSearch.Size = new System.Drawing.Size(239, 27);
      this.txtSearch.SizeIcon = new System.Drawing.Size(16, 16);
      this.txtSearch.TabIndex = 0;
      this.txtSearch.QuickSearch += new System.EventHandler(this.txtSearch_QuickSearch);
      // 
      // btnExportAsExcel_
      // 
      this.btnExportAsExcel_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExportAsExcel_.AutoSize = true;
      this.btnExportAsExcel_.DefaultImage = null;
      this.btnExportAsExcel_.Executing = false;
      this.btnExportAsExcel_.Image = ((System.Drawing.Image)(resources.GetObject("btnExportAsExcel_.Image")));
      this.btnExportAsExcel_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExportAsExcel_.Location = new System.Drawing.Point(244, 3);
      this.btnExportAsExcel_.Margin = new System.Windows.Forms.Padding(0, 3, 1, 2);
      this.btnExportAsExcel_.Name = "btnExportAsExcel_";
      this.btnExportAsExcel_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
      this.btnExportAsExcel_.ShortcutText = "E";
      this.btnExportAsExcel_.Size = new System.Drawing.Size(32, 29);
      this.btnExportAsExcel_.TabIndex = 300;
      this.btnExportAsExcel_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExportAsExcel_.UseVisualStyleBackColor = true;
      this.btnExportAsExcel_.Click += new System.EventHandler(this.btnExportAsExcel__Click);
      // 
      // btnExpandCollapse_
      // 
      this.btnExpandCollapse_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExpandCollapse_.AutoSize = true;
      this.btnExpandCollapse_.DefaultImage = null;
      this.btnExpandCollapse_.Executing = false;
      this.btnExpandCollapse_.Image = Zentalia.Customer.Properties.Resources.img_tree;
      this.btnExpandCollapse_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExpandCollapse_.Location = new System.Drawing.Point(277, 3);
      this.btnExpandCollapse_.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
      this.btnExpandCollapse_.Name = "btnExpandCollapse_";
      this.btnExpandCollapse_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
      this.btnExpandCollapse_.ShortcutText = "M";
      this.btnExpandCollapse_.Size = new System.Drawing.Size(32, 29);
      this.btnExpandCollapse_.TabIndex = 301;
      this.btnExpandCollapse_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExpandCollapse_.UseVisualStyleBackColor = true;
      this.btnExpandCollapse_.Click += new System.EventHandler(this.btnExpandCollapse__Click);
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.btnDisconnect);
      this.flowLayoutPanel1.Controls.Add(this.btnUpdate);
      this.flowLayoutPanel1.Controls.Add(this.btnAdd);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(529, 0);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(315, 35);
      this.flowLayoutPanel1.TabIndex = 1;
      // 
      // btnDisconnect
      // 
      this.btnDisconnect.DefaultImage = null;
      this.btnDisconnect.Executing = false;
      this.btnDisconnect.Location = new System.Drawing.Point(204, 4);
      this.btnDisconnect.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
      this.btnDisconnect.Name = "btnDisconnect";
      this.btnDisconnect.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
      this.btnDisconnect.ShortcutText = null;
      this.btnDisconnect.Size = new System.Drawing.Size(107, 27);
      this.btnDisconnect.TabIndex = 2;
      this.btnDisconnect.Text = "ឈប់ប្រើប្រាស់";
      this.btnDisconnect.UseVisualStyleBackColor = true;
      this.btnDisconnect.Visible = false;
      // 
      // btnUpdate
      // 
      this.btnUpdate.DefaultImage = null;
      this.btnUpdate.Executing = false;
      this.btnUpdate.Location = new System.Drawing.Point(112, 4);
      this.btnUpdate.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
      this.btnUpdate.Name = "btnUpdate";
      this.btnUpdate.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
      this.btnUpdate.ShortcutText = null;
      this.btnUpdate.Size = new System.Drawing.Size(90, 27);
      this.btnUpdate.TabIndex = 1;
      this.btnUpdate.Text = "កែប្រែ";
      this.btnUpdate.UseVisualStyleBackColor = true;
      this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
      // 
      // btnAdd
      // 
      this.btnAdd.DefaultImage = null;
      this.btnAdd.Executing = false;
      this.btnAdd.Location = new System.Drawing.Point(20, 4);
      this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
      this.btnAdd.ShortcutText = null;
      this.btnAdd.Size = new System.Drawing.Size(90, 27);
      this.btnAdd.TabIndex = 0;
      this.btnAdd.Text = "បន្ថែម";
      this.btnAdd.UseVisualStyleBackColor = true;
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // lblCustomerAndInstallationInformation
      // 
      this.lblCustomerAndInstallationInformation.AutoSize = true;
      this.lblCustomerAndInstallationInformation.Location = new System.Drawing.Point(3, 37);
      this.lblCustomerAndInstallationInformation.Name = "lblCustomerAndInstallationInformation";
      this.lblCustomerAndInstallationInformation.Size = new System.Drawing.Size(176, 19);
      this.lblCustomerAndInstallationInformation.TabIndex = 1;
      this.lblCustomerAndInstallationInformation.Text = "ព៏ត៌មានអតិថិជន និងទីតាំងប្រើប្រាស់";
      // 
      // colAction1
      // 
      this.colAction1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colAction1.Frozen = true;
      this.colAction1.HeaderText = "";
      this.colAction1.Name = "colAction1";
      this.colAction1.Width = 5;
      // 
      // colAction2
      // 
      this.colAction2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colAction2.HeaderText = "";
      this.colAction2.Name = "colAction2";
      this.colAction2.Visible = false;
      this.colAction2.Width = 5;
      // 
      // colAction3
      // 
      this.colAction3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colAction3.HeaderText = "";
      this.colAction3.Name = "colAction3";
      this.colAction3.Visible = false;
      this.colAction3.Width = 5;
      // 
      // colCode1
      // 
      this.colCode1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colCode1.DefaultNodeImage = null;
      this.colCode1.Frozen = true;
      this.colCode1.HeaderText = "";
      this.colCode1.Name = "colCode1";
      this.colCode1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colCode1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colCode1.Width = 5;
      // 
      // colIsDigitalBill_
      // 
      this.colIsDigitalBill_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Khmer OS Siemreap", 8.25F, System.Drawing.FontStyle.Bold);
      dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
      dataGridViewCellStyle8.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle2.NullValue")));
      dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
      this.colIsDigitalBill_.DefaultCellStyle = dataGridViewCellStyle8;
      this.colIsDigitalBill_.HeaderText = "";
      this.colIsDigitalBill_.Name = "colIsDigitalBill_";
      this.colIsDigitalBill_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colIsDigitalBill_.Width = 5;
      // 
      // colId
      // 
      this.colId.HeaderText = "Id";
      this.colId.Name = "colId";
      this.colId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colId.Visible = false;
      // 
      // colType
      // 
      this.colType.HeaderText = "Type";
      this.colType.Name = "colType";
      this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colType.Visible = false;
      // 
      // colStatusImage1
      // 
      this.colStatusImage1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colStatusImage1.HeaderText = "";
      this.colStatusImage1.MinimumWidth = 100;
      this.colStatusImage1.Name = "colStatusImage1";
      this.colStatusImage1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colStatusImage1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colPhone1
      // 
      this.colPhone1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.colPhone1.FillWeight = 40F;
      this.colPhone1.HeaderText = "";
      this.colPhone1.Name = "colPhone1";
      this.colPhone1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colPhone1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colAddress1
      // 
      this.colAddress1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.colAddress1.FillWeight = 60F;
      this.colAddress1.HeaderText = "";
      this.colAddress1.Name = "colAddress1";
      this.colAddress1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colAddress1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // _colCode
      // 
      this._colCode.HeaderText = "";
      this._colCode.Name = "_colCode";
      this._colCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this._colCode.Visible = false;
      // 
      // CustomerMasterPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(844, 381);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.lblCustomerAndInstallationInformation);
      this.Controls.Add(this.dgv);
      this.Controls.Add(this.graPanel1);
      this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "CustomerMasterPage";
      this.Text = V;
      this.panel1.ResumeLayout(false);
      this.panelPagination.ResumeLayout(false);
      this.panelPagination.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
      this.graPanel1.ResumeLayout(false);
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel2.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

        }

        #endregion

        #region

        public Zentalia.Domain.Models.Customer Model { get; set; }
        private Zentalia.Domain.Models.BaseModel ObjectState { get; set; }
        private System.Drawing.Color[] _alternative = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.WhiteSmoke };
        private System.Collections.Generic.Dictionary<Zentalia.Domain.Enums.CustomerSearchKey, string> _customerSearchKey = new System.Collections.Generic.Dictionary<Zentalia.Domain.Enums.CustomerSearchKey, string>();
        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ExButtonLoading btnAdd;
        private Zentalia.Component.ExButtonLoading btnDisconnect;
        private Zentalia.Component.ExButtonLoading btnUpdate;
        private Zentalia.Component.TreeGridView dgv;
        private Zentalia.Component.ExTextboxIconPattern txtSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel panelPagination;
        private System.Windows.Forms.Label lblCustomerCount_;
        private System.Windows.Forms.Label lblConsumerCount_;
        private System.Windows.Forms.Label lblInstallationCount_;
        private System.Windows.Forms.Label lblCustomerAndInstallationInformation;
        private Zentalia.Component.ExPaging pagination;
        private Zentalia.Component.ExButtonLoading btnExportAsExcel_;
        private Zentalia.Component.ExButtonLoading btnExpandCollapse_;
        private System.Windows.Forms.DataGridViewImageColumn colAction1;
        private System.Windows.Forms.DataGridViewImageColumn colAction2;
        private System.Windows.Forms.DataGridViewImageColumn colAction3;
        private Zentalia.Component.TreeGridColumn colCode1;
        private System.Windows.Forms.DataGridViewImageColumn colIsDigitalBill_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatusImage1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colCode;
    }
}
