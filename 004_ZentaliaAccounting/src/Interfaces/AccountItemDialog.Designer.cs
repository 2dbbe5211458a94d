namespace Zentalia.Accounting.Interfaces
{
    partial class AccountItemDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cboAcccountType = new Zentalia.Component.ExSearchCombo();
            this.lblAccountType = new Zentalia.Component.ExLabel();
            this.lblCurrency = new Zentalia.Component.ExLabel();
            this.lblAccountNumber = new Zentalia.Component.ExLabel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtExternalCode = new System.Windows.Forms.TextBox();
            this.lblAccountExternalCode = new Zentalia.Component.ExLabel();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.lblAccountName = new Zentalia.Component.ExLabel();
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.lblSetting = new Zentalia.Component.ExLabel();
            this.flInstallationAction = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new System.Windows.Forms.LinkLabel();
            this.btnAdd = new System.Windows.Forms.LinkLabel();
            this.chkVisible = new System.Windows.Forms.CheckBox();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountitemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLedgerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountLedger = new Zentalia.Component.ExSearchComboColumn();
            this.colIncreasing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flInstallationAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.chkVisible);
            this.container.Controls.Add(this.flInstallationAction);
            this.container.Controls.Add(this.lblSetting);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.lblCompany);
            this.container.Controls.Add(this.cboCurrency);
            this.container.Controls.Add(this.txtAccountName);
            this.container.Controls.Add(this.lblAccountName);
            this.container.Controls.Add(this.txtExternalCode);
            this.container.Controls.Add(this.lblAccountExternalCode);
            this.container.Controls.Add(this.txtCode);
            this.container.Controls.Add(this.lblAccountNumber);
            this.container.Controls.Add(this.lblCurrency);
            this.container.Controls.Add(this.cboAcccountType);
            this.container.Controls.Add(this.lblAccountType);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new System.Drawing.Size(750, 458);
            this.container.Text = "container";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(16, 123);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(137, 120);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(589, 54);
            this.txtNote.TabIndex = 6;
            // 
            // cboAcccountType
            // 
            this.cboAcccountType.BackColor = System.Drawing.Color.White;
            this.cboAcccountType.Choose = "";
            this.cboAcccountType.CustomSearchForm = null;
            this.cboAcccountType.DataSourceFn = null;
            this.cboAcccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAcccountType.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcccountType.IsGirdViewColumn = false;
            this.cboAcccountType.LoadAll = true;
            this.cboAcccountType.Location = new System.Drawing.Point(137, 58);
            this.cboAcccountType.Margin = new System.Windows.Forms.Padding(2);
            this.cboAcccountType.Name = "cboAcccountType";
            this.cboAcccountType.SearchParamFn = null;
            this.cboAcccountType.SelectedItems = null;
            this.cboAcccountType.SelectedObject = null;
            this.cboAcccountType.ShowAll = false;
            this.cboAcccountType.Size = new System.Drawing.Size(200, 27);
            this.cboAcccountType.TabIndex = 1;
            this.cboAcccountType.TextAll = null;
            // 
            // lblAccountType
            // 
            this.lblAccountType.AutoSize = true;
            this.lblAccountType.Location = new System.Drawing.Point(17, 62);
            this.lblAccountType.Margin = new System.Windows.Forms.Padding(2);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Required = true;
            this.lblAccountType.Size = new System.Drawing.Size(77, 19);
            this.lblAccountType.TabIndex = 10;
            this.lblAccountType.Text = "ប្រភេទគណនី";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(17, 93);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(2);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Required = true;
            this.lblCurrency.Size = new System.Drawing.Size(61, 19);
            this.lblCurrency.TabIndex = 13;
            this.lblCurrency.Text = "រូបិយប័ណ្ណ";
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.AutoSize = true;
            this.lblAccountNumber.Location = new System.Drawing.Point(395, 31);
            this.lblAccountNumber.Margin = new System.Windows.Forms.Padding(2);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Required = true;
            this.lblAccountNumber.Size = new System.Drawing.Size(69, 19);
            this.lblAccountNumber.TabIndex = 16;
            this.lblAccountNumber.Text = "លេខគណនី";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(526, 27);
            this.txtCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 27);
            this.txtCode.TabIndex = 3;
            // 
            // txtExternalCode
            // 
            this.txtExternalCode.Location = new System.Drawing.Point(526, 89);
            this.txtExternalCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtExternalCode.MaxLength = 50;
            this.txtExternalCode.Name = "txtExternalCode";
            this.txtExternalCode.Size = new System.Drawing.Size(200, 27);
            this.txtExternalCode.TabIndex = 5;
            this.txtExternalCode.Visible = false;
            // 
            // lblAccountExternalCode
            // 
            this.lblAccountExternalCode.AutoSize = true;
            this.lblAccountExternalCode.Location = new System.Drawing.Point(395, 92);
            this.lblAccountExternalCode.Margin = new System.Windows.Forms.Padding(2);
            this.lblAccountExternalCode.Name = "lblAccountExternalCode";
            this.lblAccountExternalCode.Required = true;
            this.lblAccountExternalCode.Size = new System.Drawing.Size(129, 19);
            this.lblAccountExternalCode.TabIndex = 20;
            this.lblAccountExternalCode.Text = "លេខគណនីភ្ជាប់ខាងក្រៅ";
            this.lblAccountExternalCode.Visible = false;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(526, 58);
            this.txtAccountName.Margin = new System.Windows.Forms.Padding(2);
            this.txtAccountName.MaxLength = 200;
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(200, 27);
            this.txtAccountName.TabIndex = 4;
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(395, 62);
            this.lblAccountName.Margin = new System.Windows.Forms.Padding(2);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Required = true;
            this.lblAccountName.Size = new System.Drawing.Size(45, 19);
            this.lblAccountName.TabIndex = 23;
            this.lblAccountName.Text = "គណនី";
            // 
            // cboCurrency
            // 
            this.cboCurrency.BackColor = System.Drawing.Color.White;
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCurrency.Location = new System.Drawing.Point(137, 89);
            this.cboCurrency.Margin = new System.Windows.Forms.Padding(2);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(200, 27);
            this.cboCurrency.TabIndex = 2;
            // 
            // cboCompany
            // 
            this.cboCompany.BackColor = System.Drawing.Color.White;
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(137, 27);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.ShowAll = false;
            this.cboCompany.Size = new System.Drawing.Size(200, 27);
            this.cboCompany.TabIndex = 0;
            this.cboCompany.TextAll = null;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(17, 31);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(2);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = true;
            this.lblCompany.Size = new System.Drawing.Size(52, 19);
            this.lblCompany.TabIndex = 25;
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 421);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(748, 36);
            this.exPanel.TabIndex = 42;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(608, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(531, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.btnSave.Location = new System.Drawing.Point(427, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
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
            this.btnChangeLog.TabIndex = 6;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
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
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colAccountitemId,
            this.colCurrencyId,
            this.colLedgerId,
            this.colAccountLedger,
            this.colIncreasing});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new System.Drawing.Point(137, 201);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(589, 193);
            this.dgv.TabIndex = 9;
            // 
            // lblSetting
            // 
            this.lblSetting.AutoSize = true;
            this.lblSetting.Location = new System.Drawing.Point(17, 206);
            this.lblSetting.Margin = new System.Windows.Forms.Padding(2);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Required = false;
            this.lblSetting.Size = new System.Drawing.Size(61, 19);
            this.lblSetting.TabIndex = 44;
            this.lblSetting.Text = "ការកំណត់";
            // 
            // flInstallationAction
            // 
            this.flInstallationAction.AutoSize = true;
            this.flInstallationAction.Controls.Add(this.btnRemove);
            this.flInstallationAction.Controls.Add(this.btnAdd);
            this.flInstallationAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flInstallationAction.Location = new System.Drawing.Point(579, 177);
            this.flInstallationAction.Margin = new System.Windows.Forms.Padding(0);
            this.flInstallationAction.Name = "flInstallationAction";
            this.flInstallationAction.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.flInstallationAction.Size = new System.Drawing.Size(150, 23);
            this.flInstallationAction.TabIndex = 8;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.AutoSize = true;
            this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(121, 2);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 19);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(84, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // chkVisible
            // 
            this.chkVisible.AutoSize = true;
            this.chkVisible.Location = new System.Drawing.Point(137, 177);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Size = new System.Drawing.Size(84, 23);
            this.chkVisible.TabIndex = 7;
            this.chkVisible.Text = "អាចប្រើបាន";
            this.chkVisible.UseVisualStyleBackColor = true;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colAccountitemId
            // 
            this.colAccountitemId.DataPropertyName = "AccountitemId";
            this.colAccountitemId.HeaderText = "AccountItemId";
            this.colAccountitemId.Name = "colAccountitemId";
            this.colAccountitemId.ReadOnly = true;
            this.colAccountitemId.Visible = false;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.HeaderText = "CurrencyId";
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.Visible = false;
            // 
            // colLedgerId
            // 
            this.colLedgerId.DataPropertyName = "LedgerId";
            this.colLedgerId.HeaderText = "LedgerId";
            this.colLedgerId.Name = "colLedgerId";
            this.colLedgerId.ReadOnly = true;
            this.colLedgerId.Visible = false;
            // 
            // colAccountLedger
            // 
            this.colAccountLedger.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountLedger.Choose = null;
            this.colAccountLedger.CustomSearchForm = null;
            this.colAccountLedger.DataSourceFn = null;
            this.colAccountLedger.FillWeight = 40F;
            this.colAccountLedger.HeaderText = "សៀវភៅធំ";
            this.colAccountLedger.Name = "colAccountLedger";
            this.colAccountLedger.ReadOnly = true;
            this.colAccountLedger.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountLedger.SearchParamFn = null;
            this.colAccountLedger.ShowAll = false;
            this.colAccountLedger.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAccountLedger.TextAll = null;
            // 
            // colIncreasing
            // 
            this.colIncreasing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colIncreasing.DataPropertyName = "Increasing";
            this.colIncreasing.HeaderText = "កើនឡើង";
            this.colIncreasing.MinimumWidth = 200;
            this.colIncreasing.Name = "colIncreasing";
            this.colIncreasing.ReadOnly = true;
            this.colIncreasing.Width = 200;
            // 
            // AccountItemDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(750, 479);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "AccountItemDialog";
            this.Text = "គណនី";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flInstallationAction.ResumeLayout(false);
            this.flInstallationAction.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.ExLabel lblCurrency;
        private Zentalia.Component.ExSearchCombo cboAcccountType;
        private Zentalia.Component.ExLabel lblAccountType;
        private Zentalia.Component.ExLabel lblAccountNumber;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtExternalCode;
        private Zentalia.Component.ExLabel lblAccountExternalCode;
        private System.Windows.Forms.TextBox txtAccountName;
        private Zentalia.Component.ExLabel lblAccountName;
        private System.Windows.Forms.ComboBox cboCurrency;
        private Zentalia.Component.ExSearchCombo cboCompany;
        private Zentalia.Component.ExLabel lblCompany;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExLabel lblSetting;
        private System.Windows.Forms.FlowLayoutPanel flInstallationAction;
        private System.Windows.Forms.LinkLabel btnRemove;
        private System.Windows.Forms.LinkLabel btnAdd;
        private System.Windows.Forms.CheckBox chkVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountitemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLedgerId;
        private Zentalia.Component.ExSearchComboColumn colAccountLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncreasing;
    }
}
