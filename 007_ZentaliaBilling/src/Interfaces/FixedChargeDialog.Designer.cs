namespace Zentalia.Billing.Interfaces
{
	partial class FixedChargeDialog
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
			this.txtCode = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtNote = new System.Windows.Forms.TextBox();
			this.lblCode = new Zentalia.Component.ExLabel();
			this.lblName = new Zentalia.Component.ExLabel();
			this.lblNote = new Zentalia.Component.ExLabel();
			this.lblCompany = new Zentalia.Component.ExLabel();
			this.cboCompany = new Zentalia.Component.ExSearchCombo();
			this.exPanel = new Zentalia.Component.Components.ExPanel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnClose = new Zentalia.Component.ExButtonLoading();
			this.btnSave = new Zentalia.Component.ExButtonLoading();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
			this.dgv = new Zentalia.Component.ExDataGridView();
			this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFixedChargeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAccountItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEffectiveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEffectiveFromDate_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEffectiveToDate_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colChargeType_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colParamTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colParamTariff_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colParamFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colParamTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colChargeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colValue_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblCurrency = new Zentalia.Component.ExLabel();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.lblRemove = new System.Windows.Forms.LinkLabel();
			this.lblEdit = new System.Windows.Forms.LinkLabel();
			this.lblAdd = new System.Windows.Forms.LinkLabel();
			this.lblFixedChargeDetail_ = new Zentalia.Component.ExLabel();
			this.cboCurrency = new Zentalia.Component.ExSearchCombo();
			this.lblShowToDate = new Zentalia.Component.ExLabel();
			this.lblShowFromDate = new Zentalia.Component.ExLabel();
			this.dtpEffectiveTo = new System.Windows.Forms.DateTimePicker();
			this.dtpEffectiveFrom = new System.Windows.Forms.DateTimePicker();
			this.lblPrintingName = new Zentalia.Component.ExLabel();
			this.txtPrintingName = new System.Windows.Forms.TextBox();
			this.chkIsFollowBilling = new System.Windows.Forms.CheckBox();
			this.txtInterval = new System.Windows.Forms.TextBox();
			this.cboPeroid = new System.Windows.Forms.ComboBox();
			this.lblFixedChargePeriod = new Zentalia.Component.ExLabel();
			this.container.SuspendLayout();
			this.exPanel.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.flowLayoutPanel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// container
			// 
			this.container.Controls.Add(this.lblFixedChargePeriod);
			this.container.Controls.Add(this.cboPeroid);
			this.container.Controls.Add(this.txtInterval);
			this.container.Controls.Add(this.chkIsFollowBilling);
			this.container.Controls.Add(this.lblPrintingName);
			this.container.Controls.Add(this.txtPrintingName);
			this.container.Controls.Add(this.lblShowToDate);
			this.container.Controls.Add(this.lblShowFromDate);
			this.container.Controls.Add(this.dtpEffectiveTo);
			this.container.Controls.Add(this.dtpEffectiveFrom);
			this.container.Controls.Add(this.cboCurrency);
			this.container.Controls.Add(this.lblFixedChargeDetail_);
			this.container.Controls.Add(this.flowLayoutPanel4);
			this.container.Controls.Add(this.lblCurrency);
			this.container.Controls.Add(this.dgv);
			this.container.Controls.Add(this.exPanel);
			this.container.Controls.Add(this.lblCompany);
			this.container.Controls.Add(this.cboCompany);
			this.container.Controls.Add(this.lblNote);
			this.container.Controls.Add(this.lblName);
			this.container.Controls.Add(this.lblCode);
			this.container.Controls.Add(this.txtNote);
			this.container.Controls.Add(this.txtName);
			this.container.Controls.Add(this.txtCode);
			this.container.Size = new System.Drawing.Size(920, 599);
			this.container.Text = "container";
			// 
			// txtCode
			// 
			this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCode.Location = new System.Drawing.Point(666, 28);
			this.txtCode.Margin = new System.Windows.Forms.Padding(2);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(230, 27);
			this.txtCode.TabIndex = 4;
			// 
			// txtName
			// 
			this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtName.Location = new System.Drawing.Point(666, 59);
			this.txtName.Margin = new System.Windows.Forms.Padding(2);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(230, 27);
			this.txtName.TabIndex = 5;
			// 
			// txtNote
			// 
			this.txtNote.Location = new System.Drawing.Point(21, 465);
			this.txtNote.Margin = new System.Windows.Forms.Padding(2);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(875, 73);
			this.txtNote.TabIndex = 12;
			// 
			// lblCode
			// 
			this.lblCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCode.AutoSize = true;
			this.lblCode.Location = new System.Drawing.Point(542, 32);
			this.lblCode.Name = "lblCode";
			this.lblCode.Required = true;
			this.lblCode.Size = new System.Drawing.Size(52, 19);
			this.lblCode.TabIndex = 19;
			this.lblCode.Text = "លេខកូដ";
			// 
			// lblName
			// 
			this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(542, 63);
			this.lblName.Name = "lblName";
			this.lblName.Required = true;
			this.lblName.Size = new System.Drawing.Size(43, 19);
			this.lblName.TabIndex = 20;
			this.lblName.Text = "ឈ្មោះ";
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new System.Drawing.Point(17, 444);
			this.lblNote.Name = "lblNote";
			this.lblNote.Required = false;
			this.lblNote.Size = new System.Drawing.Size(74, 19);
			this.lblNote.TabIndex = 26;
			this.lblNote.Text = "កំណត់ចំណាំ";
			// 
			// lblCompany
			// 
			this.lblCompany.AutoSize = true;
			this.lblCompany.Location = new System.Drawing.Point(17, 32);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Required = true;
			this.lblCompany.Size = new System.Drawing.Size(52, 19);
			this.lblCompany.TabIndex = 49;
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
			this.cboCompany.Location = new System.Drawing.Point(134, 28);
			this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
			this.cboCompany.Name = "cboCompany";
			this.cboCompany.SearchParamFn = null;
			this.cboCompany.SelectedItems = null;
			this.cboCompany.SelectedObject = null;
			this.cboCompany.ShowAll = false;
			this.cboCompany.Size = new System.Drawing.Size(230, 27);
			this.cboCompany.TabIndex = 0;
			this.cboCompany.TextAll = "";
			// 
			// exPanel
			// 
			this.exPanel.BackColor = System.Drawing.Color.Transparent;
			this.exPanel.Controls.Add(this.flowLayoutPanel3);
			this.exPanel.Controls.Add(this.flowLayoutPanel2);
			this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.exPanel.Location = new System.Drawing.Point(1, 562);
			this.exPanel.Name = "exPanel";
			this.exPanel.Padding = new System.Windows.Forms.Padding(2);
			this.exPanel.Size = new System.Drawing.Size(918, 36);
			this.exPanel.TabIndex = 75;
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
			this.btnChangeLog.TabIndex = 0;
			this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
			this.btnChangeLog.UseVisualStyleBackColor = true;
			this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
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
			this.colId,
			this.colFixedChargeId,
			this.colAccountItem,
			this.colEffectiveDate,
			this.colEffectiveFromDate_,
			this.colEffectiveToDate_,
			this.colChargeType_,
			this.colParamTariff,
			this.colParamTariff_,
			this.colParamFrom,
			this.colParamTo,
			this.colChargeType,
			this.colValue,
			this.colValue_});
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
			this.dgv.Location = new System.Drawing.Point(21, 204);
			this.dgv.Margin = new System.Windows.Forms.Padding(2);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.Paging = null;
			this.dgv.ReadOnly = true;
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 28;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(875, 238);
			this.dgv.TabIndex = 11;
			// 
			// colId
			// 
			this.colId.DataPropertyName = "Id";
			this.colId.HeaderText = "Id";
			this.colId.Name = "colId";
			this.colId.ReadOnly = true;
			this.colId.Visible = false;
			// 
			// colFixedChargeId
			// 
			this.colFixedChargeId.DataPropertyName = "FixedChargeId";
			this.colFixedChargeId.HeaderText = "FixedChargeId";
			this.colFixedChargeId.Name = "colFixedChargeId";
			this.colFixedChargeId.ReadOnly = true;
			this.colFixedChargeId.Visible = false;
			// 
			// colAccountItem
			// 
			this.colAccountItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colAccountItem.DataPropertyName = "AccountItem";
			this.colAccountItem.FillWeight = 40F;
			this.colAccountItem.HeaderText = "គណនី";
			this.colAccountItem.MinimumWidth = 160;
			this.colAccountItem.Name = "colAccountItem";
			this.colAccountItem.ReadOnly = true;
			this.colAccountItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colAccountItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colEffectiveDate
			// 
			this.colEffectiveDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colEffectiveDate.HeaderText = "ថ្ងៃប្រសិទ្ធភាព";
			this.colEffectiveDate.MinimumWidth = 100;
			this.colEffectiveDate.Name = "colEffectiveDate";
			this.colEffectiveDate.ReadOnly = true;
			this.colEffectiveDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colEffectiveDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colEffectiveFromDate_
			// 
			this.colEffectiveFromDate_.DataPropertyName = "EffectiveFromDate";
			this.colEffectiveFromDate_.HeaderText = "";
			this.colEffectiveFromDate_.Name = "colEffectiveFromDate_";
			this.colEffectiveFromDate_.ReadOnly = true;
			this.colEffectiveFromDate_.Visible = false;
			// 
			// colEffectiveToDate_
			// 
			this.colEffectiveToDate_.DataPropertyName = "EffectiveToDate";
			this.colEffectiveToDate_.HeaderText = "";
			this.colEffectiveToDate_.Name = "colEffectiveToDate_";
			this.colEffectiveToDate_.ReadOnly = true;
			this.colEffectiveToDate_.Visible = false;
			// 
			// colChargeType_
			// 
			this.colChargeType_.DataPropertyName = "ChargeType";
			this.colChargeType_.HeaderText = "";
			this.colChargeType_.Name = "colChargeType_";
			this.colChargeType_.ReadOnly = true;
			this.colChargeType_.Visible = false;
			// 
			// colParamTariff
			// 
			this.colParamTariff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colParamTariff.HeaderText = "លក្ខខណ្ឌគណនា";
			this.colParamTariff.MinimumWidth = 100;
			this.colParamTariff.Name = "colParamTariff";
			this.colParamTariff.ReadOnly = true;
			this.colParamTariff.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colParamTariff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colParamTariff_
			// 
			this.colParamTariff_.DataPropertyName = "ParamTariff";
			this.colParamTariff_.HeaderText = "";
			this.colParamTariff_.Name = "colParamTariff_";
			this.colParamTariff_.ReadOnly = true;
			this.colParamTariff_.Visible = false;
			// 
			// colParamFrom
			// 
			this.colParamFrom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colParamFrom.DataPropertyName = "ParamFrom";
			this.colParamFrom.HeaderText = "ចាប់ពី";
			this.colParamFrom.MinimumWidth = 100;
			this.colParamFrom.Name = "colParamFrom";
			this.colParamFrom.ReadOnly = true;
			this.colParamFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colParamFrom.Visible = false;
			// 
			// colParamTo
			// 
			this.colParamTo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colParamTo.DataPropertyName = "ParamTo";
			this.colParamTo.HeaderText = "ដល់";
			this.colParamTo.MinimumWidth = 100;
			this.colParamTo.Name = "colParamTo";
			this.colParamTo.ReadOnly = true;
			this.colParamTo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colParamTo.Visible = false;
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
			// colValue
			// 
			this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colValue.HeaderText = "តម្លៃ";
			this.colValue.MinimumWidth = 160;
			this.colValue.Name = "colValue";
			this.colValue.ReadOnly = true;
			this.colValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colValue.Width = 160;
			// 
			// colValue_
			// 
			this.colValue_.DataPropertyName = "Value";
			this.colValue_.HeaderText = "";
			this.colValue_.Name = "colValue_";
			this.colValue_.ReadOnly = true;
			this.colValue_.Visible = false;
			// 
			// lblCurrency
			// 
			this.lblCurrency.AutoSize = true;
			this.lblCurrency.Location = new System.Drawing.Point(17, 63);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Required = true;
			this.lblCurrency.Size = new System.Drawing.Size(61, 19);
			this.lblCurrency.TabIndex = 78;
			this.lblCurrency.Text = "រុបិយបណ្ណ";
			// 
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.Controls.Add(this.lblRemove);
			this.flowLayoutPanel4.Controls.Add(this.lblEdit);
			this.flowLayoutPanel4.Controls.Add(this.lblAdd);
			this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel4.Location = new System.Drawing.Point(736, 179);
			this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.flowLayoutPanel4.Size = new System.Drawing.Size(163, 25);
			this.flowLayoutPanel4.TabIndex = 10;
			// 
			// lblRemove
			// 
			this.lblRemove.AutoSize = true;
			this.lblRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lblRemove.Location = new System.Drawing.Point(134, 2);
			this.lblRemove.Margin = new System.Windows.Forms.Padding(0);
			this.lblRemove.Name = "lblRemove";
			this.lblRemove.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.lblRemove.Size = new System.Drawing.Size(29, 21);
			this.lblRemove.TabIndex = 2;
			this.lblRemove.TabStop = true;
			this.lblRemove.Text = "លុប";
			this.lblRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRemove_LinkClicked);
			// 
			// lblEdit
			// 
			this.lblEdit.AutoSize = true;
			this.lblEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lblEdit.Location = new System.Drawing.Point(97, 2);
			this.lblEdit.Margin = new System.Windows.Forms.Padding(0);
			this.lblEdit.Name = "lblEdit";
			this.lblEdit.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.lblEdit.Size = new System.Drawing.Size(37, 21);
			this.lblEdit.TabIndex = 1;
			this.lblEdit.TabStop = true;
			this.lblEdit.Text = "កែប្រែ";
			this.lblEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblEdit_LinkClicked);
			// 
			// lblAdd
			// 
			this.lblAdd.AutoSize = true;
			this.lblAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lblAdd.Location = new System.Drawing.Point(60, 2);
			this.lblAdd.Margin = new System.Windows.Forms.Padding(0);
			this.lblAdd.Name = "lblAdd";
			this.lblAdd.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.lblAdd.Size = new System.Drawing.Size(37, 21);
			this.lblAdd.TabIndex = 0;
			this.lblAdd.TabStop = true;
			this.lblAdd.Text = "បន្ថែម";
			this.lblAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAdd_LinkClicked);
			// 
			// lblFixedChargeDetail_
			// 
			this.lblFixedChargeDetail_.AutoSize = true;
			this.lblFixedChargeDetail_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFixedChargeDetail_.Location = new System.Drawing.Point(16, 183);
			this.lblFixedChargeDetail_.Name = "lblFixedChargeDetail_";
			this.lblFixedChargeDetail_.Required = false;
			this.lblFixedChargeDetail_.Size = new System.Drawing.Size(125, 19);
			this.lblFixedChargeDetail_.TabIndex = 80;
			this.lblFixedChargeDetail_.Text = "លំអិតការគិតប្រាក់ថេរ";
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
			this.cboCurrency.Location = new System.Drawing.Point(134, 59);
			this.cboCurrency.Margin = new System.Windows.Forms.Padding(2);
			this.cboCurrency.Name = "cboCurrency";
			this.cboCurrency.SearchParamFn = null;
			this.cboCurrency.SelectedItems = null;
			this.cboCurrency.SelectedObject = null;
			this.cboCurrency.ShowAll = false;
			this.cboCurrency.Size = new System.Drawing.Size(230, 27);
			this.cboCurrency.TabIndex = 1;
			this.cboCurrency.TextAll = "";
			// 
			// lblShowToDate
			// 
			this.lblShowToDate.AutoSize = true;
			this.lblShowToDate.Location = new System.Drawing.Point(17, 125);
			this.lblShowToDate.Margin = new System.Windows.Forms.Padding(2);
			this.lblShowToDate.Name = "lblShowToDate";
			this.lblShowToDate.Required = true;
			this.lblShowToDate.Size = new System.Drawing.Size(64, 19);
			this.lblShowToDate.TabIndex = 125;
			this.lblShowToDate.Text = "បង្ហាញដល់";
			// 
			// lblShowFromDate
			// 
			this.lblShowFromDate.AutoSize = true;
			this.lblShowFromDate.Location = new System.Drawing.Point(17, 94);
			this.lblShowFromDate.Margin = new System.Windows.Forms.Padding(2);
			this.lblShowFromDate.Name = "lblShowFromDate";
			this.lblShowFromDate.Required = true;
			this.lblShowFromDate.Size = new System.Drawing.Size(72, 19);
			this.lblShowFromDate.TabIndex = 124;
			this.lblShowFromDate.Text = "បង្ហាញចាប់ពី";
			// 
			// dtpEffectiveTo
			// 
			this.dtpEffectiveTo.Checked = false;
			this.dtpEffectiveTo.CustomFormat = "dd-MM-yyyy";
			this.dtpEffectiveTo.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpEffectiveTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEffectiveTo.Location = new System.Drawing.Point(134, 121);
			this.dtpEffectiveTo.Margin = new System.Windows.Forms.Padding(2);
			this.dtpEffectiveTo.Name = "dtpEffectiveTo";
			this.dtpEffectiveTo.Size = new System.Drawing.Size(230, 27);
			this.dtpEffectiveTo.TabIndex = 3;
			// 
			// dtpEffectiveFrom
			// 
			this.dtpEffectiveFrom.CustomFormat = "dd-MM-yyyy";
			this.dtpEffectiveFrom.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpEffectiveFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEffectiveFrom.Location = new System.Drawing.Point(134, 90);
			this.dtpEffectiveFrom.Margin = new System.Windows.Forms.Padding(2);
			this.dtpEffectiveFrom.Name = "dtpEffectiveFrom";
			this.dtpEffectiveFrom.Size = new System.Drawing.Size(230, 27);
			this.dtpEffectiveFrom.TabIndex = 2;
			// 
			// lblPrintingName
			// 
			this.lblPrintingName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPrintingName.AutoSize = true;
			this.lblPrintingName.Location = new System.Drawing.Point(542, 94);
			this.lblPrintingName.Name = "lblPrintingName";
			this.lblPrintingName.Required = true;
			this.lblPrintingName.Size = new System.Drawing.Size(104, 19);
			this.lblPrintingName.TabIndex = 127;
			this.lblPrintingName.Text = "បង្ហាញលើវិក្កយបត្រ";
			// 
			// txtPrintingName
			// 
			this.txtPrintingName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrintingName.Location = new System.Drawing.Point(666, 90);
			this.txtPrintingName.Margin = new System.Windows.Forms.Padding(2);
			this.txtPrintingName.Name = "txtPrintingName";
			this.txtPrintingName.Size = new System.Drawing.Size(230, 27);
			this.txtPrintingName.TabIndex = 6;
			// 
			// chkIsFollowBilling
			// 
			this.chkIsFollowBilling.AutoSize = true;
			this.chkIsFollowBilling.Location = new System.Drawing.Point(666, 123);
			this.chkIsFollowBilling.Name = "chkIsFollowBilling";
			this.chkIsFollowBilling.Size = new System.Drawing.Size(188, 23);
			this.chkIsFollowBilling.TabIndex = 7;
			this.chkIsFollowBilling.Text = "គិតតាមកាលបរិច្ចេទចេញវិក្កយបត្រ";
			this.chkIsFollowBilling.UseVisualStyleBackColor = true;
			// 
			// txtInterval
			// 
			this.txtInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtInterval.Location = new System.Drawing.Point(666, 149);
			this.txtInterval.Margin = new System.Windows.Forms.Padding(2);
			this.txtInterval.Name = "txtInterval";
			this.txtInterval.Size = new System.Drawing.Size(113, 27);
			this.txtInterval.TabIndex = 8;
			this.txtInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInterval.Visible = false;
			// 
			// cboPeroid
			// 
			this.cboPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPeroid.FormattingEnabled = true;
			this.cboPeroid.Location = new System.Drawing.Point(782, 149);
			this.cboPeroid.Margin = new System.Windows.Forms.Padding(2);
			this.cboPeroid.Name = "cboPeroid";
			this.cboPeroid.Size = new System.Drawing.Size(114, 27);
			this.cboPeroid.TabIndex = 9;
			this.cboPeroid.Visible = false;
			// 
			// lblFixedChargePeriod
			// 
			this.lblFixedChargePeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFixedChargePeriod.AutoSize = true;
			this.lblFixedChargePeriod.Location = new System.Drawing.Point(542, 125);
			this.lblFixedChargePeriod.Name = "lblFixedChargePeriod";
			this.lblFixedChargePeriod.Required = true;
			this.lblFixedChargePeriod.Size = new System.Drawing.Size(57, 19);
			this.lblFixedChargePeriod.TabIndex = 131;
			this.lblFixedChargePeriod.Text = "រយៈពេល";
			// 
			// FixedChargeDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
			this.ClientSize = new System.Drawing.Size(920, 620);
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.Name = "FixedChargeDialog";
			this.Text = "Fixed Charge";
			this.Load += new System.EventHandler(this.FixedChargeDialog_Load);
			this.container.ResumeLayout(false);
			this.container.PerformLayout();
			this.exPanel.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel4.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.TextBox txtNote;
		private Zentalia.Component.ExLabel lblNote;
		private Zentalia.Component.ExLabel lblName;
		private Zentalia.Component.ExLabel lblCode;
		private Zentalia.Component.ExLabel lblCompany;
		private Zentalia.Component.ExSearchCombo cboCompany;
		private Zentalia.Component.Components.ExPanel exPanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private Zentalia.Component.ExButtonLoading btnClose;
		private Zentalia.Component.ExButtonLoading btnSave;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private Zentalia.Component.ExButtonLoading btnChangeLog;
		private Zentalia.Component.ExDataGridView dgv;
		private Zentalia.Component.ExLabel lblCurrency;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.LinkLabel lblRemove;
		private System.Windows.Forms.LinkLabel lblAdd;
		private Zentalia.Component.ExLabel lblFixedChargeDetail_;
		private System.Windows.Forms.LinkLabel lblEdit;
		private System.Windows.Forms.DataGridViewTextBoxColumn colId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFixedChargeId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveFromDate_;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveToDate_;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChargeType_;
		private System.Windows.Forms.DataGridViewTextBoxColumn colParamTariff;
		private System.Windows.Forms.DataGridViewTextBoxColumn colParamTariff_;
		private System.Windows.Forms.DataGridViewTextBoxColumn colParamFrom;
		private System.Windows.Forms.DataGridViewTextBoxColumn colParamTo;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChargeType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn colValue_;
		private Zentalia.Component.ExSearchCombo cboCurrency;
		private Zentalia.Component.ExLabel lblShowToDate;
		private Zentalia.Component.ExLabel lblShowFromDate;
		private System.Windows.Forms.DateTimePicker dtpEffectiveTo;
		private System.Windows.Forms.DateTimePicker dtpEffectiveFrom;
		private Zentalia.Component.ExLabel lblPrintingName;
		private System.Windows.Forms.TextBox txtPrintingName;
		private System.Windows.Forms.ComboBox cboPeroid;
		private System.Windows.Forms.TextBox txtInterval;
		private System.Windows.Forms.CheckBox chkIsFollowBilling;
		private Zentalia.Component.ExLabel lblFixedChargePeriod;
	}
}
