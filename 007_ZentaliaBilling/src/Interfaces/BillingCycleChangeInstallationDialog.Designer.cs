namespace Zentalia.Billing.Interfaces
{
    using Zentalia.Base.BaseModules;
    using Zentalia.Base.Helpers;
    using Zentalia.Base.Logics;
    using Zentalia.Billing.Properties;
    using Zentalia.Component;
    using Zentalia.Component.Components;
    using Zentalia.Component.Helpers;
    using Zentalia.Domain;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Helpers;
    using Zentalia.Domain.ListModels;
    using Zentalia.Domain.Models;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Zentalia.Base;
    partial class BillingCycleChangeInstallationDialog
	{
		#region Destructor

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null) { components.Dispose(); }
			base.Dispose(disposing);
		}

		#endregion Destructor

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for component designer support.
		/// This method and its contents are not editable in the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bottomPanel = new Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Component.ExButtonLoading();
            this.btnSave = new Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.containerPanel = new System.Windows.Forms.Panel();
            this.dgvInstallation = new Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colShort_InstallationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadingPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintingPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransformer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBoxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.txtTotalInstallation = new System.Windows.Forms.TextBox();
            this.lblTotalInstallation_Short = new System.Windows.Forms.Label();
            this.lblInstallation = new Component.ExLabel();
            this.lblRefNo = new Component.ExLabel();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.cboBranch = new Component.ExSearchCombo();
            this.lblBranch = new Component.ExLabel();
            this.printingPositionPanel = new System.Windows.Forms.Panel();
            this.txtStartPrintingPosition = new System.Windows.Forms.TextBox();
            this.btnReArrangePrintingPosition = new System.Windows.Forms.PictureBox();
            this.readingPositionPanel = new System.Windows.Forms.Panel();
            this.txtStartReadingPosition = new System.Windows.Forms.TextBox();
            this.btnReArrangeReadingPosition = new System.Windows.Forms.PictureBox();
            this.cboTransformer = new Component.ExSearchCombo();
            this.lblTransformer = new Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Component.ExLabel();
            this.txtFromBillingCycle = new System.Windows.Forms.TextBox();
            this.lblFromBillingCycle = new System.Windows.Forms.Label();
            this.lblStartPrintingPosition = new Component.ExLabel();
            this.cboFeeder = new Component.ExSearchCombo();
            this.cboBillingCycle = new Component.ExSearchCombo();
            this.lblBillingCycle = new Component.ExLabel();
            this.lblFeeder = new Component.ExLabel();
            this.lblStartReadingPosition = new Component.ExLabel();
            this.container.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.containerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).BeginInit();
            this.infoPanel.SuspendLayout();
            this.printingPositionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReArrangePrintingPosition)).BeginInit();
            this.readingPositionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReArrangeReadingPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.containerPanel);
            this.container.Controls.Add(this.bottomPanel);
            this.container.Size = new System.Drawing.Size(1132, 714);
            this.container.Text = "container";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomPanel.Controls.Add(this.flowLayoutPanel3);
            this.bottomPanel.Controls.Add(this.flowLayoutPanel2);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(1, 677);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(1130, 36);
            this.bottomPanel.TabIndex = 1;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(990, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(913, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Component.ExButtonLoading.Aligment.Left;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(809, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Component.ExButtonLoading.Aligment.Left;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // containerPanel
            // 
            this.containerPanel.Controls.Add(this.dgvInstallation);
            this.containerPanel.Controls.Add(this.infoPanel);
            this.containerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerPanel.Location = new System.Drawing.Point(1, 1);
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.Size = new System.Drawing.Size(1130, 676);
            this.containerPanel.TabIndex = 0;
            // 
            // dgvInstallation
            // 
            this.dgvInstallation.AllowEnterToNextCell = false;
            this.dgvInstallation.AllowRowNotFound = true;
            this.dgvInstallation.AllowRowNumber = false;
            this.dgvInstallation.AllowUserToAddRows = false;
            this.dgvInstallation.AllowUserToDeleteRows = false;
            this.dgvInstallation.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInstallation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInstallation.BackgroundColor = System.Drawing.Color.White;
            this.dgvInstallation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvInstallation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInstallation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstallation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this._colCheckBox,
            this.colShort_InstallationNo,
            this.colCustomer,
            this.colReadingPosition,
            this.colPrintingPosition,
            this.colCustomerType,
            this.colInstallationType,
            this.colTransformer,
            this.colFeeder,
            this.colMeter,
            this.colBoxCode,
            this.colStatus,
            this.colAddress});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInstallation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInstallation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInstallation.EnableHeadersVisualStyles = false;
            this.dgvInstallation.Executing = false;
            this.dgvInstallation.Location = new System.Drawing.Point(0, 176);
            this.dgvInstallation.Margin = new System.Windows.Forms.Padding(1);
            this.dgvInstallation.MultiSelect = false;
            this.dgvInstallation.Name = "dgvInstallation";
            this.dgvInstallation.Paging = null;
            this.dgvInstallation.ReadOnly = true;
            this.dgvInstallation.RowHeadersVisible = false;
            this.dgvInstallation.RowTemplate.Height = 28;
            this.dgvInstallation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstallation.Size = new System.Drawing.Size(1130, 500);
            this.dgvInstallation.TabIndex = 1;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "ID";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // _colCheckBox
            // 
            this._colCheckBox.HeaderText = "";
            this._colCheckBox.MinimumWidth = 25;
            this._colCheckBox.Name = "_colCheckBox";
            this._colCheckBox.ReadOnly = true;
            this._colCheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._colCheckBox.Visible = false;
            this._colCheckBox.Width = 25;
            // 
            // colShort_InstallationNo
            // 
            this.colShort_InstallationNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colShort_InstallationNo.DataPropertyName = "Code";
            this.colShort_InstallationNo.HeaderText = "លេខកូដ";
            this.colShort_InstallationNo.MinimumWidth = 100;
            this.colShort_InstallationNo.Name = "colShort_InstallationNo";
            this.colShort_InstallationNo.ReadOnly = true;
            // 
            // colCustomer
            // 
            this.colCustomer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCustomer.DataPropertyName = "Customer";
            this.colCustomer.HeaderText = "អតិថិជន";
            this.colCustomer.MinimumWidth = 100;
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.ReadOnly = true;
            // 
            // colReadingPosition
            // 
            this.colReadingPosition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadingPosition.DataPropertyName = "ReadingPosition";
            this.colReadingPosition.HeaderText = "Reading Position";
            this.colReadingPosition.Name = "colReadingPosition";
            this.colReadingPosition.ReadOnly = true;
            this.colReadingPosition.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colReadingPosition.Width = 114;
            // 
            // colPrintingPosition
            // 
            this.colPrintingPosition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPrintingPosition.DataPropertyName = "PrintingPosition";
            this.colPrintingPosition.HeaderText = "Printing Position";
            this.colPrintingPosition.Name = "colPrintingPosition";
            this.colPrintingPosition.ReadOnly = true;
            this.colPrintingPosition.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPrintingPosition.Width = 110;
            // 
            // colCustomerType
            // 
            this.colCustomerType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCustomerType.DataPropertyName = "CustomerType";
            this.colCustomerType.HeaderText = "Customer Type";
            this.colCustomerType.MinimumWidth = 100;
            this.colCustomerType.Name = "colCustomerType";
            this.colCustomerType.ReadOnly = true;
            this.colCustomerType.Width = 107;
            // 
            // colInstallationType
            // 
            this.colInstallationType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallationType.DataPropertyName = "InstallationType";
            this.colInstallationType.HeaderText = "Installation Type";
            this.colInstallationType.MinimumWidth = 100;
            this.colInstallationType.Name = "colInstallationType";
            this.colInstallationType.ReadOnly = true;
            this.colInstallationType.Width = 112;
            // 
            // colTransformer
            // 
            this.colTransformer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransformer.DataPropertyName = "Transformer";
            this.colTransformer.HeaderText = "Transformer";
            this.colTransformer.MinimumWidth = 100;
            this.colTransformer.Name = "colTransformer";
            this.colTransformer.ReadOnly = true;
            // 
            // colFeeder
            // 
            this.colFeeder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFeeder.DataPropertyName = "Feeder";
            this.colFeeder.HeaderText = "Feeder";
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.ReadOnly = true;
            this.colFeeder.Width = 69;
            // 
            // colMeter
            // 
            this.colMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter.HeaderText = "Meter";
            this.colMeter.Name = "colMeter";
            this.colMeter.ReadOnly = true;
            this.colMeter.Width = 62;
            // 
            // colBoxCode
            // 
            this.colBoxCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBoxCode.DataPropertyName = "BoxCode";
            this.colBoxCode.HeaderText = "Box Code";
            this.colBoxCode.Name = "colBoxCode";
            this.colBoxCode.ReadOnly = true;
            this.colBoxCode.Width = 81;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "Status";
            this.colStatus.MinimumWidth = 120;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 120;
            // 
            // colAddress
            // 
            this.colAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddress.DataPropertyName = "AddressText";
            this.colAddress.HeaderText = "អាសយដ្ឋាន";
            this.colAddress.MinimumWidth = 100;
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            // 
            // infoPanel
            // 
            this.infoPanel.Controls.Add(this.txtTotalInstallation);
            this.infoPanel.Controls.Add(this.lblTotalInstallation_Short);
            this.infoPanel.Controls.Add(this.lblInstallation);
            this.infoPanel.Controls.Add(this.lblRefNo);
            this.infoPanel.Controls.Add(this.txtRefNo);
            this.infoPanel.Controls.Add(this.cboBranch);
            this.infoPanel.Controls.Add(this.lblBranch);
            this.infoPanel.Controls.Add(this.printingPositionPanel);
            this.infoPanel.Controls.Add(this.readingPositionPanel);
            this.infoPanel.Controls.Add(this.cboTransformer);
            this.infoPanel.Controls.Add(this.lblTransformer);
            this.infoPanel.Controls.Add(this.txtNote);
            this.infoPanel.Controls.Add(this.lblNote);
            this.infoPanel.Controls.Add(this.txtFromBillingCycle);
            this.infoPanel.Controls.Add(this.lblFromBillingCycle);
            this.infoPanel.Controls.Add(this.lblStartPrintingPosition);
            this.infoPanel.Controls.Add(this.cboFeeder);
            this.infoPanel.Controls.Add(this.cboBillingCycle);
            this.infoPanel.Controls.Add(this.lblBillingCycle);
            this.infoPanel.Controls.Add(this.lblFeeder);
            this.infoPanel.Controls.Add(this.lblStartReadingPosition);
            this.infoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoPanel.Location = new System.Drawing.Point(0, 0);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(1130, 176);
            this.infoPanel.TabIndex = 0;
            // 
            // txtTotalInstallation
            // 
            this.txtTotalInstallation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTotalInstallation.Location = new System.Drawing.Point(535, 40);
            this.txtTotalInstallation.Name = "txtTotalInstallation";
            this.txtTotalInstallation.ReadOnly = true;
            this.txtTotalInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtTotalInstallation.TabIndex = 5;
            this.txtTotalInstallation.TabStop = false;
            this.txtTotalInstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalInstallation_Short
            // 
            this.lblTotalInstallation_Short.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTotalInstallation_Short.AutoSize = true;
            this.lblTotalInstallation_Short.Location = new System.Drawing.Point(395, 44);
            this.lblTotalInstallation_Short.Name = "lblTotalInstallation_Short";
            this.lblTotalInstallation_Short.Size = new System.Drawing.Size(83, 19);
            this.lblTotalInstallation_Short.TabIndex = 380;
            this.lblTotalInstallation_Short.Text = "ចំនួនទីតាំង (IN)";
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInstallation.Location = new System.Drawing.Point(0, 151);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = true;
            this.lblInstallation.Size = new System.Drawing.Size(115, 19);
            this.lblInstallation.TabIndex = 10;
            this.lblInstallation.Text = "ទីតាំងភ្ជាប់ចរន្ត (IN)";
            // 
            // lblRefNo
            // 
            this.lblRefNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(783, 13);
            this.lblRefNo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 377;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtRefNo.Location = new System.Drawing.Point(898, 9);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(220, 27);
            this.txtRefNo.TabIndex = 8;
            // 
            // cboBranch
            // 
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(137, 9);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.ShowAll = false;
            this.cboBranch.Size = new System.Drawing.Size(220, 27);
            this.cboBranch.TabIndex = 0;
            this.cboBranch.TextAll = "";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(12, 13);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Required = true;
            this.lblBranch.Size = new System.Drawing.Size(41, 19);
            this.lblBranch.TabIndex = 376;
            this.lblBranch.Text = "សាខា";
            // 
            // printingPositionPanel
            // 
            this.printingPositionPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.printingPositionPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.printingPositionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.printingPositionPanel.Controls.Add(this.txtStartPrintingPosition);
            this.printingPositionPanel.Controls.Add(this.btnReArrangePrintingPosition);
            this.printingPositionPanel.Location = new System.Drawing.Point(535, 102);
            this.printingPositionPanel.Name = "printingPositionPanel";
            this.printingPositionPanel.Padding = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.printingPositionPanel.Size = new System.Drawing.Size(220, 27);
            this.printingPositionPanel.TabIndex = 7;
            // 
            // txtStartPrintingPosition
            // 
            this.txtStartPrintingPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStartPrintingPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStartPrintingPosition.Location = new System.Drawing.Point(1, 3);
            this.txtStartPrintingPosition.Name = "txtStartPrintingPosition";
            this.txtStartPrintingPosition.Size = new System.Drawing.Size(189, 20);
            this.txtStartPrintingPosition.TabIndex = 0;
            this.txtStartPrintingPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnReArrangePrintingPosition
            // 
            this.btnReArrangePrintingPosition.BackColor = System.Drawing.Color.Transparent;
            this.btnReArrangePrintingPosition.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReArrangePrintingPosition.Image = global::Zentalia.Billing.Properties.Resources.switch_vertical_orientation_arrows;
            this.btnReArrangePrintingPosition.Location = new System.Drawing.Point(190, 3);
            this.btnReArrangePrintingPosition.Name = "btnReArrangePrintingPosition";
            this.btnReArrangePrintingPosition.Size = new System.Drawing.Size(27, 21);
            this.btnReArrangePrintingPosition.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnReArrangePrintingPosition.TabIndex = 333;
            this.btnReArrangePrintingPosition.TabStop = false;
            // 
            // readingPositionPanel
            // 
            this.readingPositionPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.readingPositionPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.readingPositionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.readingPositionPanel.Controls.Add(this.txtStartReadingPosition);
            this.readingPositionPanel.Controls.Add(this.btnReArrangeReadingPosition);
            this.readingPositionPanel.Location = new System.Drawing.Point(535, 71);
            this.readingPositionPanel.Name = "readingPositionPanel";
            this.readingPositionPanel.Padding = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.readingPositionPanel.Size = new System.Drawing.Size(220, 27);
            this.readingPositionPanel.TabIndex = 6;
            // 
            // txtStartReadingPosition
            // 
            this.txtStartReadingPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStartReadingPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStartReadingPosition.Location = new System.Drawing.Point(1, 3);
            this.txtStartReadingPosition.Name = "txtStartReadingPosition";
            this.txtStartReadingPosition.Size = new System.Drawing.Size(189, 20);
            this.txtStartReadingPosition.TabIndex = 0;
            this.txtStartReadingPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnReArrangeReadingPosition
            // 
            this.btnReArrangeReadingPosition.BackColor = System.Drawing.Color.Transparent;
            this.btnReArrangeReadingPosition.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReArrangeReadingPosition.Image = global::Zentalia.Billing.Properties.Resources.switch_vertical_orientation_arrows;
            this.btnReArrangeReadingPosition.Location = new System.Drawing.Point(190, 3);
            this.btnReArrangeReadingPosition.Name = "btnReArrangeReadingPosition";
            this.btnReArrangeReadingPosition.Size = new System.Drawing.Size(27, 21);
            this.btnReArrangeReadingPosition.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnReArrangeReadingPosition.TabIndex = 333;
            this.btnReArrangeReadingPosition.TabStop = false;
            // 
            // cboTransformer
            // 
            this.cboTransformer.Choose = "";
            this.cboTransformer.CustomSearchForm = null;
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.IsGirdViewColumn = false;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new System.Drawing.Point(137, 40);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.ShowAll = false;
            this.cboTransformer.Size = new System.Drawing.Size(220, 27);
            this.cboTransformer.TabIndex = 1;
            this.cboTransformer.TextAll = "";
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.Location = new System.Drawing.Point(12, 44);
            this.lblTransformer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = true;
            this.lblTransformer.Size = new System.Drawing.Size(40, 19);
            this.lblTransformer.TabIndex = 375;
            this.lblTransformer.Text = "កាប៊ីន";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNote.Location = new System.Drawing.Point(898, 40);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(220, 89);
            this.txtNote.TabIndex = 9;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(783, 43);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 374;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtFromBillingCycle
            // 
            this.txtFromBillingCycle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFromBillingCycle.Location = new System.Drawing.Point(535, 9);
            this.txtFromBillingCycle.Name = "txtFromBillingCycle";
            this.txtFromBillingCycle.ReadOnly = true;
            this.txtFromBillingCycle.Size = new System.Drawing.Size(220, 27);
            this.txtFromBillingCycle.TabIndex = 4;
            this.txtFromBillingCycle.TabStop = false;
            // 
            // lblFromBillingCycle
            // 
            this.lblFromBillingCycle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFromBillingCycle.AutoSize = true;
            this.lblFromBillingCycle.Location = new System.Drawing.Point(395, 13);
            this.lblFromBillingCycle.Name = "lblFromBillingCycle";
            this.lblFromBillingCycle.Size = new System.Drawing.Size(73, 19);
            this.lblFromBillingCycle.TabIndex = 372;
            this.lblFromBillingCycle.Text = "ចេញពីដុំស្រង់";
            // 
            // lblStartPrintingPosition
            // 
            this.lblStartPrintingPosition.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStartPrintingPosition.AutoSize = true;
            this.lblStartPrintingPosition.Location = new System.Drawing.Point(395, 106);
            this.lblStartPrintingPosition.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblStartPrintingPosition.Name = "lblStartPrintingPosition";
            this.lblStartPrintingPosition.Required = true;
            this.lblStartPrintingPosition.Size = new System.Drawing.Size(110, 19);
            this.lblStartPrintingPosition.TabIndex = 371;
            this.lblStartPrintingPosition.Text = "លំដាប់បោះពុម្ពចាប់ពី";
            // 
            // cboFeeder
            // 
            this.cboFeeder.Choose = "";
            this.cboFeeder.CustomSearchForm = null;
            this.cboFeeder.DataSourceFn = null;
            this.cboFeeder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeder.FormattingEnabled = true;
            this.cboFeeder.IsGirdViewColumn = false;
            this.cboFeeder.LoadAll = true;
            this.cboFeeder.Location = new System.Drawing.Point(137, 71);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.ShowAll = false;
            this.cboFeeder.Size = new System.Drawing.Size(220, 27);
            this.cboFeeder.TabIndex = 2;
            this.cboFeeder.TextAll = "";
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
            this.cboBillingCycle.Location = new System.Drawing.Point(137, 102);
            this.cboBillingCycle.Name = "cboBillingCycle";
            this.cboBillingCycle.SearchParamFn = null;
            this.cboBillingCycle.SelectedItems = null;
            this.cboBillingCycle.SelectedObject = null;
            this.cboBillingCycle.ShowAll = false;
            this.cboBillingCycle.Size = new System.Drawing.Size(220, 27);
            this.cboBillingCycle.TabIndex = 3;
            this.cboBillingCycle.TextAll = "";
            // 
            // lblBillingCycle
            // 
            this.lblBillingCycle.AutoSize = true;
            this.lblBillingCycle.Location = new System.Drawing.Point(12, 106);
            this.lblBillingCycle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblBillingCycle.Name = "lblBillingCycle";
            this.lblBillingCycle.Required = true;
            this.lblBillingCycle.Size = new System.Drawing.Size(44, 19);
            this.lblBillingCycle.TabIndex = 370;
            this.lblBillingCycle.Text = "ដុំស្រង់";
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Location = new System.Drawing.Point(12, 75);
            this.lblFeeder.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = true;
            this.lblFeeder.Size = new System.Drawing.Size(48, 19);
            this.lblFeeder.TabIndex = 369;
            this.lblFeeder.Text = "ទ្វារចរន្ត";
            // 
            // lblStartReadingPosition
            // 
            this.lblStartReadingPosition.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStartReadingPosition.AutoSize = true;
            this.lblStartReadingPosition.Location = new System.Drawing.Point(395, 75);
            this.lblStartReadingPosition.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblStartReadingPosition.Name = "lblStartReadingPosition";
            this.lblStartReadingPosition.Required = true;
            this.lblStartReadingPosition.Size = new System.Drawing.Size(96, 19);
            this.lblStartReadingPosition.TabIndex = 368;
            this.lblStartReadingPosition.Text = "លំដាប់ស្រង់ចាប់ពី";
            // 
            // BillingCycleChangeInstallationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(1132, 735);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BillingCycleChangeInstallationDialog";
            this.Text = "កាត់ដុំស្រង់";
            this.Load += new System.EventHandler(this.SplitBillingCycleDialog_Load);
            this.container.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.containerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).EndInit();
            this.infoPanel.ResumeLayout(false);
            this.infoPanel.PerformLayout();
            this.printingPositionPanel.ResumeLayout(false);
            this.printingPositionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReArrangePrintingPosition)).EndInit();
            this.readingPositionPanel.ResumeLayout(false);
            this.readingPositionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReArrangeReadingPosition)).EndInit();
            this.ResumeLayout(false);

		}

		private Component.Components.ExPanel bottomPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel containerPanel;
        private ExDataGridView dgvInstallation;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewCheckBoxColumn _colCheckBox;
        private DataGridViewTextBoxColumn colShort_InstallationNo;
        private DataGridViewTextBoxColumn colCustomer;
        private DataGridViewTextBoxColumn colReadingPosition;
        private DataGridViewTextBoxColumn colPrintingPosition;
        private DataGridViewTextBoxColumn colCustomerType;
        private DataGridViewTextBoxColumn colInstallationType;
        private DataGridViewTextBoxColumn colTransformer;
        private DataGridViewTextBoxColumn colFeeder;
        private DataGridViewTextBoxColumn colMeter;
        private DataGridViewTextBoxColumn colBoxCode;
        private DataGridViewTextImageColumn colStatus;
        private DataGridViewTextBoxColumn colAddress;
        private Panel infoPanel;
        private ExLabel lblInstallation;
        private ExLabel lblRefNo;
        private TextBox txtRefNo;
        private ExSearchCombo cboBranch;
        private ExLabel lblBranch;
        private Panel printingPositionPanel;
        private TextBox txtStartPrintingPosition;
        private PictureBox btnReArrangePrintingPosition;
        private Panel readingPositionPanel;
        private TextBox txtStartReadingPosition;
        private PictureBox btnReArrangeReadingPosition;
        private ExSearchCombo cboTransformer;
        private ExLabel lblTransformer;
        private TextBox txtNote;
        private ExLabel lblNote;
        private TextBox txtFromBillingCycle;
        private Label lblFromBillingCycle;
        private ExLabel lblStartPrintingPosition;
        private ExSearchCombo cboFeeder;
        private ExSearchCombo cboBillingCycle;
        private ExLabel lblBillingCycle;
        private ExLabel lblFeeder;
        private ExLabel lblStartReadingPosition;
        private TextBox txtTotalInstallation;
        private Label lblTotalInstallation_Short;
        #endregion Windows Form Designer generated code
    }
}
