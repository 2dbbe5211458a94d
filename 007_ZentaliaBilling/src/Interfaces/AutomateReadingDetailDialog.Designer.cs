namespace Zentalia.Billing.Interfaces
{
	partial class AutomateReadingDetailDialog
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
			this.containerPanel = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabMeter = new System.Windows.Forms.TabPage();
			this.dgv = new Zentalia.Component.ExDataGridView();
			this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRegisterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colReadDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCurrentRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBillingCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBillingCenterDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
			this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._colRetry = new System.Windows.Forms.DataGridViewImageColumn();
			this.pagination = new Zentalia.Component.ExPaging();
			this.tabMeterTopPanel = new System.Windows.Forms.Panel();
			this.tabMeterTopRightPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.btnRetry = new Zentalia.Component.ExButtonLoading();
			this.retryPictureBox = new System.Windows.Forms.PictureBox();
			this.tabMeterTopLeftPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.txtSearch = new Zentalia.Component.ExTextbox();
			this.cboBranch = new Zentalia.Component.ExSearchCombo();
			this.cboBillingCycle = new Zentalia.Component.ExSearchCombo();
			this.cboStatus = new System.Windows.Forms.ComboBox();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnClose = new Zentalia.Component.ExButtonLoading();
			this.topPanel = new Zentalia.Component.GRAPanel();
			this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
			this.txtNotSucessRecord = new System.Windows.Forms.TextBox();
			this.lblRecordFail = new System.Windows.Forms.Label();
			this.txtRecordSuccess = new System.Windows.Forms.TextBox();
			this.lblRecordSuccess = new System.Windows.Forms.Label();
			this.txtNote = new System.Windows.Forms.TextBox();
			this.lblNote = new System.Windows.Forms.Label();
			this.txtTotalRecord = new System.Windows.Forms.TextBox();
			this.lblTotalRecord = new System.Windows.Forms.Label();
			this.txtDate = new System.Windows.Forms.TextBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.txtSubmitBy = new System.Windows.Forms.TextBox();
			this.lblSubmitBy = new System.Windows.Forms.Label();
			this.txtReadSource = new System.Windows.Forms.TextBox();
			this.lblReadSource = new System.Windows.Forms.Label();
			this.btnRetryToolTips = new System.Windows.Forms.ToolTip(this.components);
			this.container.SuspendLayout();
			this.containerPanel.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabMeter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.tabMeterTopPanel.SuspendLayout();
			this.tabMeterTopRightPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.retryPictureBox)).BeginInit();
			this.tabMeterTopLeftPanel.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.topPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// container
			// 
			this.container.Controls.Add(this.containerPanel);
			this.container.Size = new System.Drawing.Size(1022, 655);
			this.container.Text = "container";
			// 
			// containerPanel
			// 
			this.containerPanel.Controls.Add(this.tabControl1);
			this.containerPanel.Controls.Add(this.bottomPanel);
			this.containerPanel.Controls.Add(this.topPanel);
			this.containerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.containerPanel.Location = new System.Drawing.Point(1, 1);
			this.containerPanel.Name = "containerPanel";
			this.containerPanel.Size = new System.Drawing.Size(1020, 653);
			this.containerPanel.TabIndex = 76;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabMeter);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 124);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1020, 496);
			this.tabControl1.TabIndex = 1;
			// 
			// tabMeter
			// 
			this.tabMeter.Controls.Add(this.dgv);
			this.tabMeter.Controls.Add(this.pagination);
			this.tabMeter.Controls.Add(this.tabMeterTopPanel);
			this.tabMeter.Location = new System.Drawing.Point(4, 28);
			this.tabMeter.Name = "tabMeter";
			this.tabMeter.Padding = new System.Windows.Forms.Padding(3);
			this.tabMeter.Size = new System.Drawing.Size(1012, 464);
			this.tabMeter.TabIndex = 1;
			this.tabMeter.Text = "នាឡិការស្ទង់";
			this.tabMeter.UseVisualStyleBackColor = true;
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
            this.Id,
            this.colMeter,
            this.colRegisterCode,
            this.colReadDate,
            this.colCurrentRead,
            this.colBranch,
            this.colBillingCycle,
            this.colBillingCenterDate,
            this.colStatus,
            this.colNote,
            this._colRetry});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv.EnableHeadersVisualStyles = false;
			this.dgv.Executing = false;
			this.dgv.Location = new System.Drawing.Point(3, 39);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.Paging = null;
			this.dgv.ReadOnly = true;
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 28;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(1006, 389);
			this.dgv.TabIndex = 8;
			// 
			// Id
			// 
			this.Id.DataPropertyName = "Id";
			this.Id.HeaderText = "Id";
			this.Id.Name = "Id";
			this.Id.ReadOnly = true;
			this.Id.Visible = false;
			// 
			// colMeter
			// 
			this.colMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colMeter.DataPropertyName = "MeterSerial";
			this.colMeter.HeaderText = "Meter";
			this.colMeter.Name = "colMeter";
			this.colMeter.ReadOnly = true;
			this.colMeter.Width = 62;
			// 
			// colRegisterCode
			// 
			this.colRegisterCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colRegisterCode.DataPropertyName = "RegisterCode";
			this.colRegisterCode.HeaderText = "Register";
			this.colRegisterCode.Name = "colRegisterCode";
			this.colRegisterCode.ReadOnly = true;
			this.colRegisterCode.Width = 74;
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
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colCurrentRead.DefaultCellStyle = dataGridViewCellStyle3;
			this.colCurrentRead.HeaderText = "CurrentRead";
			this.colCurrentRead.Name = "colCurrentRead";
			this.colCurrentRead.ReadOnly = true;
			this.colCurrentRead.Width = 96;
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
			this.colBillingCenterDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colBillingCenterDate.DataPropertyName = "BillingToDate";
			this.colBillingCenterDate.HeaderText = "វគ្គស្រង់";
			this.colBillingCenterDate.Name = "colBillingCenterDate";
			this.colBillingCenterDate.ReadOnly = true;
			this.colBillingCenterDate.Width = 70;
			// 
			// colStatus
			// 
			this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colStatus.DataPropertyName = "Status";
			this.colStatus.HeaderText = "Status";
			this.colStatus.MinimumWidth = 100;
			this.colStatus.Name = "colStatus";
			this.colStatus.ReadOnly = true;
			this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// colNote
			// 
			this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colNote.DataPropertyName = "Note";
			this.colNote.HeaderText = "Note";
			this.colNote.Name = "colNote";
			this.colNote.ReadOnly = true;
			// 
			// _colRetry
			// 
			this._colRetry.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this._colRetry.HeaderText = "";
			this._colRetry.Name = "_colRetry";
			this._colRetry.ReadOnly = true;
			this._colRetry.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this._colRetry.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this._colRetry.Visible = false;
			this._colRetry.Width = 19;
			// 
			// pagination
			// 
			this.pagination.Action = null;
			this.pagination.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pagination.ListModel = null;
			this.pagination.Location = new System.Drawing.Point(3, 428);
			this.pagination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pagination.MinimumSize = new System.Drawing.Size(320, 33);
			this.pagination.Name = "pagination";
			paging1.CurrentPage = 1;
			paging1.IsPaging = true;
			paging1.PageSize = 25;
			this.pagination.Paging = paging1;
			this.pagination.ShowAllOption = true;
			this.pagination.Size = new System.Drawing.Size(1006, 33);
			this.pagination.TabIndex = 11;
			// 
			// tabMeterTopPanel
			// 
			this.tabMeterTopPanel.Controls.Add(this.tabMeterTopRightPanel);
			this.tabMeterTopPanel.Controls.Add(this.tabMeterTopLeftPanel);
			this.tabMeterTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabMeterTopPanel.Location = new System.Drawing.Point(3, 3);
			this.tabMeterTopPanel.Name = "tabMeterTopPanel";
			this.tabMeterTopPanel.Size = new System.Drawing.Size(1006, 36);
			this.tabMeterTopPanel.TabIndex = 12;
			// 
			// tabMeterTopRightPanel
			// 
			this.tabMeterTopRightPanel.Controls.Add(this.btnRetry);
			this.tabMeterTopRightPanel.Controls.Add(this.retryPictureBox);
			this.tabMeterTopRightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMeterTopRightPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.tabMeterTopRightPanel.Location = new System.Drawing.Point(801, 0);
			this.tabMeterTopRightPanel.Name = "tabMeterTopRightPanel";
			this.tabMeterTopRightPanel.Size = new System.Drawing.Size(205, 36);
			this.tabMeterTopRightPanel.TabIndex = 1;
			// 
			// btnRetry
			// 
			this.btnRetry.DefaultImage = null;
			this.btnRetry.Executing = false;
			this.btnRetry.Location = new System.Drawing.Point(92, 4);
			this.btnRetry.Margin = new System.Windows.Forms.Padding(0, 4, 1, 2);
			this.btnRetry.Name = "btnRetry";
			this.btnRetry.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.RightBottom;
			this.btnRetry.ShortcutText = "R";
			this.btnRetry.Size = new System.Drawing.Size(112, 28);
			this.btnRetry.TabIndex = 0;
			this.btnRetry.Text = "ព្យាយាមម្តងទៀត";
			this.btnRetry.UseVisualStyleBackColor = true;
			this.btnRetry.Visible = false;
			this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
			// 
			// retryPictureBox
			// 
			this.retryPictureBox.Image = global::Zentalia.Billing.Properties.Resources.img_help;
			this.retryPictureBox.Location = new System.Drawing.Point(73, 9);
			this.retryPictureBox.Margin = new System.Windows.Forms.Padding(0, 9, 1, 0);
			this.retryPictureBox.Name = "retryPictureBox";
			this.retryPictureBox.Size = new System.Drawing.Size(18, 18);
			this.retryPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.retryPictureBox.TabIndex = 25;
			this.retryPictureBox.TabStop = false;
			this.retryPictureBox.Visible = false;
			this.retryPictureBox.Click += new System.EventHandler(this.retryPictureBox_Click);
			// 
			// tabMeterTopLeftPanel
			// 
			this.tabMeterTopLeftPanel.Controls.Add(this.txtSearch);
			this.tabMeterTopLeftPanel.Controls.Add(this.cboBranch);
			this.tabMeterTopLeftPanel.Controls.Add(this.cboBillingCycle);
			this.tabMeterTopLeftPanel.Controls.Add(this.cboStatus);
			this.tabMeterTopLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.tabMeterTopLeftPanel.Location = new System.Drawing.Point(0, 0);
			this.tabMeterTopLeftPanel.Name = "tabMeterTopLeftPanel";
			this.tabMeterTopLeftPanel.Size = new System.Drawing.Size(801, 36);
			this.tabMeterTopLeftPanel.TabIndex = 0;
			// 
			// txtSearch
			// 
			this.txtSearch.BackColor = System.Drawing.Color.White;
			this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSearch.Location = new System.Drawing.Point(0, 4);
			this.txtSearch.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
			this.txtSearch.PlaceHolderText = "";
			this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.Normal;
			this.txtSearch.Size = new System.Drawing.Size(160, 27);
			this.txtSearch.TabIndex = 0;
			// 
			// cboBranch
			// 
			this.cboBranch.BackColor = System.Drawing.Color.White;
			this.cboBranch.Choose = "";
			this.cboBranch.CustomSearchForm = null;
			this.cboBranch.DataSourceFn = null;
			this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBranch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboBranch.IsGirdViewColumn = false;
			this.cboBranch.LoadAll = true;
			this.cboBranch.Location = new System.Drawing.Point(163, 4);
			this.cboBranch.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
			this.cboBranch.Name = "cboBranch";
			this.cboBranch.SearchParamFn = null;
			this.cboBranch.SelectedItems = null;
			this.cboBranch.SelectedObject = null;
			this.cboBranch.ShowAll = false;
			this.cboBranch.Size = new System.Drawing.Size(170, 27);
			this.cboBranch.TabIndex = 1;
			this.cboBranch.TextAll = "សាខា";
			// 
			// cboBillingCycle
			// 
			this.cboBillingCycle.BackColor = System.Drawing.Color.White;
			this.cboBillingCycle.Choose = "";
			this.cboBillingCycle.CustomSearchForm = null;
			this.cboBillingCycle.DataSourceFn = null;
			this.cboBillingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBillingCycle.DropDownWidth = 250;
			this.cboBillingCycle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboBillingCycle.IsGirdViewColumn = false;
			this.cboBillingCycle.LoadAll = true;
			this.cboBillingCycle.Location = new System.Drawing.Point(336, 4);
			this.cboBillingCycle.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
			this.cboBillingCycle.Name = "cboBillingCycle";
			this.cboBillingCycle.SearchParamFn = null;
			this.cboBillingCycle.SelectedItems = null;
			this.cboBillingCycle.SelectedObject = null;
			this.cboBillingCycle.ShowAll = false;
			this.cboBillingCycle.Size = new System.Drawing.Size(160, 27);
			this.cboBillingCycle.TabIndex = 2;
			this.cboBillingCycle.TextAll = "វគ្គអាន";
			// 
			// cboStatus
			// 
			this.cboStatus.BackColor = System.Drawing.Color.White;
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.DropDownWidth = 160;
			this.cboStatus.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboStatus.Location = new System.Drawing.Point(499, 4);
			this.cboStatus.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Size = new System.Drawing.Size(160, 27);
			this.cboStatus.TabIndex = 3;
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.flowLayoutPanel3);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 620);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(1020, 33);
			this.bottomPanel.TabIndex = 7;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Controls.Add(this.btnClose);
			this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(583, 0);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(437, 33);
			this.flowLayoutPanel3.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DefaultImage = null;
			this.btnClose.Executing = false;
			this.btnClose.Location = new System.Drawing.Point(360, 3);
			this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.RightBottom;
			this.btnClose.ShortcutText = "Q";
			this.btnClose.Size = new System.Drawing.Size(75, 27);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "បិទ";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
			// 
			// topPanel
			// 
			this.topPanel.BackColor = System.Drawing.Color.Transparent;
			this.topPanel.Border = false;
			this.topPanel.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.topPanel.Colors.Add(this.colorWithAlpha1);
			this.topPanel.ContentPadding = new System.Windows.Forms.Padding(0);
			this.topPanel.Controls.Add(this.txtNotSucessRecord);
			this.topPanel.Controls.Add(this.lblRecordFail);
			this.topPanel.Controls.Add(this.txtRecordSuccess);
			this.topPanel.Controls.Add(this.lblRecordSuccess);
			this.topPanel.Controls.Add(this.txtNote);
			this.topPanel.Controls.Add(this.lblNote);
			this.topPanel.Controls.Add(this.txtTotalRecord);
			this.topPanel.Controls.Add(this.lblTotalRecord);
			this.topPanel.Controls.Add(this.txtDate);
			this.topPanel.Controls.Add(this.lblDate);
			this.topPanel.Controls.Add(this.txtSubmitBy);
			this.topPanel.Controls.Add(this.lblSubmitBy);
			this.topPanel.Controls.Add(this.txtReadSource);
			this.topPanel.Controls.Add(this.lblReadSource);
			this.topPanel.CornerRadius = 3;
			this.topPanel.Corners = Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight | Zentalia.Component.Corners.BottomLeft | Zentalia.Component.Corners.BottomRight;
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Gradient = false;
			this.topPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.topPanel.GradientOffset = 1F;
			this.topPanel.GradientSize = new System.Drawing.Size(0, 0);
			this.topPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
			this.topPanel.Grayscale = false;
			this.topPanel.Image = null;
			this.topPanel.ImageAlpha = 75;
			this.topPanel.ImagePadding = new System.Windows.Forms.Padding(0);
			this.topPanel.ImagePosition = Zentalia.Component.ImagePositions.Center;
			this.topPanel.ImageSize = new System.Drawing.Size(48, 48);
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.topPanel.Name = "topPanel";
			this.topPanel.Rounded = true;
			this.topPanel.Size = new System.Drawing.Size(1020, 124);
			this.topPanel.TabIndex = 0;
			// 
			// colorWithAlpha1
			// 
			this.colorWithAlpha1.Alpha = 255;
			this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
			this.colorWithAlpha1.Parent = this.topPanel;
			// 
			// txtNotSucessRecord
			// 
			this.txtNotSucessRecord.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtNotSucessRecord.Location = new System.Drawing.Point(468, 80);
			this.txtNotSucessRecord.Name = "txtNotSucessRecord";
			this.txtNotSucessRecord.Size = new System.Drawing.Size(200, 27);
			this.txtNotSucessRecord.TabIndex = 5;
			// 
			// lblRecordFail
			// 
			this.lblRecordFail.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblRecordFail.AutoSize = true;
			this.lblRecordFail.Location = new System.Drawing.Point(350, 85);
			this.lblRecordFail.Name = "lblRecordFail";
			this.lblRecordFail.Size = new System.Drawing.Size(105, 19);
			this.lblRecordFail.TabIndex = 12;
			this.lblRecordFail.Text = "ចំនួនទិន្នន័យបរាជ័យ";
			// 
			// txtRecordSuccess
			// 
			this.txtRecordSuccess.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtRecordSuccess.Location = new System.Drawing.Point(468, 49);
			this.txtRecordSuccess.Name = "txtRecordSuccess";
			this.txtRecordSuccess.Size = new System.Drawing.Size(200, 27);
			this.txtRecordSuccess.TabIndex = 4;
			// 
			// lblRecordSuccess
			// 
			this.lblRecordSuccess.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblRecordSuccess.AutoSize = true;
			this.lblRecordSuccess.Location = new System.Drawing.Point(350, 53);
			this.lblRecordSuccess.Name = "lblRecordSuccess";
			this.lblRecordSuccess.Size = new System.Drawing.Size(113, 19);
			this.lblRecordSuccess.TabIndex = 10;
			this.lblRecordSuccess.Text = "ចំនួនទិន្នន័យជោគជ័យ";
			// 
			// txtNote
			// 
			this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNote.Location = new System.Drawing.Point(802, 18);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(200, 89);
			this.txtNote.TabIndex = 6;
			// 
			// lblNote
			// 
			this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new System.Drawing.Point(713, 21);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(77, 19);
			this.lblNote.TabIndex = 8;
			this.lblNote.Text = "ចំណាំ/សម្គាល់";
			// 
			// txtTotalRecord
			// 
			this.txtTotalRecord.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtTotalRecord.Location = new System.Drawing.Point(468, 18);
			this.txtTotalRecord.Name = "txtTotalRecord";
			this.txtTotalRecord.Size = new System.Drawing.Size(200, 27);
			this.txtTotalRecord.TabIndex = 3;
			// 
			// lblTotalRecord
			// 
			this.lblTotalRecord.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblTotalRecord.AutoSize = true;
			this.lblTotalRecord.Location = new System.Drawing.Point(351, 22);
			this.lblTotalRecord.Name = "lblTotalRecord";
			this.lblTotalRecord.Size = new System.Drawing.Size(93, 19);
			this.lblTotalRecord.TabIndex = 6;
			this.lblTotalRecord.Text = "ចំនួនទិន្នន័យសរុប";
			// 
			// txtDate
			// 
			this.txtDate.Location = new System.Drawing.Point(111, 80);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(200, 27);
			this.txtDate.TabIndex = 2;
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(14, 85);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(65, 19);
			this.lblDate.TabIndex = 4;
			this.lblDate.Text = "កាលបរិច្ឆេទ";
			// 
			// txtSubmitBy
			// 
			this.txtSubmitBy.Location = new System.Drawing.Point(111, 49);
			this.txtSubmitBy.Name = "txtSubmitBy";
			this.txtSubmitBy.Size = new System.Drawing.Size(200, 27);
			this.txtSubmitBy.TabIndex = 1;
			// 
			// lblSubmitBy
			// 
			this.lblSubmitBy.AutoSize = true;
			this.lblSubmitBy.Location = new System.Drawing.Point(14, 52);
			this.lblSubmitBy.Name = "lblSubmitBy";
			this.lblSubmitBy.Size = new System.Drawing.Size(49, 19);
			this.lblSubmitBy.TabIndex = 2;
			this.lblSubmitBy.Text = "ធ្វើដោយ";
			// 
			// txtReadSource
			// 
			this.txtReadSource.Location = new System.Drawing.Point(111, 18);
			this.txtReadSource.Name = "txtReadSource";
			this.txtReadSource.Size = new System.Drawing.Size(200, 27);
			this.txtReadSource.TabIndex = 0;
			// 
			// lblReadSource
			// 
			this.lblReadSource.AutoSize = true;
			this.lblReadSource.Location = new System.Drawing.Point(14, 22);
			this.lblReadSource.Name = "lblReadSource";
			this.lblReadSource.Size = new System.Drawing.Size(74, 19);
			this.lblReadSource.TabIndex = 0;
			this.lblReadSource.Text = "ប្រភពអំណាន";
			// 
			// btnRetryToolTips
			// 
			this.btnRetryToolTips.IsBalloon = true;
			this.btnRetryToolTips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			// 
			// AutomateReadingDetailDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
			this.ClientSize = new System.Drawing.Size(1022, 676);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "AutomateReadingDetailDialog";
			this.Text = "AutomateReadingDetail";
			this.Load += new System.EventHandler(this.AutomateReadingDetailDialog_Load);
			this.container.ResumeLayout(false);
			this.containerPanel.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabMeter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.tabMeterTopPanel.ResumeLayout(false);
			this.tabMeterTopRightPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.retryPictureBox)).EndInit();
			this.tabMeterTopLeftPanel.ResumeLayout(false);
			this.bottomPanel.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel containerPanel;
		private System.Windows.Forms.Panel bottomPanel;
		private Component.GRAPanel topPanel;
		private Component.ColorWithAlpha colorWithAlpha1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private Component.ExButtonLoading btnClose;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabMeter;
		private Component.ExDataGridView dgv;
		private Component.ExPaging pagination;
		private System.Windows.Forms.TextBox txtNote;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.TextBox txtTotalRecord;
		private System.Windows.Forms.Label lblTotalRecord;
		private System.Windows.Forms.TextBox txtDate;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.TextBox txtSubmitBy;
		private System.Windows.Forms.Label lblSubmitBy;
		private System.Windows.Forms.TextBox txtReadSource;
		private System.Windows.Forms.Label lblReadSource;
		private System.Windows.Forms.Panel tabMeterTopPanel;
		private System.Windows.Forms.FlowLayoutPanel tabMeterTopRightPanel;
		private System.Windows.Forms.FlowLayoutPanel tabMeterTopLeftPanel;
		private Component.ExTextbox txtSearch;
		private Component.ExSearchCombo cboBranch;
		private Component.ExSearchCombo cboBillingCycle;
		private Component.ExButtonLoading btnRetry;
		private System.Windows.Forms.PictureBox retryPictureBox;
		private System.Windows.Forms.ComboBox cboStatus;
		private System.Windows.Forms.ToolTip btnRetryToolTips;
		private System.Windows.Forms.TextBox txtNotSucessRecord;
		private System.Windows.Forms.Label lblRecordFail;
		private System.Windows.Forms.TextBox txtRecordSuccess;
		private System.Windows.Forms.Label lblRecordSuccess;
		private System.Windows.Forms.DataGridViewTextBoxColumn Id;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMeter;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRegisterCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colReadDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentRead;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBranch;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBillingCycle;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBillingCenterDate;
		private Component.Components.DataGridViewTextImageColumn colStatus;
		private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
		private System.Windows.Forms.DataGridViewImageColumn _colRetry;
	}
}
