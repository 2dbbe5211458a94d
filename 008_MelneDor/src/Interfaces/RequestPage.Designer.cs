namespace MelneDor.Interfaces
{
    using global::Zentalia.Component;

    partial class RequestPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            this.components = new global::System.ComponentModel.Container();
            global::Zentalia.Domain.Models.Paging Paging = new global::Zentalia.Domain.Models.Paging();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::MelneDor.Interfaces.RequestPage));
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.pagination = new global::Zentalia.Component.ExPaging();
            this.btnAction = new global::Zentalia.Component.ExButtonLoading();
            this.btnAdd = new global::Zentalia.Component.ExButtonLoading();
            this.operationPanel = new global::System.Windows.Forms.FlowLayoutPanel();
            this.btnMoveBranch = new global::Zentalia.Component.ExButtonLoading();
            this.btnCopy = new global::Zentalia.Component.ExButtonLoading();
            this.filterPanel = new global::System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new global::Zentalia.Component.ExTextboxIconPattern();
            this.rdtpPicker = new global::Zentalia.Component.ReportDatePicker();
            this.cboFilterParallelActionRequest = new global::System.Windows.Forms.ComboBox();
            this.btnAdvanceSearch = new global::Zentalia.Component.ExButtonLoading();
            this._btnFilterStatus = new global::Zentalia.Component.ExButtonLoading();
            this._btnOrder = new global::Zentalia.Component.ExButtonLoading();
            this.btnExportAsExcel_ = new global::Zentalia.Component.ExButtonLoading();
            this.btnExpandCollapse_ = new global::Zentalia.Component.ExButtonLoading();
            this.btnPrintReport_ = new global::Zentalia.Component.ExButtonLoading();
            this._btnHideShowColumn = new global::Zentalia.Component.ExButtonLoading();
            this.chkMyAssignedRequest = new System.Windows.Forms.CheckBox();
            this.bottomPanel = new global::System.Windows.Forms.Panel();
            this.processingPanel = new global::System.Windows.Forms.FlowLayoutPanel();
            this.panelProcessing = new global::System.Windows.Forms.Panel();
            this.lblProcessing_ = new global::System.Windows.Forms.Label();
            this.pnlWatingRequireAction = new global::System.Windows.Forms.FlowLayoutPanel();
            this.panelWatingForParallelAction = new System.Windows.Forms.Panel();
            this.lblWatingForParallelAction = new System.Windows.Forms.Label();
            this.rejectPanel = new global::System.Windows.Forms.FlowLayoutPanel();
            this.panelReject = new global::System.Windows.Forms.Panel();
            this.lblReject_ = new global::System.Windows.Forms.Label();
            this.undoPanel = new global::System.Windows.Forms.FlowLayoutPanel();
            this.panelUndo = new global::System.Windows.Forms.Panel();
            this.lblUndo_ = new global::System.Windows.Forms.Label();
            this.finishPanel = new global::System.Windows.Forms.FlowLayoutPanel();
            this.panelFinish = new global::System.Windows.Forms.Panel();
            this._lblFinish = new global::System.Windows.Forms.Label();
            this.failPanel = new global::System.Windows.Forms.FlowLayoutPanel();
            this.panelFail = new global::System.Windows.Forms.Panel();
            this._lblFail = new global::System.Windows.Forms.Label();
            this.colorWithAlpha1 = new global::Zentalia.Component.ColorWithAlpha();
            this.topPanel = new global::Zentalia.Component.GRAPanel();
            this.actionMenuStrip = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this._otherFormPanel = new System.Windows.Forms.Panel();
            this.requestPagePanel = new global::System.Windows.Forms.Panel();
            this.chkMarkAll_ = new global::System.Windows.Forms.CheckBox();
            this.dgv = new global::Zentalia.Component.TreeGridView();
            this.colMark_ = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colRequestGroup_Request = new global::Zentalia.Component.TreeGridColumn();
            this.colId = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRootRequestId = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriority = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colService = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubAction = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestBy = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStation = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranch = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastStatusTransitionDate = new global::Zentalia.Component.ExPrettyDateColumn();
            this.colRequestTaskAssignee = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransformer = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeeder = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBoxCode = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCuttingDate = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCuttingCount = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConnectionDate = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeetingDate = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastExpireMeetingDate = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddRequestBy = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestDate = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestSource = new global::Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colAddress = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colExtraSpace = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colUndo = new global::System.Windows.Forms.DataGridViewImageColumn();
            this._colPrint = new global::System.Windows.Forms.DataGridViewImageColumn();
            this._colAction = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.colLastTransitionId = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranchId = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServiceId = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goBackPanel = new global::System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new global::System.Windows.Forms.FlowLayoutPanel();
            this.lblPreviousPaging = new global::System.Windows.Forms.LinkLabel();
            this.addMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.actionReportSource = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvImageList = new System.Windows.Forms.ImageList(this.components);
            this.allActionContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnStatusTransition = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnOrderToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnStatusToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.operationPanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.processingPanel.SuspendLayout();
            this.pnlWatingRequireAction.SuspendLayout();
            this.rejectPanel.SuspendLayout();
            this.undoPanel.SuspendLayout();
            this.finishPanel.SuspendLayout();
            this.failPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.requestPagePanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.goBackPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.allActionContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.pagination.Font = new global::System.Drawing.Font("Khmer OS System", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagination.LastPageOption = false;
            this.pagination.ListModel = null;
            this.pagination.Location = new global::System.Drawing.Point(0, 0);
            this.pagination.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagination.MinimumSize = new global::System.Drawing.Size(380, 33);
            this.pagination.Name = "pagination";
            Paging.CurrentPage = 1;
            Paging.IsPaging = true;
            Paging.PageSize = 25;
            this.pagination.Paging = Paging;
            this.pagination.ShowAllOption = false;
            this.pagination.Size = new global::System.Drawing.Size(380, 33);
            this.pagination.TabIndex = 0;
            this.pagination.TotalPage = null;
            // 
            // btnAction
            // 
            this.btnAction.DefaultImage = null;
            this.btnAction.Executing = false;
            this.btnAction.Location = new global::System.Drawing.Point(161, 4);
            this.btnAction.Margin = new global::System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnAction.Name = "btnAction";
            this.btnAction.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAction.ShortcutText = "B";
            this.btnAction.Size = new global::System.Drawing.Size(75, 27);
            this.btnAction.TabIndex = 2;
            this.btnAction.Text = "សកម្មភាព";
            this.btnAction.UseVisualStyleBackColor = true;
            this.btnAction.Visible = false;
            this.btnAction.Click += new global::System.EventHandler(this.btnAction_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.DefaultImage = null;
            this.btnAdd.Executing = false;
            this.btnAdd.Location = new global::System.Drawing.Point(7, 4);
            this.btnAdd.Margin = new global::System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdd.ShortcutText = null;
            this.btnAdd.Size = new global::System.Drawing.Size(75, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new global::System.EventHandler(this.btnAdd_Click);
            // 
            // operationPanel
            // 
            this.operationPanel.Controls.Add(this.btnMoveBranch);
            this.operationPanel.Controls.Add(this.btnAction);
            this.operationPanel.Controls.Add(this.btnCopy);
            this.operationPanel.Controls.Add(this.btnAdd);
            this.operationPanel.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.operationPanel.FlowDirection = global::System.Windows.Forms.FlowDirection.RightToLeft;
            this.operationPanel.Location = new global::System.Drawing.Point(1055, 0);
            this.operationPanel.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.operationPanel.Name = "operationPanel";
            this.operationPanel.Size = new global::System.Drawing.Size(315, 35);
            this.operationPanel.TabIndex = 1;
            // 
            // btnMoveBranch
            // 
            this.btnMoveBranch.DefaultImage = null;
            this.btnMoveBranch.Executing = false;
            this.btnMoveBranch.Location = new global::System.Drawing.Point(238, 4);
            this.btnMoveBranch.Margin = new global::System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnMoveBranch.Name = "btnMoveBranch";
            this.btnMoveBranch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnMoveBranch.ShortcutText = "T";
            this.btnMoveBranch.Size = new global::System.Drawing.Size(75, 27);
            this.btnMoveBranch.TabIndex = 3;
            this.btnMoveBranch.Text = "ផ្ទេរសាខា";
            this.btnMoveBranch.UseVisualStyleBackColor = true;
            this.btnMoveBranch.Visible = false;
            this.btnMoveBranch.Click += new global::System.EventHandler(this.btnMoveBranch_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.DefaultImage = null;
            this.btnCopy.Executing = false;
            this.btnCopy.Location = new global::System.Drawing.Point(84, 4);
            this.btnCopy.Margin = new global::System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnCopy.ShortcutText = "C";
            this.btnCopy.Size = new global::System.Drawing.Size(75, 27);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "ចំលង";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new global::System.EventHandler(this.btnCopy_Click);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.txtSearch);
            this.filterPanel.Controls.Add(this.rdtpPicker);
            this.filterPanel.Controls.Add(this.cboFilterParallelActionRequest);
            this.filterPanel.Controls.Add(this.btnAdvanceSearch);
            this.filterPanel.Controls.Add(this._btnFilterStatus);
            this.filterPanel.Controls.Add(this._btnOrder);
            this.filterPanel.Controls.Add(this.btnExportAsExcel_);
            this.filterPanel.Controls.Add(this.btnExpandCollapse_);
            this.filterPanel.Controls.Add(this.btnPrintReport_);
            this.filterPanel.Controls.Add(this._btnHideShowColumn);
            this.filterPanel.Controls.Add(this.chkMyAssignedRequest);
            this.filterPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new global::System.Drawing.Point(0, 0);
            this.filterPanel.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new global::System.Drawing.Size(1055, 35);
            this.filterPanel.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = global::System.Drawing.Color.White;
            this.txtSearch.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.CanCancelSearch = true;
            this.txtSearch.Location = new global::System.Drawing.Point(3, 4);
            this.txtSearch.Margin = new global::System.Windows.Forms.Padding(3, 4, 2, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.Enter;
            this.txtSearch.SelectedMenuPattern = null;
            this.txtSearch.Size = new global::System.Drawing.Size(200, 27);
            this.txtSearch.SizeIcon = new global::System.Drawing.Size(16, 16);
            this.txtSearch.TabIndex = 0;
            // 
            // rdtpPicker
            // 
            this.rdtpPicker.AutoSave = true;
            this.rdtpPicker.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.rdtpPicker.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.None;
            this.rdtpPicker.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.rdtpPicker.FromDate = new global::System.DateTime(2021, 5, 2, 0, 0, 0, 0);
            this.rdtpPicker.LastCustomDays = 30;
            this.rdtpPicker.Location = new global::System.Drawing.Point(206, 4);
            this.rdtpPicker.Margin = new global::System.Windows.Forms.Padding(1, 4, 3, 3);
            this.rdtpPicker.Name = "rdtpPicker";
            this.rdtpPicker.Size = new global::System.Drawing.Size(200, 27);
            this.rdtpPicker.TabIndex = 1;
            this.rdtpPicker.ToDate = new global::System.DateTime(2021, 5, 8, 23, 59, 59, 0);
            this.rdtpPicker.Value = Zentalia.Component.ReportDatePicker.DateRanges.LastCustom;
            // 
            // cboFilterParallelActionRequest
            // 
            this.cboFilterParallelActionRequest.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilterParallelActionRequest.FormattingEnabled = true;
            this.cboFilterParallelActionRequest.Location = new global::System.Drawing.Point(410, 4);
            this.cboFilterParallelActionRequest.Margin = new global::System.Windows.Forms.Padding(1, 4, 3, 3);
            this.cboFilterParallelActionRequest.Name = "cboFilterParallelActionRequest";
            this.cboFilterParallelActionRequest.Size = new global::System.Drawing.Size(200, 27);
            this.cboFilterParallelActionRequest.TabIndex = 2;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new global::System.Drawing.Point(613, 3);
            this.btnAdvanceSearch.Margin = new global::System.Windows.Forms.Padding(0, 3, 1, 0);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new global::System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 3;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            this.btnAdvanceSearch.Visible = false;
            this.btnAdvanceSearch.Click += new global::System.EventHandler(this.btnAdvanceSearch_Click);
            // 
            // _btnFilterStatus
            // 
            this._btnFilterStatus.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this._btnFilterStatus.AutoSize = true;
            this._btnFilterStatus.DefaultImage = null;
            this._btnFilterStatus.Executing = false;
            this._btnFilterStatus.Image = global::MelneDor.Properties.Resources.img_filter_status;
            this._btnFilterStatus.Location = new global::System.Drawing.Point(708, 3);
            this._btnFilterStatus.Margin = new global::System.Windows.Forms.Padding(0, 3, 2, 2);
            this._btnFilterStatus.Name = "_btnFilterStatus";
            this._btnFilterStatus.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnFilterStatus.ShortcutText = "6";
            this._btnFilterStatus.Size = new global::System.Drawing.Size(32, 29);
            this._btnFilterStatus.TabIndex = 4;
            this._btnFilterStatus.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this._btnFilterStatus.UseVisualStyleBackColor = true;
            this._btnFilterStatus.Click += new global::System.EventHandler(this._btnFilterStatus_Click);
            // 
            // _btnOrder
            // 
            this._btnOrder.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this._btnOrder.AutoSize = true;
            this._btnOrder.DefaultImage = null;
            this._btnOrder.Executing = false;
            this._btnOrder.Image = global::MelneDor.Properties.Resources.img_sort;
            this._btnOrder.Location = new global::System.Drawing.Point(742, 3);
            this._btnOrder.Margin = new global::System.Windows.Forms.Padding(0, 3, 2, 2);
            this._btnOrder.Name = "_btnOrder";
            this._btnOrder.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnOrder.ShortcutText = "S";
            this._btnOrder.Size = new global::System.Drawing.Size(32, 29);
            this._btnOrder.TabIndex = 5;
            this._btnOrder.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this._btnOrder.UseVisualStyleBackColor = true;
            this._btnOrder.Click += new global::System.EventHandler(this._btnOrder_Click);
            // 
            // btnExportAsExcel_
            // 
            this.btnExportAsExcel_.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportAsExcel_.AutoSize = true;
            this.btnExportAsExcel_.DefaultImage = null;
            this.btnExportAsExcel_.Executing = false;
            this.btnExportAsExcel_.Image = ((global::System.Drawing.Image)(resources.GetObject("btnExportAsExcel_.Image")));
            this.btnExportAsExcel_.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportAsExcel_.Location = new global::System.Drawing.Point(776, 3);
            this.btnExportAsExcel_.Margin = new global::System.Windows.Forms.Padding(0, 3, 2, 2);
            this.btnExportAsExcel_.Name = "btnExportAsExcel_";
            this.btnExportAsExcel_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnExportAsExcel_.ShortcutText = "X";
            this.btnExportAsExcel_.Size = new global::System.Drawing.Size(32, 29);
            this.btnExportAsExcel_.TabIndex = 6;
            this.btnExportAsExcel_.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportAsExcel_.UseVisualStyleBackColor = true;
            this.btnExportAsExcel_.Click += new global::System.EventHandler(this.btnExportAsExcel__Click);
            // 
            // btnExpandCollapse_
            // 
            this.btnExpandCollapse_.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnExpandCollapse_.AutoSize = true;
            this.btnExpandCollapse_.DefaultImage = null;
            this.btnExpandCollapse_.Executing = false;
            this.btnExpandCollapse_.Image = global::MelneDor.Properties.Resources.img_tree;
            this.btnExpandCollapse_.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExpandCollapse_.Location = new global::System.Drawing.Point(810, 3);
            this.btnExpandCollapse_.Margin = new global::System.Windows.Forms.Padding(0, 3, 2, 2);
            this.btnExpandCollapse_.Name = "btnExpandCollapse_";
            this.btnExpandCollapse_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnExpandCollapse_.ShortcutText = "M";
            this.btnExpandCollapse_.Size = new global::System.Drawing.Size(32, 29);
            this.btnExpandCollapse_.TabIndex = 7;
            this.btnExpandCollapse_.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnExpandCollapse_.UseVisualStyleBackColor = true;
            this.btnExpandCollapse_.Click += new global::System.EventHandler(this.btnExpandCollapse__Click);
            // 
            // btnPrintReport_
            // 
            this.btnPrintReport_.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintReport_.AutoSize = true;
            this.btnPrintReport_.DefaultImage = null;
            this.btnPrintReport_.Executing = false;
            this.btnPrintReport_.Image = global::MelneDor.Properties.Resources.img_printer;
            this.btnPrintReport_.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintReport_.Location = new global::System.Drawing.Point(844, 3);
            this.btnPrintReport_.Margin = new global::System.Windows.Forms.Padding(0, 3, 2, 2);
            this.btnPrintReport_.Name = "btnPrintReport_";
            this.btnPrintReport_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnPrintReport_.ShortcutText = "P";
            this.btnPrintReport_.Size = new global::System.Drawing.Size(32, 29);
            this.btnPrintReport_.TabIndex = 8;
            this.btnPrintReport_.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintReport_.UseVisualStyleBackColor = true;
            // 
            // _btnHideShowColumn
            // 
            this._btnHideShowColumn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this._btnHideShowColumn.AutoSize = true;
            this._btnHideShowColumn.DefaultImage = null;
            this._btnHideShowColumn.Executing = false;
            this._btnHideShowColumn.Image = global::MelneDor.Properties.Resources.check_list;
            this._btnHideShowColumn.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this._btnHideShowColumn.Location = new global::System.Drawing.Point(878, 3);
            this._btnHideShowColumn.Margin = new global::System.Windows.Forms.Padding(0, 3, 2, 2);
            this._btnHideShowColumn.Name = "_btnHideShowColumn";
            this._btnHideShowColumn.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnHideShowColumn.ShortcutText = "H";
            this._btnHideShowColumn.Size = new global::System.Drawing.Size(32, 29);
            this._btnHideShowColumn.TabIndex = 9;
            this._btnHideShowColumn.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this._btnHideShowColumn.UseVisualStyleBackColor = true;
            // 
            // chkMyAssignedRequest
            // 
            this.chkMyAssignedRequest.AutoSize = true;
            this.chkMyAssignedRequest.Location = new global::System.Drawing.Point(915, 3);
            this.chkMyAssignedRequest.Name = "chkMyAssignedRequest";
            this.chkMyAssignedRequest.Padding = new global::System.Windows.Forms.Padding(0, 4, 0, 0);
            this.chkMyAssignedRequest.Size = new global::System.Drawing.Size(93, 27);
            this.chkMyAssignedRequest.TabIndex = 10;
            this.chkMyAssignedRequest.Text = "សំណើរបស់ខ្ញុំ";
            this.chkMyAssignedRequest.UseVisualStyleBackColor = true;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.processingPanel);
            this.bottomPanel.Controls.Add(this.pnlWatingRequireAction);
            this.bottomPanel.Controls.Add(this.rejectPanel);
            this.bottomPanel.Controls.Add(this.undoPanel);
            this.bottomPanel.Controls.Add(this.finishPanel);
            this.bottomPanel.Controls.Add(this.failPanel);
            this.bottomPanel.Controls.Add(this.pagination);
            this.bottomPanel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 681);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new global::System.Drawing.Size(1370, 33);
            this.bottomPanel.TabIndex = 11;
            // 
            // processingPanel
            // 
            this.processingPanel.BackColor = System.Drawing.Color.Transparent;
            this.processingPanel.Controls.Add(this.panelProcessing);
            this.processingPanel.Controls.Add(this.lblProcessing_);
            this.processingPanel.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.processingPanel.Location = new System.Drawing.Point(820, 0);
            this.processingPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.processingPanel.Name = "processingPanel";
            this.processingPanel.Size = new global::System.Drawing.Size(113, 33);
            this.processingPanel.TabIndex = 16;
            // 
            // panelProcessing
            // 
            this.panelProcessing.BackColor = System.Drawing.Color.LavenderBlush;
            this.panelProcessing.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProcessing.Location = new global::System.Drawing.Point(3, 10);
            this.panelProcessing.Margin = new global::System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panelProcessing.Name = "panelProcessing";
            this.panelProcessing.Size = new global::System.Drawing.Size(13, 13);
            this.panelProcessing.TabIndex = 6;
            // 
            // lblProcessing_
            // 
            this.lblProcessing_.AutoEllipsis = true;
            this.lblProcessing_.AutoSize = true;
            this.lblProcessing_.ForeColor = global::System.Drawing.Color.Black;
            this.lblProcessing_.Location = new global::System.Drawing.Point(19, 8);
            this.lblProcessing_.Margin = new global::System.Windows.Forms.Padding(0, 8, 3, 0);
            this.lblProcessing_.Name = "lblProcessing_";
            this.lblProcessing_.Size = new global::System.Drawing.Size(82, 19);
            this.lblProcessing_.TabIndex = 8;
            this.lblProcessing_.Text = "កំពុងដំណើរការ";
            // 
            // pnlWatingRequireAction
            // 
            this.pnlWatingRequireAction.BackColor = System.Drawing.Color.Transparent;
            this.pnlWatingRequireAction.Controls.Add(this.panelWatingForParallelAction);
            this.pnlWatingRequireAction.Controls.Add(this.lblWatingForParallelAction);
            this.pnlWatingRequireAction.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.pnlWatingRequireAction.Location = new System.Drawing.Point(933, 0);
            this.pnlWatingRequireAction.Margin = new global::System.Windows.Forms.Padding(0);
            this.pnlWatingRequireAction.Name = "pnlWatingRequireAction";
            this.pnlWatingRequireAction.Size = new global::System.Drawing.Size(122, 33);
            this.pnlWatingRequireAction.TabIndex = 18;
            // 
            // panelWatingForParallelAction
            // 
            this.panelWatingForParallelAction.BackColor = global::System.Drawing.Color.LavenderBlush;
            this.panelWatingForParallelAction.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWatingForParallelAction.Location = new global::System.Drawing.Point(3, 10);
            this.panelWatingForParallelAction.Margin = new global::System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panelWatingForParallelAction.Name = "panelWatingForParallelAction";
            this.panelWatingForParallelAction.Size = new global::System.Drawing.Size(13, 13);
            this.panelWatingForParallelAction.TabIndex = 6;
            // 
            // lblWatingForParallelAction
            // 
            this.lblWatingForParallelAction.AutoEllipsis = true;
            this.lblWatingForParallelAction.AutoSize = true;
            this.lblWatingForParallelAction.ForeColor = global::System.Drawing.Color.Black;
            this.lblWatingForParallelAction.Location = new global::System.Drawing.Point(19, 8);
            this.lblWatingForParallelAction.Margin = new global::System.Windows.Forms.Padding(0, 8, 3, 0);
            this.lblWatingForParallelAction.Name = "lblWatingForParallelAction";
            this.lblWatingForParallelAction.Size = new global::System.Drawing.Size(93, 19);
            this.lblWatingForParallelAction.TabIndex = 8;
            this.lblWatingForParallelAction.Text = "រង់ចាំសកម្មភាពរង";
            // 
            // rejectPanel
            // 
            this.rejectPanel.BackColor = System.Drawing.Color.Transparent;
            this.rejectPanel.Controls.Add(this.panelReject);
            this.rejectPanel.Controls.Add(this.lblReject_);
            this.rejectPanel.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.rejectPanel.Location = new System.Drawing.Point(1055, 0);
            this.rejectPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.rejectPanel.Name = "rejectPanel";
            this.rejectPanel.Size = new global::System.Drawing.Size(80, 33);
            this.rejectPanel.TabIndex = 15;
            // 
            // panelReject
            // 
            this.panelReject.BackColor = System.Drawing.Color.LavenderBlush;
            this.panelReject.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelReject.Location = new global::System.Drawing.Point(3, 10);
            this.panelReject.Margin = new global::System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panelReject.Name = "panelReject";
            this.panelReject.Size = new global::System.Drawing.Size(13, 13);
            this.panelReject.TabIndex = 6;
            // 
            // lblReject_
            // 
            this.lblReject_.AutoEllipsis = true;
            this.lblReject_.AutoSize = true;
            this.lblReject_.Location = new global::System.Drawing.Point(19, 8);
            this.lblReject_.Margin = new global::System.Windows.Forms.Padding(0, 8, 3, 0);
            this.lblReject_.Name = "lblReject_";
            this.lblReject_.Size = new global::System.Drawing.Size(49, 19);
            this.lblReject_.TabIndex = 8;
            this.lblReject_.Text = "បដិសេធ";
            // 
            // undoPanel
            // 
            this.undoPanel.BackColor = System.Drawing.Color.Transparent;
            this.undoPanel.Controls.Add(this.panelUndo);
            this.undoPanel.Controls.Add(this.lblUndo_);
            this.undoPanel.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.undoPanel.Location = new System.Drawing.Point(1135, 0);
            this.undoPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.undoPanel.Name = "undoPanel";
            this.undoPanel.Size = new global::System.Drawing.Size(102, 33);
            this.undoPanel.TabIndex = 14;
            // 
            // panelUndo
            // 
            this.panelUndo.BackColor = System.Drawing.Color.LavenderBlush;
            this.panelUndo.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelUndo.Location = new global::System.Drawing.Point(3, 10);
            this.panelUndo.Margin = new global::System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panelUndo.Name = "panelUndo";
            this.panelUndo.Size = new global::System.Drawing.Size(13, 13);
            this.panelUndo.TabIndex = 6;
            // 
            // lblUndo_
            // 
            this.lblUndo_.AutoEllipsis = true;
            this.lblUndo_.AutoSize = true;
            this.lblUndo_.Location = new global::System.Drawing.Point(19, 8);
            this.lblUndo_.Margin = new global::System.Windows.Forms.Padding(0, 8, 3, 0);
            this.lblUndo_.Name = "lblUndo_";
            this.lblUndo_.Size = new global::System.Drawing.Size(73, 19);
            this.lblUndo_.TabIndex = 8;
            this.lblUndo_.Text = "ត្រលប់ក្រោយ";
            // 
            // finishPanel
            // 
            this.finishPanel.BackColor = System.Drawing.Color.Transparent;
            this.finishPanel.Controls.Add(this.panelFinish);
            this.finishPanel.Controls.Add(this._lblFinish);
            this.finishPanel.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.finishPanel.Location = new System.Drawing.Point(1237, 0);
            this.finishPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.finishPanel.Name = "finishPanel";
            this.finishPanel.Size = new global::System.Drawing.Size(56, 33);
            this.finishPanel.TabIndex = 13;
            // 
            // panelFinish
            // 
            this.panelFinish.BackColor = System.Drawing.Color.LavenderBlush;
            this.panelFinish.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFinish.Location = new global::System.Drawing.Point(3, 10);
            this.panelFinish.Margin = new global::System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panelFinish.Name = "panelFinish";
            this.panelFinish.Size = new global::System.Drawing.Size(13, 13);
            this.panelFinish.TabIndex = 6;
            // 
            // _lblFinish
            // 
            this._lblFinish.AutoEllipsis = true;
            this._lblFinish.AutoSize = true;
            this._lblFinish.Location = new global::System.Drawing.Point(19, 8);
            this._lblFinish.Margin = new global::System.Windows.Forms.Padding(0, 8, 3, 0);
            this._lblFinish.Name = "_lblFinish";
            this._lblFinish.Size = new global::System.Drawing.Size(25, 19);
            this._lblFinish.TabIndex = 8;
            this._lblFinish.Text = "ចប់";
            // 
            // failPanel
            // 
            this.failPanel.BackColor = System.Drawing.Color.Transparent;
            this.failPanel.Controls.Add(this.panelFail);
            this.failPanel.Controls.Add(this._lblFail);
            this.failPanel.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.failPanel.Location = new System.Drawing.Point(1293, 0);
            this.failPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.failPanel.Name = "failPanel";
            this.failPanel.Size = new global::System.Drawing.Size(77, 33);
            this.failPanel.TabIndex = 17;
            // 
            // panelFail
            // 
            this.panelFail.BackColor = System.Drawing.Color.LavenderBlush;
            this.panelFail.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFail.Location = new global::System.Drawing.Point(3, 10);
            this.panelFail.Margin = new global::System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panelFail.Name = "panelFail";
            this.panelFail.Size = new global::System.Drawing.Size(13, 13);
            this.panelFail.TabIndex = 6;
            // 
            // _lblFail
            // 
            this._lblFail.AutoEllipsis = true;
            this._lblFail.AutoSize = true;
            this._lblFail.Location = new global::System.Drawing.Point(19, 8);
            this._lblFail.Margin = new global::System.Windows.Forms.Padding(0, 8, 3, 0);
            this._lblFail.Name = "_lblFail";
            this._lblFail.Size = new global::System.Drawing.Size(45, 19);
            this._lblFail.TabIndex = 8;
            this._lblFail.Text = "បរាជ័យ";
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = global::System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.topPanel;
            // 
            // topPanel
            // 
            this.topPanel.BackColor = global::System.Drawing.Color.Transparent;
            this.topPanel.Border = false;
            this.topPanel.BorderColor = global::System.Drawing.SystemColors.ActiveBorder;
            this.topPanel.Colors.Add(this.colorWithAlpha1);
            this.topPanel.ContentPadding = new global::System.Windows.Forms.Padding(0);
            this.topPanel.Controls.Add(this.filterPanel);
            this.topPanel.Controls.Add(this.operationPanel);
            this.topPanel.CornerRadius = 3;
            this.topPanel.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) | Zentalia.Component.Corners.BottomLeft) | Zentalia.Component.Corners.BottomRight)));
            this.topPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.topPanel.Gradient = false;
            this.topPanel.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topPanel.GradientOffset = 1F;
            this.topPanel.GradientSize = new global::System.Drawing.Size(0, 0);
            this.topPanel.GradientWrapMode = global::System.Drawing.Drawing2D.WrapMode.Tile;
            this.topPanel.Grayscale = false;
            this.topPanel.Image = null;
            this.topPanel.ImageAlpha = 75;
            this.topPanel.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.topPanel.ImagePosition = Zentalia.Component.ImagePositions.Center;
            this.topPanel.ImageSize = new global::System.Drawing.Size(48, 48);
            this.topPanel.Location = new global::System.Drawing.Point(0, 0);
            this.topPanel.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topPanel.Name = "topPanel";
            this.topPanel.Rounded = true;
            this.topPanel.Size = new global::System.Drawing.Size(1370, 35);
            this.topPanel.TabIndex = 10;
            // 
            // actionMenuStrip
            // 
            this.actionMenuStrip.Font = new global::System.Drawing.Font("Khmer OS System", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actionMenuStrip.Name = "actionMenuStrip";
            this.actionMenuStrip.ShowImageMargin = false;
            this.actionMenuStrip.Size = new global::System.Drawing.Size(36, 4);
            // 
            // _otherFormPanel
            // 
            this._otherFormPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this._otherFormPanel.Location = new global::System.Drawing.Point(0, 35);
            this._otherFormPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this._otherFormPanel.Name = "_otherFormPanel";
            this._otherFormPanel.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this._otherFormPanel.Size = new global::System.Drawing.Size(1370, 714);
            this._otherFormPanel.TabIndex = 13;
            // 
            // requestPagePanel
            // 
            this.requestPagePanel.Controls.Add(this.chkMarkAll_);
            this.requestPagePanel.Controls.Add(this.dgv);
            this.requestPagePanel.Controls.Add(this.topPanel);
            this.requestPagePanel.Controls.Add(this.bottomPanel);
            this.requestPagePanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.requestPagePanel.Location = new global::System.Drawing.Point(0, 35);
            this.requestPagePanel.Name = "requestPagePanel";
            this.requestPagePanel.Size = new global::System.Drawing.Size(1370, 714);
            this.requestPagePanel.TabIndex = 0;
            // 
            // chkMarkAll_
            // 
            this.chkMarkAll_.AutoSize = true;
            this.chkMarkAll_.Location = new global::System.Drawing.Point(7, 40);
            this.chkMarkAll_.Name = "chkMarkAll_";
            this.chkMarkAll_.Size = new global::System.Drawing.Size(15, 14);
            this.chkMarkAll_.TabIndex = 13;
            this.chkMarkAll_.UseVisualStyleBackColor = true;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = global::System.Drawing.Color.White;
            this.dgv.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.colMark_,
            this.colRequestGroup_Request,
            this.colId,
            this.colRootRequestId,
            this.colPriority,
            this.colService,
            this.colSubAction,
            this.colRequestBy,
            this.colStatus,
            this.colStation,
            this.colBranch,
            this.colLastStatusTransitionDate,
            this.colRequestTaskAssignee,
            this.colTransformer,
            this.colFeeder,
            this.colBoxCode,
            this.colCuttingDate,
            this.colCuttingCount,
            this.colConnectionDate,
            this.colMeetingDate,
            this.colLastExpireMeetingDate,
            this.colAddRequestBy,
            this.colRequestDate,
            this.colRequestSource,
            this.colAddress,
            this.colNote,
            this._colExtraSpace,
            this._colUndo,
            this._colPrint,
            this._colAction,
            this.colLastTransitionId,
            this.colBranchId,
            this.colServiceId});
            this.dgv.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new global::System.Drawing.Point(0, 35);
            this.dgv.Margin = new global::System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new global::System.Drawing.Size(1370, 646);
            this.dgv.TabIndex = 0;
            // 
            // colMark_
            // 
            this.colMark_.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colMark_.HeaderText = "";
            this.colMark_.MinimumWidth = 25;
            this.colMark_.Name = "colMark_";
            this.colMark_.Width = 25;
            // 
            // colRequestGroup_Request
            // 
            this.colRequestGroup_Request.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestGroup_Request.DefaultNodeImage = null;
            this.colRequestGroup_Request.HeaderText = "លេខលំដាប់";
            this.colRequestGroup_Request.Name = "colRequestGroup_Request";
            this.colRequestGroup_Request.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.colRequestGroup_Request.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestGroup_Request.Width = 69;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // colRootRequestId
            // 
            this.colRootRequestId.HeaderText = "RootRequestId";
            this.colRootRequestId.Name = "colRootRequestId";
            this.colRootRequestId.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRootRequestId.Visible = false;
            // 
            // colPriority
            // 
            this.colPriority.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPriority.DataPropertyName = "Priority";
            this.colPriority.HeaderText = "អាទិភាព";
            this.colPriority.MinimumWidth = 50;
            this.colPriority.Name = "colPriority";
            this.colPriority.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPriority.Width = 53;
            // 
            // colService
            // 
            this.colService.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colService.HeaderText = "សេវាកម្ម";
            this.colService.MinimumWidth = 150;
            this.colService.Name = "colService";
            this.colService.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colService.Width = 150;
            // 
            // colSubAction
            // 
            this.colSubAction.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSubAction.HeaderText = "សកម្មភាពរង";
            this.colSubAction.MinimumWidth = 100;
            this.colSubAction.Name = "colSubAction";
            this.colSubAction.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRequestBy
            // 
            this.colRequestBy.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestBy.HeaderText = "អ្នកស្នើសុំ";
            this.colRequestBy.MinimumWidth = 100;
            this.colRequestBy.Name = "colRequestBy";
            this.colRequestBy.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.Name = "colStatus";
            this.colStatus.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatus.Width = 58;
            // 
            // colStation
            // 
            this.colStation.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colStation.HeaderText = "ផ្នែក";
            this.colStation.MinimumWidth = 150;
            this.colStation.Name = "colStation";
            this.colStation.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStation.Width = 150;
            // 
            // colBranch
            // 
            this.colBranch.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colBranch.HeaderText = "សាខា";
            this.colBranch.MinimumWidth = 100;
            this.colBranch.Name = "colBranch";
            this.colBranch.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colLastStatusTransitionDate
            // 
            this.colLastStatusTransitionDate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastStatusTransitionDate.HeaderText = "ថ្ងៃទទួលសំណើ";
            this.colLastStatusTransitionDate.Name = "colLastStatusTransitionDate";
            this.colLastStatusTransitionDate.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.colLastStatusTransitionDate.Width = 86;
            // 
            // colRequestTaskAssignee
            // 
            this.colRequestTaskAssignee.HeaderText = "អ្នកទទួលភារកិច្ច";
            this.colRequestTaskAssignee.MinimumWidth = 150;
            this.colRequestTaskAssignee.Name = "colRequestTaskAssignee";
            this.colRequestTaskAssignee.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestTaskAssignee.Width = 150;
            // 
            // colTransformer
            // 
            this.colTransformer.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransformer.HeaderText = "កាប៊ីន";
            this.colTransformer.MinimumWidth = 75;
            this.colTransformer.Name = "colTransformer";
            this.colTransformer.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTransformer.Width = 75;
            // 
            // colFeeder
            // 
            this.colFeeder.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFeeder.HeaderText = "ទ្វារចរន្ត";
            this.colFeeder.MinimumWidth = 75;
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFeeder.Width = 75;
            // 
            // colBoxCode
            // 
            this.colBoxCode.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBoxCode.HeaderText = "លេខប្រអប់";
            this.colBoxCode.MinimumWidth = 75;
            this.colBoxCode.Name = "colBoxCode";
            this.colBoxCode.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBoxCode.Width = 75;
            // 
            // colCuttingDate
            // 
            this.colCuttingDate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCuttingDate.HeaderText = "ថ្ងៃកាត់ចរន្ត";
            this.colCuttingDate.MinimumWidth = 50;
            this.colCuttingDate.Name = "colCuttingDate";
            this.colCuttingDate.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCuttingDate.Width = 65;
            // 
            // colCuttingCount
            // 
            this.colCuttingCount.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCuttingCount.HeaderText = "កាត់លើកទី";
            this.colCuttingCount.MinimumWidth = 50;
            this.colCuttingCount.Name = "colCuttingCount";
            this.colCuttingCount.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCuttingCount.Width = 65;
            // 
            // colConnectionDate
            // 
            this.colConnectionDate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConnectionDate.HeaderText = "ថ្ងៃភ្ជាប់ចរន្ត";
            this.colConnectionDate.MinimumWidth = 50;
            this.colConnectionDate.Name = "colConnectionDate";
            this.colConnectionDate.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colConnectionDate.Width = 65;
            // 
            // colMeetingDate
            // 
            this.colMeetingDate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMeetingDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colMeetingDate.HeaderText = "ថ្ងៃណាត់ជួប";
            this.colMeetingDate.Name = "colMeetingDate";
            this.colMeetingDate.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeetingDate.Width = 70;
            // 
            // colLastExpireMeetingDate
            // 
            this.colLastExpireMeetingDate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colLastExpireMeetingDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colLastExpireMeetingDate.HeaderText = "ផុតកំណត់ការណាត់ជួប";
            this.colLastExpireMeetingDate.Name = "colLastExpireMeetingDate";
            this.colLastExpireMeetingDate.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLastExpireMeetingDate.Width = 123;
            // 
            // colAddRequestBy
            // 
            this.colAddRequestBy.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAddRequestBy.HeaderText = "អ្នកបន្ថែមសំណើ";
            this.colAddRequestBy.Name = "colAddRequestBy";
            this.colAddRequestBy.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAddRequestBy.Width = 90;
            // 
            // colRequestDate
            // 
            this.colRequestDate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestDate.HeaderText = "ថ្ងៃស្នើសុំ";
            this.colRequestDate.Name = "colRequestDate";
            this.colRequestDate.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.colRequestDate.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestDate.Width = 53;
            // 
            // colRequestSource
            // 
            this.colRequestSource.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestSource.HeaderText = "ប្រភពសំណើ";
            this.colRequestSource.Name = "colRequestSource";
            this.colRequestSource.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestSource.Width = 74;
            // 
            // colAddress
            // 
            this.colAddress.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddress.FillWeight = 60F;
            this.colAddress.HeaderText = "អាសយដ្ឋាន";
            this.colAddress.MinimumWidth = 100;
            this.colAddress.Name = "colAddress";
            this.colAddress.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.FillWeight = 40F;
            this.colNote.HeaderText = "ចំណាំ";
            this.colNote.MinimumWidth = 100;
            this.colNote.Name = "colNote";
            this.colNote.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _colExtraSpace
            // 
            this._colExtraSpace.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._colExtraSpace.FillWeight = 1F;
            this._colExtraSpace.HeaderText = "";
            this._colExtraSpace.Name = "_colExtraSpace";
            this._colExtraSpace.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _colUndo
            // 
            dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this._colUndo.DefaultCellStyle = dataGridViewCellStyle5;
            this._colUndo.HeaderText = "";
            this._colUndo.MinimumWidth = 25;
            this._colUndo.Name = "_colUndo";
            this._colUndo.Width = 25;
            // 
            // _colPrint
            // 
            dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this._colPrint.DefaultCellStyle = dataGridViewCellStyle6;
            this._colPrint.HeaderText = "";
            this._colPrint.MinimumWidth = 25;
            this._colPrint.Name = "_colPrint";
            this._colPrint.Width = 25;
            // 
            // _colAction
            // 
            dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this._colAction.DefaultCellStyle = dataGridViewCellStyle7;
            this._colAction.HeaderText = "";
            this._colAction.MinimumWidth = 25;
            this._colAction.Name = "_colAction";
            this._colAction.Width = 25;
            // 
            // colLastTransitionId
            // 
            this.colLastTransitionId.HeaderText = "LastTransitionId";
            this.colLastTransitionId.Name = "colLastTransitionId";
            this.colLastTransitionId.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLastTransitionId.Visible = false;
            // 
            // colBranchId
            // 
            this.colBranchId.HeaderText = "BranchId";
            this.colBranchId.Name = "colBranchId";
            this.colBranchId.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBranchId.Visible = false;
            // 
            // colServiceId
            // 
            this.colServiceId.HeaderText = "ServiceId";
            this.colServiceId.Name = "colServiceId";
            this.colServiceId.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colServiceId.Visible = false;
            // 
            // goBackPanel
            // 
            this.goBackPanel.Controls.Add(this.flowLayoutPanel1);
            this.goBackPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.goBackPanel.Location = new global::System.Drawing.Point(0, 0);
            this.goBackPanel.Name = "goBackPanel";
            this.goBackPanel.Size = new global::System.Drawing.Size(1370, 35);
            this.goBackPanel.TabIndex = 13;
            this.goBackPanel.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblPreviousPaging);
            this.flowLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new global::System.Drawing.Size(368, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // lblPreviousPaging
            // 
            this.lblPreviousPaging.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.lblPreviousPaging.AutoSize = true;
            this.lblPreviousPaging.Image = ((global::System.Drawing.Image)(resources.GetObject("lblPreviousPaging.Image")));
            this.lblPreviousPaging.ImageAlign = global::System.Drawing.ContentAlignment.BottomLeft;
            this.lblPreviousPaging.LinkBehavior = global::System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblPreviousPaging.Location = new global::System.Drawing.Point(3, 6);
            this.lblPreviousPaging.Margin = new global::System.Windows.Forms.Padding(3, 6, 10, 0);
            this.lblPreviousPaging.Name = "lblPreviousPaging";
            this.lblPreviousPaging.Padding = new global::System.Windows.Forms.Padding(20, 4, 0, 0);
            this.lblPreviousPaging.Size = new global::System.Drawing.Size(93, 23);
            this.lblPreviousPaging.TabIndex = 3;
            this.lblPreviousPaging.TabStop = true;
            this.lblPreviousPaging.Text = "ត្រលប់ក្រោយ";
            this.lblPreviousPaging.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblPreviousPaging_LinkClicked);
            // 
            // addMenuStrip
            // 
            this.addMenuStrip.Font = new global::System.Drawing.Font("Khmer OS System", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addMenuStrip.Name = "addMenuStrip";
            this.addMenuStrip.ShowImageMargin = false;
            this.addMenuStrip.Size = new global::System.Drawing.Size(36, 4);
            // 
            // actionReportSource
            // 
            this.actionReportSource.Font = new global::System.Drawing.Font("Khmer OS System", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actionReportSource.Name = "actionMenuStrip";
            this.actionReportSource.ShowImageMargin = false;
            this.actionReportSource.Size = new global::System.Drawing.Size(36, 4);
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
            this.dgvImageList.ImageSize = new global::System.Drawing.Size(16, 16);
            this.dgvImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // allActionContextMenuStrip
            // 
            this.allActionContextMenuStrip.Font = new global::System.Drawing.Font("Khmer OS System", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.allActionContextMenuStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.btnStatusTransition,
            this.btnPrint,
            this.btnUndo});
            this.allActionContextMenuStrip.Name = "batchProcessActionContextMenuStrip";
            this.allActionContextMenuStrip.ShowImageMargin = false;
            this.allActionContextMenuStrip.Size = new global::System.Drawing.Size(144, 76);
            // 
            // btnStatusTransition
            // 
            this.btnStatusTransition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnStatusTransition.Name = "btnStatusTransition";
            this.btnStatusTransition.Size = new global::System.Drawing.Size(143, 24);
            this.btnStatusTransition.Text = "ជំហានប្តូរស្ថានភាព";
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new global::System.Drawing.Size(143, 24);
            this.btnPrint.Text = "បោះពុម្ព";
            // 
            // btnUndo
            // 
            this.btnUndo.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new global::System.Drawing.Size(143, 24);
            this.btnUndo.Text = "ត្រលប់ក្រោយ";
            // 
            // copyMenuStrip
            // 
            this.copyMenuStrip.Font = new global::System.Drawing.Font("Khmer OS System", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyMenuStrip.Name = "addMenuStrip";
            this.copyMenuStrip.ShowImageMargin = false;
            this.copyMenuStrip.Size = new global::System.Drawing.Size(36, 4);
            // 
            // btnOrderToolTip
            // 
            this.btnOrderToolTip.IsBalloon = true;
            // 
            // btnStatusToolTip
            // 
            this.btnStatusToolTip.IsBalloon = true;
            // 
            // RequestPage
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1370, 749);
            this.Controls.Add(this.requestPagePanel);
            this.Controls.Add(this._otherFormPanel);
            this.Controls.Add(this.goBackPanel);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RequestPage";
            this.Text = "MainStatusPage";
            this.Load += new global::System.EventHandler(this.RequestPage_Load);
            this.operationPanel.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.processingPanel.ResumeLayout(false);
            this.processingPanel.PerformLayout();
            this.pnlWatingRequireAction.ResumeLayout(false);
            this.pnlWatingRequireAction.PerformLayout();
            this.rejectPanel.ResumeLayout(false);
            this.rejectPanel.PerformLayout();
            this.undoPanel.ResumeLayout(false);
            this.undoPanel.PerformLayout();
            this.finishPanel.ResumeLayout(false);
            this.finishPanel.PerformLayout();
            this.failPanel.ResumeLayout(false);
            this.failPanel.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.requestPagePanel.ResumeLayout(false);
            this.requestPagePanel.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.goBackPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.allActionContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
