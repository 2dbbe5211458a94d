using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using System;

namespace Zentalia.DI.Interfaces
{
    partial class Quarter_T02Dialog
    {
        private System.ComponentModel.IContainer components = null;

        private ExButtonLoading btnSave;
        private ExButtonLoading btnChangeLog;
        private ExButtonLoading btnClose;
        private ExLabel lblNote;
        private ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtNote;
        private ExLabel lblReportRun;
        private ExSearchCombo cboReportRun;
        private ExLabel lblGeneratorFacility;
        private ExSearchCombo cboGeneratorFacility;
        private ExLabel lblMonth;
        private ExLabel lblAuxiliaryUse;
        private System.Windows.Forms.ComboBox cboMonth;
        private ExLabel lblGeneration;
        private ExLabel lblLubConsumption;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.LinkLabel lblRemove;
        private System.Windows.Forms.LinkLabel lblAdd;
        private ExLabel lblFuel;
        private ExDataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowNo_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFuelType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFuelConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFuelTypeId;
        private TextBoxSymbol txtLubConsumption;
        private TextBoxSymbol txtAuxiliaryUse;
        private TextBoxSymbol txtGeneration;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new Component.ExButtonLoading();
            this.btnChangeLog = new Component.ExButtonLoading();
            this.btnClose = new Component.ExButtonLoading();
            this.lblNote = new Component.ExLabel();
            this.exPanel = new Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cboReportRun = new Component.ExSearchCombo();
            this.lblReportRun = new Component.ExLabel();
            this.lblGeneratorFacility = new Component.ExLabel();
            this.cboGeneratorFacility = new Component.ExSearchCombo();
            this.lblMonth = new Component.ExLabel();
            this.lblAuxiliaryUse = new Component.ExLabel();
            this.cboMonth = new System.Windows.Forms.ComboBox();
            this.lblGeneration = new Component.ExLabel();
            this.lblLubConsumption = new Component.ExLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRemove = new System.Windows.Forms.LinkLabel();
            this.lblAdd = new System.Windows.Forms.LinkLabel();
            this.lblFuel = new Component.ExLabel();
            this.dgv = new Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRowNo_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuelConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuelTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtLubConsumption = new Zentalia.Component.TextBoxSymbol();
            this.txtGeneration = new Zentalia.Component.TextBoxSymbol();
            this.txtAuxiliaryUse = new Zentalia.Component.TextBoxSymbol();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtAuxiliaryUse);
            this.container.Controls.Add(this.txtGeneration);
            this.container.Controls.Add(this.txtLubConsumption);
            this.container.Controls.Add(this.flowLayoutPanel4);
            this.container.Controls.Add(this.lblFuel);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.lblLubConsumption);
            this.container.Controls.Add(this.lblGeneration);
            this.container.Controls.Add(this.cboMonth);
            this.container.Controls.Add(this.lblMonth);
            this.container.Controls.Add(this.lblGeneratorFacility);
            this.container.Controls.Add(this.cboGeneratorFacility);
            this.container.Controls.Add(this.lblReportRun);
            this.container.Controls.Add(this.cboReportRun);
            this.container.Controls.Add(this.lblAuxiliaryUse);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new System.Drawing.Size(760, 479);
            this.container.Text = "container";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(437, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Center;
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
            this.btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Center;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ​ប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(541, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Center;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(20, 123);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(41, 19);
            this.lblNote.TabIndex = 20;
            this.lblNote.Text = "ចំណាំ";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(758, 36);
            this.exPanel.TabIndex = 8;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(140, 120);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(596, 60);
            this.txtNote.TabIndex = 6;
            // 
            // cboReportRun
            // 
            this.cboReportRun.Choose = "";
            this.cboReportRun.CustomSearchForm = null;
            this.cboReportRun.DataSourceFn = null;
            this.cboReportRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportRun.ExtDataSourceFn = null;
            this.cboReportRun.ExtSearchParamFn = null;
            this.cboReportRun.FormattingEnabled = true;
            this.cboReportRun.IsGirdViewColumn = false;
            this.cboReportRun.LoadAll = true;
            this.cboReportRun.Location = new System.Drawing.Point(140, 27);
            this.cboReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.cboReportRun.Name = "cboReportRun";
            this.cboReportRun.SearchParamFn = null;
            this.cboReportRun.SelectedItems = null;
            this.cboReportRun.SelectedObject = null;
            this.cboReportRun.ShowAll = false;
            this.cboReportRun.Size = new System.Drawing.Size(200, 27);
            this.cboReportRun.TabIndex = 0;
            this.cboReportRun.TextAll = "";
            // 
            // lblReportRun
            // 
            this.lblReportRun.AutoSize = true;
            this.lblReportRun.BackColor = System.Drawing.Color.Transparent;
            this.lblReportRun.Location = new System.Drawing.Point(20, 31);
            this.lblReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.lblReportRun.Name = "lblReportRun";
            this.lblReportRun.Required = true;
            this.lblReportRun.Size = new System.Drawing.Size(73, 19);
            this.lblReportRun.TabIndex = 35;
            this.lblReportRun.Text = "របាយការណ៍";
            // 
            // lblGeneratorFacility
            // 
            this.lblGeneratorFacility.AutoSize = true;
            this.lblGeneratorFacility.BackColor = System.Drawing.Color.Transparent;
            this.lblGeneratorFacility.Location = new System.Drawing.Point(20, 62);
            this.lblGeneratorFacility.Margin = new System.Windows.Forms.Padding(2);
            this.lblGeneratorFacility.Name = "lblGeneratorFacility";
            this.lblGeneratorFacility.Required = true;
            this.lblGeneratorFacility.Size = new System.Drawing.Size(92, 19);
            this.lblGeneratorFacility.TabIndex = 37;
            this.lblGeneratorFacility.Text = "មធ្យោបាយផលិត";
            // 
            // cboGeneratorFacility
            // 
            this.cboGeneratorFacility.Choose = "";
            this.cboGeneratorFacility.CustomSearchForm = null;
            this.cboGeneratorFacility.DataSourceFn = null;
            this.cboGeneratorFacility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGeneratorFacility.ExtDataSourceFn = null;
            this.cboGeneratorFacility.ExtSearchParamFn = null;
            this.cboGeneratorFacility.FormattingEnabled = true;
            this.cboGeneratorFacility.IsGirdViewColumn = false;
            this.cboGeneratorFacility.LoadAll = true;
            this.cboGeneratorFacility.Location = new System.Drawing.Point(140, 58);
            this.cboGeneratorFacility.Margin = new System.Windows.Forms.Padding(2);
            this.cboGeneratorFacility.Name = "cboGeneratorFacility";
            this.cboGeneratorFacility.SearchParamFn = null;
            this.cboGeneratorFacility.SelectedItems = null;
            this.cboGeneratorFacility.SelectedObject = null;
            this.cboGeneratorFacility.ShowAll = false;
            this.cboGeneratorFacility.Size = new System.Drawing.Size(200, 27);
            this.cboGeneratorFacility.TabIndex = 1;
            this.cboGeneratorFacility.TextAll = "";
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblMonth.Location = new System.Drawing.Point(20, 93);
            this.lblMonth.Margin = new System.Windows.Forms.Padding(2);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Required = true;
            this.lblMonth.Size = new System.Drawing.Size(24, 19);
            this.lblMonth.TabIndex = 44;
            this.lblMonth.Text = "ខែ";
            // 
            // lblAuxiliaryUse
            // 
            this.lblAuxiliaryUse.AutoSize = true;
            this.lblAuxiliaryUse.Location = new System.Drawing.Point(397, 62);
            this.lblAuxiliaryUse.Margin = new System.Windows.Forms.Padding(2);
            this.lblAuxiliaryUse.Name = "lblAuxiliaryUse";
            this.lblAuxiliaryUse.Required = true;
            this.lblAuxiliaryUse.Size = new System.Drawing.Size(136, 19);
            this.lblAuxiliaryUse.TabIndex = 30;
            this.lblAuxiliaryUse.Text = "ថាមពលប្រើក្នុងរោងម៉ាស៊ីន";
            // 
            // cboMonth
            // 
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(140, 89);
            this.cboMonth.Margin = new System.Windows.Forms.Padding(2);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(200, 27);
            this.cboMonth.TabIndex = 2;
            // 
            // lblGeneration
            // 
            this.lblGeneration.AutoSize = true;
            this.lblGeneration.Location = new System.Drawing.Point(397, 31);
            this.lblGeneration.Margin = new System.Windows.Forms.Padding(2);
            this.lblGeneration.Name = "lblGeneration";
            this.lblGeneration.Required = true;
            this.lblGeneration.Size = new System.Drawing.Size(80, 19);
            this.lblGeneration.TabIndex = 47;
            this.lblGeneration.Text = "ថាមពលផលិត";
            // 
            // lblLubConsumption
            // 
            this.lblLubConsumption.AutoSize = true;
            this.lblLubConsumption.Location = new System.Drawing.Point(397, 93);
            this.lblLubConsumption.Margin = new System.Windows.Forms.Padding(2);
            this.lblLubConsumption.Name = "lblLubConsumption";
            this.lblLubConsumption.Required = true;
            this.lblLubConsumption.Size = new System.Drawing.Size(101, 19);
            this.lblLubConsumption.TabIndex = 53;
            this.lblLubConsumption.Text = "បរិមាណប្រេងរំអិល";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblRemove);
            this.flowLayoutPanel4.Controls.Add(this.lblAdd);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(602, 185);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(134, 19);
            this.flowLayoutPanel4.TabIndex = 134;
            this.flowLayoutPanel4.Visible = false;
            // 
            // lblRemove
            // 
            this.lblRemove.AutoSize = true;
            this.lblRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblRemove.Location = new System.Drawing.Point(102, 0);
            this.lblRemove.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblRemove.Name = "lblRemove";
            this.lblRemove.Size = new System.Drawing.Size(29, 19);
            this.lblRemove.TabIndex = 1;
            this.lblRemove.TabStop = true;
            this.lblRemove.Text = "លុប";
            // 
            // lblAdd
            // 
            this.lblAdd.AutoSize = true;
            this.lblAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblAdd.Location = new System.Drawing.Point(65, 0);
            this.lblAdd.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(37, 19);
            this.lblAdd.TabIndex = 0;
            this.lblAdd.TabStop = true;
            this.lblAdd.Text = "បន្ថែម";
            // 
            // lblFuel
            // 
            this.lblFuel.AutoSize = true;
            this.lblFuel.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFuel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblFuel.Location = new System.Drawing.Point(20, 185);
            this.lblFuel.Name = "lblFuel";
            this.lblFuel.Required = false;
            this.lblFuel.Size = new System.Drawing.Size(73, 19);
            this.lblFuel.TabIndex = 133;
            this.lblFuel.Text = "ប្រេងឥន្ធនៈ";
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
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
            this.colRowNo_,
            this.colFuelType,
            this.colFuelConsumption,
            this.colNote,
            this.colFuelTypeId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(24, 207);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(712, 212);
            this.dgv.TabIndex = 7;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colRowNo_
            // 
            this.colRowNo_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRowNo_.HeaderText = "";
            this.colRowNo_.MinimumWidth = 25;
            this.colRowNo_.Name = "colRowNo_";
            this.colRowNo_.ReadOnly = true;
            this.colRowNo_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRowNo_.Width = 25;
            // 
            // colFuelType
            // 
            this.colFuelType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFuelType.HeaderText = "FuelType";
            this.colFuelType.MinimumWidth = 150;
            this.colFuelType.Name = "colFuelType";
            this.colFuelType.ReadOnly = true;
            this.colFuelType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFuelType.Width = 150;
            // 
            // colFuelConsumption
            // 
            this.colFuelConsumption.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFuelConsumption.HeaderText = "FuelConsumption";
            this.colFuelConsumption.MinimumWidth = 150;
            this.colFuelConsumption.Name = "colFuelConsumption";
            this.colFuelConsumption.ReadOnly = true;
            this.colFuelConsumption.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFuelConsumption.Width = 150;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.HeaderText = "Note";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFuelTypeId
            // 
            this.colFuelTypeId.HeaderText = "FuelTypeId";
            this.colFuelTypeId.Name = "colFuelTypeId";
            this.colFuelTypeId.ReadOnly = true;
            this.colFuelTypeId.Visible = false;
            // 
            // txtLubConsumption
            // 
            this.txtLubConsumption.BackColor = System.Drawing.SystemColors.Window;
            this.txtLubConsumption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLubConsumption.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtLubConsumption.Location = new System.Drawing.Point(536, 88);
            this.txtLubConsumption.Margin = new System.Windows.Forms.Padding(2);
            this.txtLubConsumption.Name = "txtLubConsumption";
            this.txtLubConsumption.NegativeColor = System.Drawing.Color.Red;
            this.txtLubConsumption.ReadOnly = false;
            this.txtLubConsumption.Size = new System.Drawing.Size(200, 28);
            this.txtLubConsumption.Symbol = "លីត្រ";
            this.txtLubConsumption.SymbolFont = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLubConsumption.TabIndex = 5;
            this.txtLubConsumption.UseNegativeColor = false;
            // 
            // txtGeneration
            // 
            this.txtGeneration.BackColor = System.Drawing.SystemColors.Window;
            this.txtGeneration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGeneration.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtGeneration.Location = new System.Drawing.Point(536, 26);
            this.txtGeneration.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.txtGeneration.Name = "txtGeneration";
            this.txtGeneration.NegativeColor = System.Drawing.Color.Red;
            this.txtGeneration.ReadOnly = false;
            this.txtGeneration.Size = new System.Drawing.Size(200, 28);
            this.txtGeneration.Symbol = "kWh";
            this.txtGeneration.SymbolFont = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGeneration.TabIndex = 3;
            this.txtGeneration.UseNegativeColor = false;
            // 
            // txtAuxiliaryUse
            // 
            this.txtAuxiliaryUse.BackColor = System.Drawing.SystemColors.Window;
            this.txtAuxiliaryUse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxiliaryUse.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtAuxiliaryUse.Location = new System.Drawing.Point(536, 57);
            this.txtAuxiliaryUse.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.txtAuxiliaryUse.Name = "txtAuxiliaryUse";
            this.txtAuxiliaryUse.NegativeColor = System.Drawing.Color.Red;
            this.txtAuxiliaryUse.ReadOnly = false;
            this.txtAuxiliaryUse.Size = new System.Drawing.Size(200, 28);
            this.txtAuxiliaryUse.Symbol = "kWh";
            this.txtAuxiliaryUse.SymbolFont = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuxiliaryUse.TabIndex = 4;
            this.txtAuxiliaryUse.UseNegativeColor = false;
            // 
            // Quarter_T02Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "Quarter_T02Dialog";
            this.Text = "ម៉ាស៊ីនភ្លើង";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
