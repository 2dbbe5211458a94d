namespace Zentalia.Billing.Interfaces
{
    partial class TariffDialog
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPageTariff = new System.Windows.Forms.TabPage();
            this.cboCurrency = new Zentalia.Component.ExSearchCombo();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.colEffective_ = new Zentalia.Component.TreeGridColumn();
            this.colDetailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPower_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectiveToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboMeterClass = new System.Windows.Forms.ComboBox();
            this.lblTariffCalculation = new Zentalia.Component.ExLabel();
            this.cboTariffCalculation = new System.Windows.Forms.ComboBox();
            this.lblCurrency = new Zentalia.Component.ExLabel();
            this.chkIsProrate = new System.Windows.Forms.CheckBox();
            this.lblReactiveRate = new Zentalia.Component.ExLabel();
            this.lblMeterClass = new Zentalia.Component.ExLabel();
            this.txtReactiveRate = new System.Windows.Forms.TextBox();
            this.flpTariff = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove_1 = new System.Windows.Forms.LinkLabel();
            this.btnEdit_1 = new System.Windows.Forms.LinkLabel();
            this.btnAdd_1 = new System.Windows.Forms.LinkLabel();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.lblShowToDate = new Zentalia.Component.ExLabel();
            this.lblShowFromDate = new Zentalia.Component.ExLabel();
            this.dtpEffectiveTo = new System.Windows.Forms.DateTimePicker();
            this.dtpEffectiveFrom = new System.Windows.Forms.DateTimePicker();
            this.lblCustomerClass = new Zentalia.Component.ExLabel();
            this.lblNote_1 = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cboCustomerClass = new Zentalia.Component.ExSearchCombo();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new Zentalia.Component.ExLabel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new Zentalia.Component.ExLabel();
            this.lblTariffDetail = new Zentalia.Component.ExLabel();
            this.tabPageMinimumCharge = new System.Windows.Forms.TabPage();
            this.dgvMinimumCharge = new Zentalia.Component.ExDataGridView();
            this.panel = new System.Windows.Forms.Panel();
            this.flpMinimumCharged = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove_2 = new Zentalia.Component.ExButtonLoading();
            this.btnEdit_2 = new Zentalia.Component.ExButtonLoading();
            this.btnAdd_2 = new Zentalia.Component.ExButtonLoading();
            this.tabPageTariffExtraCharge = new System.Windows.Forms.TabPage();
            this.dgvExtraCharged = new Zentalia.Component.ExDataGridView();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectiveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectiveFromDate1_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectiveToDate1_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParamTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChargeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParamTariff_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChargeType_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtraChargeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountItemId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TariffId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.flpExtraCharge = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new Zentalia.Component.ExButtonLoading();
            this.btnUpdate = new Zentalia.Component.ExButtonLoading();
            this.btnAdd = new Zentalia.Component.ExButtonLoading();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.colTariffId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectiveDate_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectiveFrom_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectiveTo_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParamTariff_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPageTariff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flpTariff.SuspendLayout();
            this.tabPageMinimumCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinimumCharge)).BeginInit();
            this.panel.SuspendLayout();
            this.flpMinimumCharged.SuspendLayout();
            this.tabPageTariffExtraCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExtraCharged)).BeginInit();
            this.graPanel1.SuspendLayout();
            this.flpExtraCharge.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabMain);
            this.container.Controls.Add(this.exPanel);
            this.container.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.tabMain.Controls.Add(this.tabPageTariff);
            this.tabMain.Controls.Add(this.tabPageMinimumCharge);
            this.tabMain.Controls.Add(this.tabPageTariffExtraCharge);
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Drawing.Point(8, 3);
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(922, 562);
            this.tabMain.TabIndex = 0;
            // 
            // tabPageTariff
            // 
            this.tabPageTariff.Controls.Add(this.cboCurrency);
            this.tabPageTariff.Controls.Add(this.dgv);
            this.tabPageTariff.Controls.Add(this.cboMeterClass);
            this.tabPageTariff.Controls.Add(this.lblTariffCalculation);
            this.tabPageTariff.Controls.Add(this.cboTariffCalculation);
            this.tabPageTariff.Controls.Add(this.lblCurrency);
            this.tabPageTariff.Controls.Add(this.chkIsProrate);
            this.tabPageTariff.Controls.Add(this.lblReactiveRate);
            this.tabPageTariff.Controls.Add(this.lblMeterClass);
            this.tabPageTariff.Controls.Add(this.txtReactiveRate);
            this.tabPageTariff.Controls.Add(this.flpTariff);
            this.tabPageTariff.Controls.Add(this.lblCompany);
            this.tabPageTariff.Controls.Add(this.cboCompany);
            this.tabPageTariff.Controls.Add(this.lblShowToDate);
            this.tabPageTariff.Controls.Add(this.lblShowFromDate);
            this.tabPageTariff.Controls.Add(this.dtpEffectiveTo);
            this.tabPageTariff.Controls.Add(this.dtpEffectiveFrom);
            this.tabPageTariff.Controls.Add(this.lblCustomerClass);
            this.tabPageTariff.Controls.Add(this.lblNote_1);
            this.tabPageTariff.Controls.Add(this.txtNote);
            this.tabPageTariff.Controls.Add(this.cboCustomerClass);
            this.tabPageTariff.Controls.Add(this.txtName);
            this.tabPageTariff.Controls.Add(this.lblName);
            this.tabPageTariff.Controls.Add(this.txtCode);
            this.tabPageTariff.Controls.Add(this.lblCode);
            this.tabPageTariff.Controls.Add(this.lblTariffDetail);
            this.tabPageTariff.Location = new System.Drawing.Point(4, 28);
            this.tabPageTariff.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageTariff.Name = "tabPageTariff";
            this.tabPageTariff.Size = new System.Drawing.Size(914, 530);
            this.tabPageTariff.TabIndex = 0;
            this.tabPageTariff.Text = "តារាងតម្លៃ";
            this.tabPageTariff.UseVisualStyleBackColor = true;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Choose = "";
            this.cboCurrency.CustomSearchForm = null;
            this.cboCurrency.DataSourceFn = null;
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.IsGirdViewColumn = false;
            this.cboCurrency.LoadAll = true;
            this.cboCurrency.Location = new System.Drawing.Point(692, 43);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.SearchParamFn = null;
            this.cboCurrency.SelectedItems = null;
            this.cboCurrency.SelectedObject = null;
            this.cboCurrency.ShowAll = false;
            this.cboCurrency.Size = new System.Drawing.Size(200, 27);
            this.cboCurrency.TabIndex = 6;
            this.cboCurrency.TextAll = "";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEffective_,
            this.colDetailId,
            this.colPower_1,
            this.colRate_1,
            this.colAccountItem_2,
            this.colNote_2,
            this.colEffectiveToDate});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(0, 271);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(914, 259);
            this.dgv.TabIndex = 13;
            // 
            // colEffective_
            // 
            this.colEffective_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colEffective_.DefaultNodeImage = null;
            this.colEffective_.HeaderText = "ថ្ងៃប្រសិទ្ធភាពនៃតារាងតម្លៃ";
            this.colEffective_.MinimumWidth = 100;
            this.colEffective_.Name = "colEffective_";
            this.colEffective_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEffective_.Width = 137;
            // 
            // colDetailId
            // 
            this.colDetailId.HeaderText = "";
            this.colDetailId.Name = "colDetailId";
            this.colDetailId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetailId.Visible = false;
            // 
            // colPower_1
            // 
            this.colPower_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPower_1.HeaderText = "";
            this.colPower_1.MinimumWidth = 100;
            this.colPower_1.Name = "colPower_1";
            this.colPower_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRate_1
            // 
            this.colRate_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colRate_1.HeaderText = "";
            this.colRate_1.MinimumWidth = 50;
            this.colRate_1.Name = "colRate_1";
            this.colRate_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRate_1.Width = 50;
            // 
            // colAccountItem_2
            // 
            this.colAccountItem_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAccountItem_2.HeaderText = "";
            this.colAccountItem_2.MinimumWidth = 100;
            this.colAccountItem_2.Name = "colAccountItem_2";
            this.colAccountItem_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote_2
            // 
            this.colNote_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_2.FillWeight = 60F;
            this.colNote_2.HeaderText = "";
            this.colNote_2.Name = "colNote_2";
            this.colNote_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEffectiveToDate
            // 
            this.colEffectiveToDate.HeaderText = "";
            this.colEffectiveToDate.Name = "colEffectiveToDate";
            this.colEffectiveToDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEffectiveToDate.Visible = false;
            // 
            // cboMeterClass
            // 
            this.cboMeterClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterClass.FormattingEnabled = true;
            this.cboMeterClass.Location = new System.Drawing.Point(692, 105);
            this.cboMeterClass.Name = "cboMeterClass";
            this.cboMeterClass.Size = new System.Drawing.Size(200, 27);
            this.cboMeterClass.TabIndex = 8;
            // 
            // lblTariffCalculation
            // 
            this.lblTariffCalculation.AutoSize = true;
            this.lblTariffCalculation.Location = new System.Drawing.Point(531, 78);
            this.lblTariffCalculation.Margin = new System.Windows.Forms.Padding(2);
            this.lblTariffCalculation.Name = "lblTariffCalculation";
            this.lblTariffCalculation.Required = true;
            this.lblTariffCalculation.Size = new System.Drawing.Size(65, 19);
            this.lblTariffCalculation.TabIndex = 43;
            this.lblTariffCalculation.Text = "ការគណនា";
            // 
            // cboTariffCalculation
            // 
            this.cboTariffCalculation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTariffCalculation.FormattingEnabled = true;
            this.cboTariffCalculation.Location = new System.Drawing.Point(692, 74);
            this.cboTariffCalculation.Name = "cboTariffCalculation";
            this.cboTariffCalculation.Size = new System.Drawing.Size(200, 27);
            this.cboTariffCalculation.TabIndex = 7;
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(531, 47);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(2);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Required = true;
            this.lblCurrency.Size = new System.Drawing.Size(61, 19);
            this.lblCurrency.TabIndex = 38;
            this.lblCurrency.Text = "រូបិយបណ្ណ";
            // 
            // chkIsProrate
            // 
            this.chkIsProrate.AutoSize = true;
            this.chkIsProrate.Location = new System.Drawing.Point(148, 236);
            this.chkIsProrate.Margin = new System.Windows.Forms.Padding(2);
            this.chkIsProrate.Name = "chkIsProrate";
            this.chkIsProrate.Size = new System.Drawing.Size(64, 23);
            this.chkIsProrate.TabIndex = 11;
            this.chkIsProrate.Text = "Prorate";
            this.chkIsProrate.UseVisualStyleBackColor = true;
            this.chkIsProrate.Visible = false;
            // 
            // lblReactiveRate
            // 
            this.lblReactiveRate.AutoSize = true;
            this.lblReactiveRate.Location = new System.Drawing.Point(531, 140);
            this.lblReactiveRate.Margin = new System.Windows.Forms.Padding(2);
            this.lblReactiveRate.Name = "lblReactiveRate";
            this.lblReactiveRate.Required = true;
            this.lblReactiveRate.Size = new System.Drawing.Size(76, 19);
            this.lblReactiveRate.TabIndex = 128;
            this.lblReactiveRate.Text = "អត្រារ៉េអាក់ទីវ";
            // 
            // lblMeterClass
            // 
            this.lblMeterClass.AutoSize = true;
            this.lblMeterClass.Location = new System.Drawing.Point(531, 109);
            this.lblMeterClass.Margin = new System.Windows.Forms.Padding(2);
            this.lblMeterClass.Name = "lblMeterClass";
            this.lblMeterClass.Required = true;
            this.lblMeterClass.Size = new System.Drawing.Size(68, 19);
            this.lblMeterClass.TabIndex = 127;
            this.lblMeterClass.Text = "ថ្នាក់នាឡិកា";
            // 
            // txtReactiveRate
            // 
            this.txtReactiveRate.Location = new System.Drawing.Point(692, 136);
            this.txtReactiveRate.Margin = new System.Windows.Forms.Padding(2);
            this.txtReactiveRate.Name = "txtReactiveRate";
            this.txtReactiveRate.Size = new System.Drawing.Size(200, 27);
            this.txtReactiveRate.TabIndex = 9;
            this.txtReactiveRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // flpTariff
            // 
            this.flpTariff.AutoSize = true;
            this.flpTariff.Controls.Add(this.btnRemove_1);
            this.flpTariff.Controls.Add(this.btnEdit_1);
            this.flpTariff.Controls.Add(this.btnAdd_1);
            this.flpTariff.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpTariff.Location = new System.Drawing.Point(710, 246);
            this.flpTariff.Margin = new System.Windows.Forms.Padding(0);
            this.flpTariff.Name = "flpTariff";
            this.flpTariff.Size = new System.Drawing.Size(200, 23);
            this.flpTariff.TabIndex = 12;
            // 
            // btnRemove_1
            // 
            this.btnRemove_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove_1.AutoSize = true;
            this.btnRemove_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove_1.Location = new System.Drawing.Point(171, 2);
            this.btnRemove_1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnRemove_1.Name = "btnRemove_1";
            this.btnRemove_1.Size = new System.Drawing.Size(29, 19);
            this.btnRemove_1.TabIndex = 2;
            this.btnRemove_1.TabStop = true;
            this.btnRemove_1.Text = "លុប";
            this.btnRemove_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_1_LinkClicked);
            // 
            // btnEdit_1
            // 
            this.btnEdit_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit_1.AutoSize = true;
            this.btnEdit_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnEdit_1.Location = new System.Drawing.Point(134, 2);
            this.btnEdit_1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnEdit_1.Name = "btnEdit_1";
            this.btnEdit_1.Size = new System.Drawing.Size(37, 19);
            this.btnEdit_1.TabIndex = 1;
            this.btnEdit_1.TabStop = true;
            this.btnEdit_1.Text = "កែប្រែ";
            this.btnEdit_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnEdit_1_LinkClicked);
            // 
            // btnAdd_1
            // 
            this.btnAdd_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd_1.AutoSize = true;
            this.btnAdd_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd_1.Location = new System.Drawing.Point(97, 2);
            this.btnAdd_1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnAdd_1.Name = "btnAdd_1";
            this.btnAdd_1.Size = new System.Drawing.Size(37, 19);
            this.btnAdd_1.TabIndex = 0;
            this.btnAdd_1.TabStop = true;
            this.btnAdd_1.Text = "បន្ថែម";
            this.btnAdd_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_1_LinkClicked);
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(10, 16);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(2);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = true;
            this.lblCompany.Size = new System.Drawing.Size(52, 19);
            this.lblCompany.TabIndex = 123;
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            // 
            // cboCompany
            // 
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(148, 12);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.ShowAll = false;
            this.cboCompany.Size = new System.Drawing.Size(200, 27);
            this.cboCompany.TabIndex = 0;
            this.cboCompany.TextAll = "";
            // 
            // lblShowToDate
            // 
            this.lblShowToDate.AutoSize = true;
            this.lblShowToDate.Location = new System.Drawing.Point(10, 140);
            this.lblShowToDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblShowToDate.Name = "lblShowToDate";
            this.lblShowToDate.Required = false;
            this.lblShowToDate.Size = new System.Drawing.Size(64, 19);
            this.lblShowToDate.TabIndex = 121;
            this.lblShowToDate.Text = "បង្ហាញដល់";
            // 
            // lblShowFromDate
            // 
            this.lblShowFromDate.AutoSize = true;
            this.lblShowFromDate.Location = new System.Drawing.Point(10, 109);
            this.lblShowFromDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblShowFromDate.Name = "lblShowFromDate";
            this.lblShowFromDate.Required = false;
            this.lblShowFromDate.Size = new System.Drawing.Size(72, 19);
            this.lblShowFromDate.TabIndex = 120;
            this.lblShowFromDate.Text = "បង្ហាញចាប់ពី";
            // 
            // dtpEffectiveTo
            // 
            this.dtpEffectiveTo.Checked = false;
            this.dtpEffectiveTo.CustomFormat = "dd-MM-yyyy";
            this.dtpEffectiveTo.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEffectiveTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEffectiveTo.Location = new System.Drawing.Point(148, 136);
            this.dtpEffectiveTo.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEffectiveTo.Name = "dtpEffectiveTo";
            this.dtpEffectiveTo.Size = new System.Drawing.Size(200, 27);
            this.dtpEffectiveTo.TabIndex = 4;
            // 
            // dtpEffectiveFrom
            // 
            this.dtpEffectiveFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpEffectiveFrom.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEffectiveFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEffectiveFrom.Location = new System.Drawing.Point(148, 105);
            this.dtpEffectiveFrom.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEffectiveFrom.Name = "dtpEffectiveFrom";
            this.dtpEffectiveFrom.Size = new System.Drawing.Size(200, 27);
            this.dtpEffectiveFrom.TabIndex = 3;
            // 
            // lblCustomerClass
            // 
            this.lblCustomerClass.AutoSize = true;
            this.lblCustomerClass.Location = new System.Drawing.Point(531, 16);
            this.lblCustomerClass.Margin = new System.Windows.Forms.Padding(2);
            this.lblCustomerClass.Name = "lblCustomerClass";
            this.lblCustomerClass.Required = true;
            this.lblCustomerClass.Size = new System.Drawing.Size(72, 19);
            this.lblCustomerClass.TabIndex = 58;
            this.lblCustomerClass.Text = "ថ្នាក់អតិថិជន";
            // 
            // lblNote_1
            // 
            this.lblNote_1.AutoSize = true;
            this.lblNote_1.Location = new System.Drawing.Point(10, 170);
            this.lblNote_1.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote_1.Name = "lblNote_1";
            this.lblNote_1.Required = false;
            this.lblNote_1.Size = new System.Drawing.Size(57, 19);
            this.lblNote_1.TabIndex = 53;
            this.lblNote_1.Text = "កត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(148, 167);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(744, 65);
            this.txtNote.TabIndex = 10;
            // 
            // cboCustomerClass
            // 
            this.cboCustomerClass.Choose = "";
            this.cboCustomerClass.CustomSearchForm = null;
            this.cboCustomerClass.DataSourceFn = null;
            this.cboCustomerClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerClass.FormattingEnabled = true;
            this.cboCustomerClass.IsGirdViewColumn = false;
            this.cboCustomerClass.LoadAll = true;
            this.cboCustomerClass.Location = new System.Drawing.Point(692, 12);
            this.cboCustomerClass.Name = "cboCustomerClass";
            this.cboCustomerClass.SearchParamFn = null;
            this.cboCustomerClass.SelectedItems = null;
            this.cboCustomerClass.SelectedObject = null;
            this.cboCustomerClass.ShowAll = false;
            this.cboCustomerClass.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerClass.TabIndex = 5;
            this.cboCustomerClass.TextAll = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(148, 74);
            this.txtName.Margin = new System.Windows.Forms.Padding(2);
            this.txtName.MaxLength = 300;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 27);
            this.txtName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 78);
            this.lblName.Margin = new System.Windows.Forms.Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new System.Drawing.Size(43, 19);
            this.lblName.TabIndex = 36;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(148, 43);
            this.txtCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtCode.MaxLength = 200;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 27);
            this.txtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(10, 47);
            this.lblCode.Margin = new System.Windows.Forms.Padding(2);
            this.lblCode.Name = "lblCode";
            this.lblCode.Required = true;
            this.lblCode.Size = new System.Drawing.Size(52, 19);
            this.lblCode.TabIndex = 34;
            this.lblCode.Text = "លេខកូដ";
            // 
            // lblTariffDetail
            // 
            this.lblTariffDetail.AutoSize = true;
            this.lblTariffDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTariffDetail.Location = new System.Drawing.Point(1, 248);
            this.lblTariffDetail.Margin = new System.Windows.Forms.Padding(2);
            this.lblTariffDetail.Name = "lblTariffDetail";
            this.lblTariffDetail.Required = true;
            this.lblTariffDetail.Size = new System.Drawing.Size(66, 19);
            this.lblTariffDetail.TabIndex = 31;
            this.lblTariffDetail.Text = "តារាងតម្លៃ";
            // 
            // tabPageMinimumCharge
            // 
            this.tabPageMinimumCharge.Controls.Add(this.dgvMinimumCharge);
            this.tabPageMinimumCharge.Controls.Add(this.panel);
            this.tabPageMinimumCharge.Location = new System.Drawing.Point(4, 28);
            this.tabPageMinimumCharge.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageMinimumCharge.Name = "tabPageMinimumCharge";
            this.tabPageMinimumCharge.Size = new System.Drawing.Size(914, 530);
            this.tabPageMinimumCharge.TabIndex = 1;
            this.tabPageMinimumCharge.Text = "គិតប្រាក់អប្បរមា";
            this.tabPageMinimumCharge.UseVisualStyleBackColor = true;
            // 
            // dgvMinimumCharge
            // 
            this.dgvMinimumCharge.AllowEnterToNextCell = false;
            this.dgvMinimumCharge.AllowRowNotFound = false;
            this.dgvMinimumCharge.AllowRowNumber = false;
            this.dgvMinimumCharge.AllowUserToAddRows = false;
            this.dgvMinimumCharge.AllowUserToDeleteRows = false;
            this.dgvMinimumCharge.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMinimumCharge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMinimumCharge.BackgroundColor = System.Drawing.Color.White;
            this.dgvMinimumCharge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMinimumCharge.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvMinimumCharge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMinimumCharge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTariffId,
            this.colId,
            this.colAccountItem_10,
            this.colEffectiveDate_1,
            this.colEffectiveFrom_,
            this.colEffectiveTo_,
            this.colParamTariff_1,
            this.colUsage,
            this.colValue});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMinimumCharge.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMinimumCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMinimumCharge.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMinimumCharge.EnableHeadersVisualStyles = false;
            this.dgvMinimumCharge.Executing = false;
            this.dgvMinimumCharge.Location = new System.Drawing.Point(0, 35);
            this.dgvMinimumCharge.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.dgvMinimumCharge.MultiSelect = false;
            this.dgvMinimumCharge.Name = "dgvMinimumCharge";
            this.dgvMinimumCharge.Paging = null;
            this.dgvMinimumCharge.ReadOnly = true;
            this.dgvMinimumCharge.RowHeadersVisible = false;
            this.dgvMinimumCharge.RowTemplate.Height = 28;
            this.dgvMinimumCharge.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMinimumCharge.Size = new System.Drawing.Size(914, 495);
            this.dgvMinimumCharge.TabIndex = 1;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.flpMinimumCharged);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(914, 35);
            this.panel.TabIndex = 0;
            // 
            // flpMinimumCharged
            // 
            this.flpMinimumCharged.Controls.Add(this.btnRemove_2);
            this.flpMinimumCharged.Controls.Add(this.btnEdit_2);
            this.flpMinimumCharged.Controls.Add(this.btnAdd_2);
            this.flpMinimumCharged.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpMinimumCharged.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpMinimumCharged.Location = new System.Drawing.Point(644, 0);
            this.flpMinimumCharged.Name = "flpMinimumCharged";
            this.flpMinimumCharged.Padding = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.flpMinimumCharged.Size = new System.Drawing.Size(270, 35);
            this.flpMinimumCharged.TabIndex = 0;
            // 
            // btnRemove_2
            // 
            this.btnRemove_2.DefaultImage = null;
            this.btnRemove_2.Executing = false;
            this.btnRemove_2.Location = new System.Drawing.Point(192, 4);
            this.btnRemove_2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRemove_2.Name = "btnRemove_2";
            this.btnRemove_2.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnRemove_2.ShortcutText = "del";
            this.btnRemove_2.Size = new System.Drawing.Size(75, 27);
            this.btnRemove_2.TabIndex = 2;
            this.btnRemove_2.Text = "លុប";
            this.btnRemove_2.UseVisualStyleBackColor = true;
            this.btnRemove_2.Click += new System.EventHandler(this.btnRemove_2_Click);
            // 
            // btnEdit_2
            // 
            this.btnEdit_2.DefaultImage = null;
            this.btnEdit_2.Executing = false;
            this.btnEdit_2.Location = new System.Drawing.Point(115, 4);
            this.btnEdit_2.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.btnEdit_2.Name = "btnEdit_2";
            this.btnEdit_2.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnEdit_2.ShortcutText = "O";
            this.btnEdit_2.Size = new System.Drawing.Size(75, 27);
            this.btnEdit_2.TabIndex = 1;
            this.btnEdit_2.Text = "កែប្រែ";
            this.btnEdit_2.UseVisualStyleBackColor = true;
            this.btnEdit_2.Click += new System.EventHandler(this.btnEdit_2_Click);
            // 
            // btnAdd_2
            // 
            this.btnAdd_2.DefaultImage = null;
            this.btnAdd_2.Executing = false;
            this.btnAdd_2.Location = new System.Drawing.Point(38, 4);
            this.btnAdd_2.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.btnAdd_2.Name = "btnAdd_2";
            this.btnAdd_2.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnAdd_2.ShortcutText = "N";
            this.btnAdd_2.Size = new System.Drawing.Size(75, 27);
            this.btnAdd_2.TabIndex = 0;
            this.btnAdd_2.Text = "បន្ថែម";
            this.btnAdd_2.UseVisualStyleBackColor = true;
            this.btnAdd_2.Click += new System.EventHandler(this.btnAdd_2_Click);
            // 
            // tabPageTariffExtraCharge
            // 
            this.tabPageTariffExtraCharge.Controls.Add(this.dgvExtraCharged);
            this.tabPageTariffExtraCharge.Controls.Add(this.graPanel1);
            this.tabPageTariffExtraCharge.Location = new System.Drawing.Point(4, 28);
            this.tabPageTariffExtraCharge.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageTariffExtraCharge.Name = "tabPageTariffExtraCharge";
            this.tabPageTariffExtraCharge.Size = new System.Drawing.Size(914, 530);
            this.tabPageTariffExtraCharge.TabIndex = 2;
            this.tabPageTariffExtraCharge.Text = "តម្លៃបន្ថែម";
            this.tabPageTariffExtraCharge.UseVisualStyleBackColor = true;
            // 
            // dgvExtraCharged
            // 
            this.dgvExtraCharged.AllowEnterToNextCell = false;
            this.dgvExtraCharged.AllowRowNotFound = false;
            this.dgvExtraCharged.AllowRowNumber = false;
            this.dgvExtraCharged.AllowUserToAddRows = false;
            this.dgvExtraCharged.AllowUserToDeleteRows = false;
            this.dgvExtraCharged.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvExtraCharged.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvExtraCharged.BackgroundColor = System.Drawing.Color.White;
            this.dgvExtraCharged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExtraCharged.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvExtraCharged.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExtraCharged.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemName,
            this.colAccountItem_1,
            this.colNote_1,
            this.colEffectiveDate,
            this.colEffectiveFromDate1_,
            this.colEffectiveToDate1_,
            this.colParamTariff,
            this.colChargeType,
            this.colParamTariff_,
            this.colChargeType_,
            this.colValue_1,
            this.colValue_,
            this.colExtraChargeId,
            this.AccountItemId_1,
            this.TariffId});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExtraCharged.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvExtraCharged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExtraCharged.EnableHeadersVisualStyles = false;
            this.dgvExtraCharged.Executing = false;
            this.dgvExtraCharged.Location = new System.Drawing.Point(0, 35);
            this.dgvExtraCharged.Margin = new System.Windows.Forms.Padding(0);
            this.dgvExtraCharged.MultiSelect = false;
            this.dgvExtraCharged.Name = "dgvExtraCharged";
            this.dgvExtraCharged.Paging = null;
            this.dgvExtraCharged.ReadOnly = true;
            this.dgvExtraCharged.RowHeadersVisible = false;
            this.dgvExtraCharged.RowTemplate.Height = 28;
            this.dgvExtraCharged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExtraCharged.Size = new System.Drawing.Size(914, 495);
            this.dgvExtraCharged.TabIndex = 1;
            // 
            // colItemName
            // 
            this.colItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemName.DataPropertyName = "ItemName";
            this.colItemName.FillWeight = 40F;
            this.colItemName.HeaderText = "ឈ្មោះ";
            this.colItemName.MinimumWidth = 100;
            this.colItemName.Name = "colItemName";
            this.colItemName.ReadOnly = true;
            // 
            // colAccountItem_1
            // 
            this.colAccountItem_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem_1.DataPropertyName = "AccountItem";
            this.colAccountItem_1.FillWeight = 60F;
            this.colAccountItem_1.HeaderText = "គណនី";
            this.colAccountItem_1.Name = "colAccountItem_1";
            this.colAccountItem_1.ReadOnly = true;
            this.colAccountItem_1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote_1
            // 
            this.colNote_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_1.DataPropertyName = "Note";
            this.colNote_1.FillWeight = 40F;
            this.colNote_1.HeaderText = "កំណត់ចំណាំ";
            this.colNote_1.Name = "colNote_1";
            this.colNote_1.ReadOnly = true;
            this.colNote_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEffectiveDate
            // 
            this.colEffectiveDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colEffectiveDate.HeaderText = "ថ្ងៃប្រសិទ្ធភាព";
            this.colEffectiveDate.MinimumWidth = 100;
            this.colEffectiveDate.Name = "colEffectiveDate";
            this.colEffectiveDate.ReadOnly = true;
            this.colEffectiveDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEffectiveFromDate1_
            // 
            this.colEffectiveFromDate1_.DataPropertyName = "EffectiveFromDate";
            this.colEffectiveFromDate1_.HeaderText = "";
            this.colEffectiveFromDate1_.Name = "colEffectiveFromDate1_";
            this.colEffectiveFromDate1_.ReadOnly = true;
            this.colEffectiveFromDate1_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEffectiveFromDate1_.Visible = false;
            // 
            // colEffectiveToDate1_
            // 
            this.colEffectiveToDate1_.DataPropertyName = "EffectiveToDate";
            this.colEffectiveToDate1_.HeaderText = "";
            this.colEffectiveToDate1_.Name = "colEffectiveToDate1_";
            this.colEffectiveToDate1_.ReadOnly = true;
            this.colEffectiveToDate1_.Visible = false;
            // 
            // colParamTariff
            // 
            this.colParamTariff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamTariff.HeaderText = "លក្ខខណ្ណគណនា";
            this.colParamTariff.MinimumWidth = 100;
            this.colParamTariff.Name = "colParamTariff";
            this.colParamTariff.ReadOnly = true;
            this.colParamTariff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colChargeType
            // 
            this.colChargeType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colChargeType.HeaderText = "ប្រភេទការគិតប្រាក់";
            this.colChargeType.MinimumWidth = 100;
            this.colChargeType.Name = "colChargeType";
            this.colChargeType.ReadOnly = true;
            this.colChargeType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChargeType.Width = 103;
            // 
            // colParamTariff_
            // 
            this.colParamTariff_.DataPropertyName = "ParamTariff";
            this.colParamTariff_.HeaderText = "";
            this.colParamTariff_.Name = "colParamTariff_";
            this.colParamTariff_.ReadOnly = true;
            this.colParamTariff_.Visible = false;
            // 
            // colChargeType_
            // 
            this.colChargeType_.DataPropertyName = "ChargeType";
            this.colChargeType_.HeaderText = "";
            this.colChargeType_.Name = "colChargeType_";
            this.colChargeType_.ReadOnly = true;
            this.colChargeType_.Visible = false;
            // 
            // colValue_1
            // 
            this.colValue_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colValue_1.HeaderText = "តម្លៃ";
            this.colValue_1.MinimumWidth = 100;
            this.colValue_1.Name = "colValue_1";
            this.colValue_1.ReadOnly = true;
            this.colValue_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colValue_
            // 
            this.colValue_.DataPropertyName = "Value";
            this.colValue_.HeaderText = "";
            this.colValue_.Name = "colValue_";
            this.colValue_.ReadOnly = true;
            this.colValue_.Visible = false;
            // 
            // colExtraChargeId
            // 
            this.colExtraChargeId.DataPropertyName = "Id";
            this.colExtraChargeId.HeaderText = "Id";
            this.colExtraChargeId.Name = "colExtraChargeId";
            this.colExtraChargeId.ReadOnly = true;
            this.colExtraChargeId.Visible = false;
            // 
            // AccountItemId_1
            // 
            this.AccountItemId_1.DataPropertyName = "AccountItemId";
            this.AccountItemId_1.HeaderText = "AccountItemId";
            this.AccountItemId_1.Name = "AccountItemId_1";
            this.AccountItemId_1.ReadOnly = true;
            this.AccountItemId_1.Visible = false;
            // 
            // TariffId
            // 
            this.TariffId.DataPropertyName = "TariffId";
            this.TariffId.HeaderText = "TariffId";
            this.TariffId.Name = "TariffId";
            this.TariffId.ReadOnly = true;
            this.TariffId.Visible = false;
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.Colors.Add(this.colorWithAlpha2);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flpExtraCharge);
            this.graPanel1.CornerRadius = 20;
            this.graPanel1.Corners = Zentalia.Component.Corners.None;
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(914, 35);
            this.graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Window;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha2.Parent = this.graPanel1;
            // 
            // flpExtraCharge
            // 
            this.flpExtraCharge.Controls.Add(this.btnRemove);
            this.flpExtraCharge.Controls.Add(this.btnUpdate);
            this.flpExtraCharge.Controls.Add(this.btnAdd);
            this.flpExtraCharge.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpExtraCharge.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpExtraCharge.Location = new System.Drawing.Point(644, 0);
            this.flpExtraCharge.Name = "flpExtraCharge";
            this.flpExtraCharge.Padding = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.flpExtraCharge.Size = new System.Drawing.Size(270, 35);
            this.flpExtraCharge.TabIndex = 0;
            // 
            // btnRemove
            // 
            this.btnRemove.DefaultImage = null;
            this.btnRemove.Executing = false;
            this.btnRemove.Location = new System.Drawing.Point(192, 4);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnRemove.ShortcutText = null;
            this.btnRemove.Size = new System.Drawing.Size(75, 27);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "លុប";
            this.btnRemove.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.DefaultImage = null;
            this.btnUpdate.Executing = false;
            this.btnUpdate.Location = new System.Drawing.Point(115, 4);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnUpdate.ShortcutText = null;
            this.btnUpdate.Size = new System.Drawing.Size(75, 27);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "កែប្រែ";
            this.btnUpdate.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.DefaultImage = null;
            this.btnAdd.Executing = false;
            this.btnAdd.Location = new System.Drawing.Point(38, 4);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnAdd.ShortcutText = null;
            this.btnAdd.Size = new System.Drawing.Size(75, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(919, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnClose);
            this.flowLayoutPanel2.Controls.Add(this.btnSave);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(779, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(702, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(598, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 6;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // colTariffId
            // 
            this.colTariffId.DataPropertyName = "TariffId";
            this.colTariffId.HeaderText = "TariffId";
            this.colTariffId.Name = "colTariffId";
            this.colTariffId.ReadOnly = true;
            this.colTariffId.Visible = false;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colAccountItem_10
            // 
            this.colAccountItem_10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem_10.DataPropertyName = "AccountItem";
            this.colAccountItem_10.FillWeight = 60F;
            this.colAccountItem_10.HeaderText = "គណនី";
            this.colAccountItem_10.Name = "colAccountItem_10";
            this.colAccountItem_10.ReadOnly = true;
            this.colAccountItem_10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colEffectiveDate_1
            // 
            this.colEffectiveDate_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEffectiveDate_1.FillWeight = 40F;
            this.colEffectiveDate_1.HeaderText = "ថ្ងៃប្រសិទ្ធភាព";
            this.colEffectiveDate_1.Name = "colEffectiveDate_1";
            this.colEffectiveDate_1.ReadOnly = true;
            this.colEffectiveDate_1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEffectiveDate_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEffectiveFrom_
            // 
            this.colEffectiveFrom_.HeaderText = "";
            this.colEffectiveFrom_.Name = "colEffectiveFrom_";
            this.colEffectiveFrom_.ReadOnly = true;
            this.colEffectiveFrom_.Visible = false;
            // 
            // colEffectiveTo_
            // 
            this.colEffectiveTo_.HeaderText = "";
            this.colEffectiveTo_.Name = "colEffectiveTo_";
            this.colEffectiveTo_.ReadOnly = true;
            this.colEffectiveTo_.Visible = false;
            // 
            // colParamTariff_1
            // 
            this.colParamTariff_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamTariff_1.HeaderText = "លក្ខខណ្ឌគណនា";
            this.colParamTariff_1.MinimumWidth = 100;
            this.colParamTariff_1.Name = "colParamTariff_1";
            this.colParamTariff_1.ReadOnly = true;
            this.colParamTariff_1.Width = 116;
            // 
            // colUsage
            // 
            this.colUsage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUsage.DataPropertyName = "Qty";
            this.colUsage.HeaderText = "ការប្រើប្រាស់";
            this.colUsage.MinimumWidth = 160;
            this.colUsage.Name = "colUsage";
            this.colUsage.ReadOnly = true;
            this.colUsage.Width = 160;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colValue.DataPropertyName = "Value";
            this.colValue.HeaderText = "ថ្លៃ";
            this.colValue.MinimumWidth = 160;
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Width = 160;
            // 
            // TariffDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "TariffDialog";
            this.Text = "TariffDialog";
            this.Load += new System.EventHandler(this.TariffDialog_Load);
            this.container.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPageTariff.ResumeLayout(false);
            this.tabPageTariff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flpTariff.ResumeLayout(false);
            this.flpTariff.PerformLayout();
            this.tabPageMinimumCharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinimumCharge)).EndInit();
            this.panel.ResumeLayout(false);
            this.flpMinimumCharged.ResumeLayout(false);
            this.tabPageTariffExtraCharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExtraCharged)).EndInit();
            this.graPanel1.ResumeLayout(false);
            this.flpExtraCharge.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPageTariff;
        private Zentalia.Component.ExLabel lblTariffCalculation;
        private Zentalia.Component.ExSearchCombo cboCustomerClass;
        private System.Windows.Forms.ComboBox cboTariffCalculation;
        private Zentalia.Component.ExLabel lblCurrency;
        private System.Windows.Forms.TextBox txtName;
        private Zentalia.Component.ExLabel lblName;
        private System.Windows.Forms.TextBox txtCode;
        private Zentalia.Component.ExLabel lblCode;
        private Zentalia.Component.ExLabel lblTariffDetail;
        private System.Windows.Forms.TabPage tabPageMinimumCharge;
        private System.Windows.Forms.TabPage tabPageTariffExtraCharge;
        private Zentalia.Component.ExLabel lblNote_1;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExButtonLoading btnRemove;
        private Zentalia.Component.ExButtonLoading btnAdd;
        private Zentalia.Component.ExButtonLoading btnUpdate;
        private Zentalia.Component.ExDataGridView dgvExtraCharged;
        private Zentalia.Component.ExLabel lblCustomerClass;
        private System.Windows.Forms.DateTimePicker dtpEffectiveTo;
        private System.Windows.Forms.DateTimePicker dtpEffectiveFrom;
        private Zentalia.Component.ExLabel lblShowToDate;
        private Zentalia.Component.ExLabel lblShowFromDate;
        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha2;
        private System.Windows.Forms.FlowLayoutPanel flpExtraCharge;
        private Zentalia.Component.ExLabel lblCompany;
        private Zentalia.Component.ExSearchCombo cboCompany;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private System.Windows.Forms.FlowLayoutPanel flpTariff;
        private System.Windows.Forms.LinkLabel btnAdd_1;
        private Zentalia.Component.ExDataGridView dgvMinimumCharge;
        private Zentalia.Component.ExLabel lblReactiveRate;
        private Zentalia.Component.ExLabel lblMeterClass;
        private System.Windows.Forms.TextBox txtReactiveRate;
        private System.Windows.Forms.CheckBox chkIsProrate;
        private System.Windows.Forms.ComboBox cboMeterClass;
        private Component.TreeGridView dgv;
        private System.Windows.Forms.LinkLabel btnEdit_1;
        private System.Windows.Forms.LinkLabel btnRemove_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItem_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveFromDate1_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveToDate1_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamTariff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChargeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamTariff_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChargeType_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtraChargeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountItemId_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TariffId;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.FlowLayoutPanel flpMinimumCharged;
        private Component.ExButtonLoading btnRemove_2;
        private Component.ExButtonLoading btnEdit_2;
        private Component.ExButtonLoading btnAdd_2;
        private Component.TreeGridColumn colEffective_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetailId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPower_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItem_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveToDate;
        private Component.ExSearchCombo cboCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTariffId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItem_10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveDate_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveFrom_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveTo_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamTariff_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    }
}
