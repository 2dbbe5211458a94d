namespace Zentalia.Meter.Interfaces
{
    partial class MeterTypeDialog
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterTypeDialog));
            this.lblName = new Zentalia.Component.ExLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblMeterBrand = new Zentalia.Component.ExLabel();
            this.txtMeterBrand = new System.Windows.Forms.TextBox();
            this.lblMeterModel = new Zentalia.Component.ExLabel();
            this.txtMeterModel = new System.Windows.Forms.TextBox();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.lblPhase = new Zentalia.Component.ExLabel();
            this.cboPhase = new Zentalia.Component.ExSearchCombo();
            this.cboCommType = new Zentalia.Component.ExSearchCombo();
            this.lblCommType = new Zentalia.Component.ExLabel();
            this.tabRegisterSetup = new System.Windows.Forms.TabControl();
            this.tabMeterRegister = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new Zentalia.Component.Components.ExLinkLabel();
            this.btnAdd = new Zentalia.Component.Components.ExLinkLabel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colMeterClass = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MeterTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabTableParameter = new System.Windows.Forms.TabPage();
            this.dgvParameter = new Zentalia.Component.ExDataGridView();
            this.colParamId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterRegister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabParamTopPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove1 = new System.Windows.Forms.LinkLabel();
            this.btnAdd1 = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.imgTipPhone = new System.Windows.Forms.PictureBox();
            this.chkDigital = new System.Windows.Forms.CheckBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtDecimalDigit = new Zentalia.Component.PlaceholderTextBox();
            this.txtReadingDigit = new Zentalia.Component.PlaceholderTextBox();
            this.txtMultiplier = new Zentalia.Component.PlaceholderTextBox();
            this.lblMultiplierAndDigitAndDecimal = new Zentalia.Component.ExLabel();
            this.lblBasicCurrent = new Zentalia.Component.ExLabel();
            this.lblMaximumCurrent = new Zentalia.Component.ExLabel();
            this.cboMaximumCurrent = new Zentalia.Component.ExSearchCombo();
            this.cboBasicCurrent = new Zentalia.Component.ExSearchCombo();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabRegisterSetup.SuspendLayout();
            this.tabMeterRegister.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tabTableParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParameter)).BeginInit();
            this.tabParamTopPanel.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblBasicCurrent);
            this.container.Controls.Add(this.lblMaximumCurrent);
            this.container.Controls.Add(this.cboMaximumCurrent);
            this.container.Controls.Add(this.cboBasicCurrent);
            this.container.Controls.Add(this.txtDecimalDigit);
            this.container.Controls.Add(this.txtReadingDigit);
            this.container.Controls.Add(this.txtMultiplier);
            this.container.Controls.Add(this.lblMultiplierAndDigitAndDecimal);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.tabRegisterSetup);
            this.container.Controls.Add(this.chkDigital);
            this.container.Controls.Add(this.lblCommType);
            this.container.Controls.Add(this.cboCommType);
            this.container.Controls.Add(this.lblPhase);
            this.container.Controls.Add(this.cboPhase);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.lblCompany);
            this.container.Controls.Add(this.txtMeterModel);
            this.container.Controls.Add(this.lblMeterModel);
            this.container.Controls.Add(this.txtMeterBrand);
            this.container.Controls.Add(this.lblMeterBrand);
            this.container.Controls.Add(this.txtName);
            this.container.Controls.Add(this.lblName);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(17, 62);
            this.lblName.Margin = new System.Windows.Forms.Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new System.Drawing.Size(43, 19);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(152, 58);
            this.txtName.Margin = new System.Windows.Forms.Padding(2);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 27);
            this.txtName.TabIndex = 1;
            // 
            // lblMeterBrand
            // 
            this.lblMeterBrand.AutoSize = true;
            this.lblMeterBrand.Location = new System.Drawing.Point(510, 31);
            this.lblMeterBrand.Margin = new System.Windows.Forms.Padding(2);
            this.lblMeterBrand.Name = "lblMeterBrand";
            this.lblMeterBrand.Required = false;
            this.lblMeterBrand.Size = new System.Drawing.Size(84, 19);
            this.lblMeterBrand.TabIndex = 0;
            this.lblMeterBrand.Text = "ក្រុមហ៊ុនផ្គត់ផ្គង់";
            // 
            // txtMeterBrand
            // 
            this.txtMeterBrand.Location = new System.Drawing.Point(677, 27);
            this.txtMeterBrand.Margin = new System.Windows.Forms.Padding(2);
            this.txtMeterBrand.Name = "txtMeterBrand";
            this.txtMeterBrand.Size = new System.Drawing.Size(220, 27);
            this.txtMeterBrand.TabIndex = 7;
            // 
            // lblMeterModel
            // 
            this.lblMeterModel.AutoSize = true;
            this.lblMeterModel.Location = new System.Drawing.Point(510, 62);
            this.lblMeterModel.Margin = new System.Windows.Forms.Padding(2);
            this.lblMeterModel.Name = "lblMeterModel";
            this.lblMeterModel.Required = false;
            this.lblMeterModel.Size = new System.Drawing.Size(44, 19);
            this.lblMeterModel.TabIndex = 0;
            this.lblMeterModel.Text = "ម៉ូឌែល";
            // 
            // txtMeterModel
            // 
            this.txtMeterModel.Location = new System.Drawing.Point(677, 58);
            this.txtMeterModel.Margin = new System.Windows.Forms.Padding(2);
            this.txtMeterModel.Name = "txtMeterModel";
            this.txtMeterModel.Size = new System.Drawing.Size(220, 27);
            this.txtMeterModel.TabIndex = 8;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(17, 31);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(2);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = true;
            this.lblCompany.Size = new System.Drawing.Size(52, 19);
            this.lblCompany.TabIndex = 12;
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            // 
            // cboCompany
            // 
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.ExtDataSourceFn = null;
            this.cboCompany.ExtSearchParamFn = null;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(152, 27);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.ShowAll = false;
            this.cboCompany.Size = new System.Drawing.Size(220, 27);
            this.cboCompany.TabIndex = 0;
            this.cboCompany.TextAll = "";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(778, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(701, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(597, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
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
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // lblPhase
            // 
            this.lblPhase.AutoSize = true;
            this.lblPhase.BackColor = System.Drawing.Color.Transparent;
            this.lblPhase.Location = new System.Drawing.Point(17, 93);
            this.lblPhase.Margin = new System.Windows.Forms.Padding(2);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Required = true;
            this.lblPhase.Size = new System.Drawing.Size(29, 19);
            this.lblPhase.TabIndex = 137;
            this.lblPhase.Text = "ហ្វា";
            // 
            // cboPhase
            // 
            this.cboPhase.Choose = "";
            this.cboPhase.CustomSearchForm = null;
            this.cboPhase.DataSourceFn = null;
            this.cboPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhase.ExtDataSourceFn = null;
            this.cboPhase.ExtSearchParamFn = null;
            this.cboPhase.FormattingEnabled = true;
            this.cboPhase.IsGirdViewColumn = false;
            this.cboPhase.LoadAll = true;
            this.cboPhase.Location = new System.Drawing.Point(152, 89);
            this.cboPhase.Margin = new System.Windows.Forms.Padding(2);
            this.cboPhase.Name = "cboPhase";
            this.cboPhase.SearchParamFn = null;
            this.cboPhase.SelectedItems = null;
            this.cboPhase.SelectedObject = null;
            this.cboPhase.ShowAll = false;
            this.cboPhase.Size = new System.Drawing.Size(220, 27);
            this.cboPhase.TabIndex = 2;
            this.cboPhase.TextAll = null;
            // 
            // cboCommType
            // 
            this.cboCommType.Choose = "";
            this.cboCommType.CustomSearchForm = null;
            this.cboCommType.DataSourceFn = null;
            this.cboCommType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommType.ExtDataSourceFn = null;
            this.cboCommType.ExtSearchParamFn = null;
            this.cboCommType.FormattingEnabled = true;
            this.cboCommType.IsGirdViewColumn = false;
            this.cboCommType.LoadAll = true;
            this.cboCommType.Location = new System.Drawing.Point(152, 120);
            this.cboCommType.Name = "cboCommType";
            this.cboCommType.SearchParamFn = null;
            this.cboCommType.SelectedItems = null;
            this.cboCommType.SelectedObject = null;
            this.cboCommType.ShowAll = false;
            this.cboCommType.Size = new System.Drawing.Size(220, 27);
            this.cboCommType.TabIndex = 3;
            this.cboCommType.TextAll = "";
            // 
            // lblCommType
            // 
            this.lblCommType.AutoSize = true;
            this.lblCommType.Location = new System.Drawing.Point(17, 124);
            this.lblCommType.Margin = new System.Windows.Forms.Padding(2);
            this.lblCommType.Name = "lblCommType";
            this.lblCommType.Required = true;
            this.lblCommType.Size = new System.Drawing.Size(76, 19);
            this.lblCommType.TabIndex = 139;
            this.lblCommType.Text = "ប្រភេទ Comm";
            // 
            // tabRegisterSetup
            // 
            this.tabRegisterSetup.Controls.Add(this.tabMeterRegister);
            this.tabRegisterSetup.Controls.Add(this.tabTableParameter);
            this.tabRegisterSetup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabRegisterSetup.Location = new System.Drawing.Point(1, 242);
            this.tabRegisterSetup.Name = "tabRegisterSetup";
            this.tabRegisterSetup.SelectedIndex = 0;
            this.tabRegisterSetup.Size = new System.Drawing.Size(918, 320);
            this.tabRegisterSetup.TabIndex = 13;
            // 
            // tabMeterRegister
            // 
            this.tabMeterRegister.Controls.Add(this.flowLayoutPanel2);
            this.tabMeterRegister.Controls.Add(this.dgv);
            this.tabMeterRegister.Location = new System.Drawing.Point(4, 28);
            this.tabMeterRegister.Name = "tabMeterRegister";
            this.tabMeterRegister.Padding = new System.Windows.Forms.Padding(3);
            this.tabMeterRegister.Size = new System.Drawing.Size(910, 288);
            this.tabMeterRegister.TabIndex = 0;
            this.tabMeterRegister.Text = "ពត៌មានស្រង់អំណាន";
            this.tabMeterRegister.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnRemove);
            this.flowLayoutPanel2.Controls.Add(this.btnAdd);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(552, 3);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(355, 23);
            this.flowLayoutPanel2.TabIndex = 21;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(313, 0);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.RightSpace = 16;
            this.btnRemove.ShortcutText = "del";
            this.btnRemove.ShowShortcutText = true;
            this.btnRemove.Size = new System.Drawing.Size(39, 19);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(273, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightSpace = 10;
            this.btnAdd.ShortcutText = "N";
            this.btnAdd.ShowShortcutText = true;
            this.btnAdd.Size = new System.Drawing.Size(40, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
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
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMeterClass,
            this.colCode,
            this.Id,
            this.Active,
            this.RowDate,
            this.MeterTypeId,
            this.colNote});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(3, 28);
            this.dgv.Margin = new System.Windows.Forms.Padding(2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(904, 257);
            this.dgv.TabIndex = 0;
            // 
            // colMeterClass
            // 
            this.colMeterClass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMeterClass.DataPropertyName = "MeterClass";
            this.colMeterClass.DisplayStyleForCurrentCellOnly = true;
            this.colMeterClass.HeaderText = "ថ្នាក់នាឡិកា";
            this.colMeterClass.Name = "colMeterClass";
            this.colMeterClass.ReadOnly = true;
            this.colMeterClass.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMeterClass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMeterClass.Width = 90;
            // 
            // colCode
            // 
            this.colCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colCode.DataPropertyName = "Code";
            this.colCode.HeaderText = "លេខកូដ";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            this.colCode.Width = 74;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Active
            // 
            this.Active.DataPropertyName = "Active";
            this.Active.HeaderText = "Active";
            this.Active.Name = "Active";
            this.Active.ReadOnly = true;
            this.Active.Visible = false;
            // 
            // RowDate
            // 
            this.RowDate.DataPropertyName = "RowDate";
            this.RowDate.HeaderText = "RowDate";
            this.RowDate.Name = "RowDate";
            this.RowDate.ReadOnly = true;
            this.RowDate.Visible = false;
            // 
            // MeterTypeId
            // 
            this.MeterTypeId.DataPropertyName = "MeterTypeId";
            this.MeterTypeId.HeaderText = "MeterTypeId";
            this.MeterTypeId.Name = "MeterTypeId";
            this.MeterTypeId.ReadOnly = true;
            this.MeterTypeId.Visible = false;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.HeaderText = "កត់ចំណាំ";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // tabTableParameter
            // 
            this.tabTableParameter.Controls.Add(this.dgvParameter);
            this.tabTableParameter.Controls.Add(this.tabParamTopPanel);
            this.tabTableParameter.Location = new System.Drawing.Point(4, 28);
            this.tabTableParameter.Name = "tabTableParameter";
            this.tabTableParameter.Padding = new System.Windows.Forms.Padding(3);
            this.tabTableParameter.Size = new System.Drawing.Size(910, 288);
            this.tabTableParameter.TabIndex = 1;
            this.tabTableParameter.Text = "តារាងប៉ារ៉ាមែត្រ";
            this.tabTableParameter.UseVisualStyleBackColor = true;
            // 
            // dgvParameter
            // 
            this.dgvParameter.AllowEnterToNextCell = false;
            this.dgvParameter.AllowRowNotFound = false;
            this.dgvParameter.AllowRowNumber = false;
            this.dgvParameter.AllowUserToAddRows = false;
            this.dgvParameter.AllowUserToDeleteRows = false;
            this.dgvParameter.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvParameter.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvParameter.BackgroundColor = System.Drawing.Color.White;
            this.dgvParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvParameter.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvParameter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParameter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParamId,
            this.colParameter1,
            this.colParameter2,
            this.colParameter3,
            this.colParameter4,
            this.colMeterRegister});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvParameter.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvParameter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParameter.EnableHeadersVisualStyles = false;
            this.dgvParameter.Executing = false;
            this.dgvParameter.IgnoreDoubleClickView = false;
            this.dgvParameter.Location = new System.Drawing.Point(3, 28);
            this.dgvParameter.Margin = new System.Windows.Forms.Padding(2);
            this.dgvParameter.MultiSelect = false;
            this.dgvParameter.Name = "dgvParameter";
            this.dgvParameter.Paging = null;
            this.dgvParameter.ReadOnly = true;
            this.dgvParameter.RowHeadersVisible = false;
            this.dgvParameter.RowTemplate.Height = 28;
            this.dgvParameter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvParameter.Size = new System.Drawing.Size(904, 257);
            this.dgvParameter.TabIndex = 1;
            // 
            // colParamId
            // 
            this.colParamId.HeaderText = "ParamId";
            this.colParamId.Name = "colParamId";
            this.colParamId.ReadOnly = true;
            this.colParamId.Visible = false;
            // 
            // colParameter1
            // 
            this.colParameter1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colParameter1.HeaderText = "ប៉ារ៉ាមែត្រ 1";
            this.colParameter1.Name = "colParameter1";
            this.colParameter1.ReadOnly = true;
            // 
            // colParameter2
            // 
            this.colParameter2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colParameter2.DataPropertyName = "Id";
            this.colParameter2.HeaderText = "ប៉ារ៉ាមែត្រ 2";
            this.colParameter2.Name = "colParameter2";
            this.colParameter2.ReadOnly = true;
            // 
            // colParameter3
            // 
            this.colParameter3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colParameter3.DataPropertyName = "Active";
            this.colParameter3.HeaderText = "ប៉ារ៉ាមែត្រ 3";
            this.colParameter3.Name = "colParameter3";
            this.colParameter3.ReadOnly = true;
            // 
            // colParameter4
            // 
            this.colParameter4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colParameter4.DataPropertyName = "RowDate";
            this.colParameter4.HeaderText = "ប៉ារ៉ាមែត្រ 4";
            this.colParameter4.Name = "colParameter4";
            this.colParameter4.ReadOnly = true;
            // 
            // colMeterRegister
            // 
            this.colMeterRegister.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterRegister.DataPropertyName = "MeterRegisterCode";
            this.colMeterRegister.HeaderText = "លេខកូដស្រង់អំណាន";
            this.colMeterRegister.Name = "colMeterRegister";
            this.colMeterRegister.ReadOnly = true;
            this.colMeterRegister.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMeterRegister.Width = 135;
            // 
            // tabParamTopPanel
            // 
            this.tabParamTopPanel.Controls.Add(this.flowLayoutPanel6);
            this.tabParamTopPanel.Controls.Add(this.flowLayoutPanel5);
            this.tabParamTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabParamTopPanel.Location = new System.Drawing.Point(3, 3);
            this.tabParamTopPanel.Name = "tabParamTopPanel";
            this.tabParamTopPanel.Size = new System.Drawing.Size(904, 25);
            this.tabParamTopPanel.TabIndex = 2;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.btnRemove1);
            this.flowLayoutPanel6.Controls.Add(this.btnAdd1);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(741, 0);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(163, 25);
            this.flowLayoutPanel6.TabIndex = 24;
            // 
            // btnRemove1
            // 
            this.btnRemove1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove1.AutoSize = true;
            this.btnRemove1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove1.Location = new System.Drawing.Point(131, 0);
            this.btnRemove1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnRemove1.Name = "btnRemove1";
            this.btnRemove1.Size = new System.Drawing.Size(29, 19);
            this.btnRemove1.TabIndex = 1;
            this.btnRemove1.TabStop = true;
            this.btnRemove1.Text = "លុប";
            this.btnRemove1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove1_LinkClicked);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd1.AutoSize = true;
            this.btnAdd1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd1.Location = new System.Drawing.Point(94, 0);
            this.btnAdd1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(37, 19);
            this.btnAdd1.TabIndex = 0;
            this.btnAdd1.TabStop = true;
            this.btnAdd1.Text = "បន្ថែម";
            this.btnAdd1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd1_LinkClicked);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.imgTipPhone);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(38, 25);
            this.flowLayoutPanel5.TabIndex = 23;
            // 
            // imgTipPhone
            // 
            this.imgTipPhone.BackColor = System.Drawing.SystemColors.Window;
            this.imgTipPhone.Image = ((System.Drawing.Image)(resources.GetObject("imgTipPhone.Image")));
            this.imgTipPhone.Location = new System.Drawing.Point(1, 0);
            this.imgTipPhone.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgTipPhone.Name = "imgTipPhone";
            this.imgTipPhone.Size = new System.Drawing.Size(16, 16);
            this.imgTipPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTipPhone.TabIndex = 323;
            this.imgTipPhone.TabStop = false;
            this.imgTipPhone.Visible = false;
            // 
            // chkDigital
            // 
            this.chkDigital.AutoSize = true;
            this.chkDigital.Location = new System.Drawing.Point(152, 214);
            this.chkDigital.Margin = new System.Windows.Forms.Padding(2);
            this.chkDigital.Name = "chkDigital";
            this.chkDigital.Size = new System.Drawing.Size(64, 23);
            this.chkDigital.TabIndex = 6;
            this.chkDigital.Text = "ឌីជីថល";
            this.chkDigital.UseVisualStyleBackColor = true;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(677, 120);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(220, 89);
            this.txtNote.TabIndex = 12;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(510, 123);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(57, 19);
            this.lblNote.TabIndex = 143;
            this.lblNote.Text = "កត់ចំណាំ";
            // 
            // txtDecimalDigit
            // 
            this.txtDecimalDigit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDecimalDigit.Location = new System.Drawing.Point(826, 89);
            this.txtDecimalDigit.Margin = new System.Windows.Forms.Padding(2);
            this.txtDecimalDigit.Name = "txtDecimalDigit";
            this.txtDecimalDigit.PlaceHolder = "";
            this.txtDecimalDigit.Size = new System.Drawing.Size(71, 27);
            this.txtDecimalDigit.TabIndex = 11;
            this.txtDecimalDigit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReadingDigit
            // 
            this.txtReadingDigit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReadingDigit.Location = new System.Drawing.Point(751, 89);
            this.txtReadingDigit.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadingDigit.Name = "txtReadingDigit";
            this.txtReadingDigit.PlaceHolder = "";
            this.txtReadingDigit.Size = new System.Drawing.Size(72, 27);
            this.txtReadingDigit.TabIndex = 10;
            this.txtReadingDigit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMultiplier
            // 
            this.txtMultiplier.Location = new System.Drawing.Point(677, 89);
            this.txtMultiplier.Margin = new System.Windows.Forms.Padding(2);
            this.txtMultiplier.Name = "txtMultiplier";
            this.txtMultiplier.PlaceHolder = "";
            this.txtMultiplier.Size = new System.Drawing.Size(71, 27);
            this.txtMultiplier.TabIndex = 9;
            this.txtMultiplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMultiplierAndDigitAndDecimal
            // 
            this.lblMultiplierAndDigitAndDecimal.AutoSize = true;
            this.lblMultiplierAndDigitAndDecimal.Location = new System.Drawing.Point(510, 93);
            this.lblMultiplierAndDigitAndDecimal.Margin = new System.Windows.Forms.Padding(2);
            this.lblMultiplierAndDigitAndDecimal.Name = "lblMultiplierAndDigitAndDecimal";
            this.lblMultiplierAndDigitAndDecimal.Required = true;
            this.lblMultiplierAndDigitAndDecimal.Size = new System.Drawing.Size(164, 19);
            this.lblMultiplierAndDigitAndDecimal.TabIndex = 147;
            this.lblMultiplierAndDigitAndDecimal.Text = "មេគុណ/ខ្ទង់អំណាន/ខ្ទង់ទសភាគ";
            // 
            // lblBasicCurrent
            // 
            this.lblBasicCurrent.AutoSize = true;
            this.lblBasicCurrent.Location = new System.Drawing.Point(17, 155);
            this.lblBasicCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.lblBasicCurrent.Name = "lblBasicCurrent";
            this.lblBasicCurrent.Required = true;
            this.lblBasicCurrent.Size = new System.Drawing.Size(92, 19);
            this.lblBasicCurrent.TabIndex = 150;
            this.lblBasicCurrent.Text = "ទំហំអាំងតង់ស៊ីតេ";
            // 
            // lblMaximumCurrent
            // 
            this.lblMaximumCurrent.AutoSize = true;
            this.lblMaximumCurrent.Location = new System.Drawing.Point(17, 186);
            this.lblMaximumCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.lblMaximumCurrent.Name = "lblMaximumCurrent";
            this.lblMaximumCurrent.Required = true;
            this.lblMaximumCurrent.Size = new System.Drawing.Size(32, 19);
            this.lblMaximumCurrent.TabIndex = 151;
            this.lblMaximumCurrent.Text = "ដល់";
            // 
            // cboMaximumCurrent
            // 
            this.cboMaximumCurrent.Choose = "";
            this.cboMaximumCurrent.CustomSearchForm = null;
            this.cboMaximumCurrent.DataSourceFn = null;
            this.cboMaximumCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaximumCurrent.ExtDataSourceFn = null;
            this.cboMaximumCurrent.ExtSearchParamFn = null;
            this.cboMaximumCurrent.FormattingEnabled = true;
            this.cboMaximumCurrent.IsGirdViewColumn = false;
            this.cboMaximumCurrent.LoadAll = true;
            this.cboMaximumCurrent.Location = new System.Drawing.Point(152, 182);
            this.cboMaximumCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.cboMaximumCurrent.Name = "cboMaximumCurrent";
            this.cboMaximumCurrent.SearchParamFn = null;
            this.cboMaximumCurrent.SelectedItems = null;
            this.cboMaximumCurrent.SelectedObject = null;
            this.cboMaximumCurrent.ShowAll = false;
            this.cboMaximumCurrent.Size = new System.Drawing.Size(220, 27);
            this.cboMaximumCurrent.TabIndex = 5;
            this.cboMaximumCurrent.TextAll = "";
            // 
            // cboBasicCurrent
            // 
            this.cboBasicCurrent.Choose = "";
            this.cboBasicCurrent.CustomSearchForm = null;
            this.cboBasicCurrent.DataSourceFn = null;
            this.cboBasicCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBasicCurrent.ExtDataSourceFn = null;
            this.cboBasicCurrent.ExtSearchParamFn = null;
            this.cboBasicCurrent.FormattingEnabled = true;
            this.cboBasicCurrent.IsGirdViewColumn = false;
            this.cboBasicCurrent.LoadAll = true;
            this.cboBasicCurrent.Location = new System.Drawing.Point(152, 151);
            this.cboBasicCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.cboBasicCurrent.Name = "cboBasicCurrent";
            this.cboBasicCurrent.SearchParamFn = null;
            this.cboBasicCurrent.SelectedItems = null;
            this.cboBasicCurrent.SelectedObject = null;
            this.cboBasicCurrent.ShowAll = false;
            this.cboBasicCurrent.Size = new System.Drawing.Size(220, 27);
            this.cboBasicCurrent.TabIndex = 4;
            this.cboBasicCurrent.TextAll = "";
            // 
            // MeterTypeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "MeterTypeDialog";
            this.Text = "ប្រភេទនាឡិកាស្ទង់";
            this.Load += new System.EventHandler(this.MeterTypeDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.tabRegisterSetup.ResumeLayout(false);
            this.tabMeterRegister.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tabTableParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParameter)).EndInit();
            this.tabParamTopPanel.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtName;
        private Zentalia.Component.ExLabel lblName;
        private System.Windows.Forms.TextBox txtMeterModel;
        private Zentalia.Component.ExLabel lblMeterModel;
        private System.Windows.Forms.TextBox txtMeterBrand;
        private Zentalia.Component.ExLabel lblMeterBrand;
        private Zentalia.Component.ExLabel lblCompany;
        private Zentalia.Component.ExSearchCombo cboCompany;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private Zentalia.Component.ExLabel lblPhase;
        private Zentalia.Component.ExSearchCombo cboPhase;
        private Zentalia.Component.ExSearchCombo cboCommType;
        private Zentalia.Component.ExLabel lblCommType;
        private System.Windows.Forms.TabControl tabRegisterSetup;
        private System.Windows.Forms.TabPage tabMeterRegister;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.Components.ExLinkLabel btnRemove;
        private Zentalia.Component.Components.ExLinkLabel btnAdd;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.DataGridViewComboBoxColumn colMeterClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Active;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MeterTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.TabPage tabTableParameter;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.CheckBox chkDigital;
        private Zentalia.Component.ExDataGridView dgvParameter;
        private System.Windows.Forms.Panel tabParamTopPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.LinkLabel btnRemove1;
        private System.Windows.Forms.LinkLabel btnAdd1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterRegister;
        private System.Windows.Forms.PictureBox imgTipPhone;
        private Zentalia.Component.PlaceholderTextBox txtDecimalDigit;
        private Zentalia.Component.PlaceholderTextBox txtReadingDigit;
        private Zentalia.Component.PlaceholderTextBox txtMultiplier;
        private Zentalia.Component.ExLabel lblMultiplierAndDigitAndDecimal;
        private Zentalia.Component.ExLabel lblBasicCurrent;
        private Zentalia.Component.ExLabel lblMaximumCurrent;
        private Zentalia.Component.ExSearchCombo cboMaximumCurrent;
        private Zentalia.Component.ExSearchCombo cboBasicCurrent;
    }
}
