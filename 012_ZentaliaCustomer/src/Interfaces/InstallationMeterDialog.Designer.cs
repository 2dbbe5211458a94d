namespace Zentalia.Customer.Interfaces
{
    partial class InstallationMeterDialog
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove_1 = new System.Windows.Forms.LinkLabel();
            this.btnAdd_1 = new System.Windows.Forms.LinkLabel();
            this.lblMeter = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.lblInstallationNo = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.txtMeterPosition = new System.Windows.Forms.TextBox();
            this.lblMeterPosition = new Zentalia.Component.ExLabel();
            this.lblTimeOfUseTOU = new Zentalia.Component.ExLabel();
            this.cboTimeOfUse = new Zentalia.Component.ExSearchCombo();
            this.colInstallationMeterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter = new Zentalia.Component.ExSearchComboColumn();
            this.colReadingCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeOfUseRegister = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTariff = new Zentalia.Component.ExSearchComboColumn();
            this.colMeter_StartUseDate = new Zentalia.Component.CalendarColumn();
            this.colStartConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastReadDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterClass_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colMeterBillingFlag = new Zentalia.Component.ExSearchComboColumn();
            this.colInstallationMeterStatus_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblTimeOfUseTOU);
            this.container.Controls.Add(this.cboTimeOfUse);
            this.container.Controls.Add(this.txtMeterPosition);
            this.container.Controls.Add(this.lblMeterPosition);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.lblInstallationNo);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblMeter);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Size = new System.Drawing.Size(1080, 699);
            this.container.Text = "container";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.btnRemove_1);
            this.flowLayoutPanel2.Controls.Add(this.btnAdd_1);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(834, 126);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(224, 23);
            this.flowLayoutPanel2.TabIndex = 5;
            // 
            // btnRemove_1
            // 
            this.btnRemove_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove_1.AutoSize = true;
            this.btnRemove_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove_1.Location = new System.Drawing.Point(193, 2);
            this.btnRemove_1.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btnRemove_1.Name = "btnRemove_1";
            this.btnRemove_1.Size = new System.Drawing.Size(29, 19);
            this.btnRemove_1.TabIndex = 1;
            this.btnRemove_1.TabStop = true;
            this.btnRemove_1.Text = "លុប";
            this.btnRemove_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd_1
            // 
            this.btnAdd_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd_1.AutoSize = true;
            this.btnAdd_1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd_1.Location = new System.Drawing.Point(156, 2);
            this.btnAdd_1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnAdd_1.Name = "btnAdd_1";
            this.btnAdd_1.Size = new System.Drawing.Size(37, 19);
            this.btnAdd_1.TabIndex = 0;
            this.btnAdd_1.TabStop = true;
            this.btnAdd_1.Text = "បន្ថែម";
            this.btnAdd_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // lblMeter
            // 
            this.lblMeter.AutoSize = true;
            this.lblMeter.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeter.Location = new System.Drawing.Point(17, 124);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Required = false;
            this.lblMeter.Size = new System.Drawing.Size(73, 19);
            this.lblMeter.TabIndex = 338;
            this.lblMeter.Text = "នាឡិកាស្ទង់";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 662);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1078, 36);
            this.exPanel.TabIndex = 339;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1074, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(997, 3);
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
            this.btnSave.Location = new System.Drawing.Point(893, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទូក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInstallationMeterId,
            this.colMeter,
            this.colReadingCode,
            this.colTimeOfUseRegister,
            this.colTariff,
            this.colMeter_StartUseDate,
            this.colStartConsumption,
            this.colLastReadDate,
            this.colMultiplier,
            this.colMeterClass,
            this.colMeterClass_1,
            this.colStatus,
            this.colMeterBillingFlag,
            this.colInstallationMeterStatus_,
            this.colNote});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = defaultCellStyle;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(21, 152);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1033, 374);
            this.dgv.TabIndex = 340;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 541);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 342;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(21, 563);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(1033, 79);
            this.txtNote.TabIndex = 341;
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(181, 58);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 344;
            this.txtInstallationLocation.TabStop = false;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(181, 27);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallation.TabIndex = 343;
            this.txtInstallation.TabStop = false;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 62);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 346;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.Location = new System.Drawing.Point(17, 31);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = false;
            this.lblInstallationNo.Size = new System.Drawing.Size(104, 19);
            this.lblInstallationNo.TabIndex = 345;
            this.lblInstallationNo.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(677, 31);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 348;
            this.lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(834, 27);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationType.TabIndex = 347;
            this.txtInstallationType.TabStop = false;
            // 
            // txtMeterPosition
            // 
            this.txtMeterPosition.Location = new System.Drawing.Point(834, 58);
            this.txtMeterPosition.Margin = new System.Windows.Forms.Padding(2);
            this.txtMeterPosition.Name = "txtMeterPosition";
            this.txtMeterPosition.ReadOnly = true;
            this.txtMeterPosition.Size = new System.Drawing.Size(220, 27);
            this.txtMeterPosition.TabIndex = 349;
            this.txtMeterPosition.TabStop = false;
            // 
            // lblMeterPosition
            // 
            this.lblMeterPosition.AutoSize = true;
            this.lblMeterPosition.Location = new System.Drawing.Point(677, 62);
            this.lblMeterPosition.Name = "lblMeterPosition";
            this.lblMeterPosition.Required = false;
            this.lblMeterPosition.Size = new System.Drawing.Size(76, 19);
            this.lblMeterPosition.TabIndex = 350;
            this.lblMeterPosition.Text = "ទីតាំងនាឡិកា";
            // 
            // lblTimeOfUseTOU
            // 
            this.lblTimeOfUseTOU.AutoSize = true;
            this.lblTimeOfUseTOU.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeOfUseTOU.Location = new System.Drawing.Point(17, 93);
            this.lblTimeOfUseTOU.Name = "lblTimeOfUseTOU";
            this.lblTimeOfUseTOU.Required = false;
            this.lblTimeOfUseTOU.Size = new System.Drawing.Size(107, 19);
            this.lblTimeOfUseTOU.TabIndex = 354;
            this.lblTimeOfUseTOU.Text = "ប្រើតាមពេល (TOU)";
            // 
            // cboTimeOfUse
            // 
            this.cboTimeOfUse.Choose = "";
            this.cboTimeOfUse.CustomSearchForm = null;
            this.cboTimeOfUse.DataSourceFn = null;
            this.cboTimeOfUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeOfUse.ExtDataSourceFn = null;
            this.cboTimeOfUse.ExtSearchParamFn = null;
            this.cboTimeOfUse.FormattingEnabled = true;
            this.cboTimeOfUse.IsGirdViewColumn = false;
            this.cboTimeOfUse.LoadAll = true;
            this.cboTimeOfUse.Location = new System.Drawing.Point(181, 89);
            this.cboTimeOfUse.Margin = new System.Windows.Forms.Padding(2);
            this.cboTimeOfUse.Name = "cboTimeOfUse";
            this.cboTimeOfUse.SearchParamFn = null;
            this.cboTimeOfUse.SelectedItems = null;
            this.cboTimeOfUse.SelectedObject = null;
            this.cboTimeOfUse.ShowAll = false;
            this.cboTimeOfUse.Size = new System.Drawing.Size(220, 27);
            this.cboTimeOfUse.TabIndex = 353;
            this.cboTimeOfUse.TextAll = "";
            // 
            // colInstallationMeterId
            // 
            this.colInstallationMeterId.DataPropertyName = "Id";
            this.colInstallationMeterId.HeaderText = "InstallationMeterId";
            this.colInstallationMeterId.Name = "colInstallationMeterId";
            this.colInstallationMeterId.ReadOnly = true;
            this.colInstallationMeterId.Visible = false;
            // 
            // colMeter
            // 
            this.colMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter.Choose = null;
            this.colMeter.CustomSearchForm = null;
            this.colMeter.DataSourceFn = null;
            this.colMeter.ExtDataSourceFn = null;
            this.colMeter.ExtSearchParamFn = null;
            this.colMeter.HeaderText = "នាឡិកាស្ទង់";
            this.colMeter.MinimumWidth = 100;
            this.colMeter.Name = "colMeter";
            this.colMeter.ReadOnly = true;
            this.colMeter.SearchParamFn = null;
            this.colMeter.ShowAll = false;
            this.colMeter.TextAll = null;
            // 
            // colReadingCode
            // 
            this.colReadingCode.HeaderText = "លេខកូដស្រង់";
            this.colReadingCode.Name = "colReadingCode";
            this.colReadingCode.ReadOnly = true;
            this.colReadingCode.Width = 80;
            // 
            // colTimeOfUseRegister
            // 
            this.colTimeOfUseRegister.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTimeOfUseRegister.DataPropertyName = "TimeOfUseRegisterId";
            this.colTimeOfUseRegister.DisplayStyleForCurrentCellOnly = true;
            this.colTimeOfUseRegister.HeaderText = "ប្រើតាមពេល Register";
            this.colTimeOfUseRegister.MinimumWidth = 125;
            this.colTimeOfUseRegister.Name = "colTimeOfUseRegister";
            this.colTimeOfUseRegister.ReadOnly = true;
            this.colTimeOfUseRegister.Width = 125;
            // 
            // colTariff
            // 
            this.colTariff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTariff.Choose = null;
            this.colTariff.CustomSearchForm = null;
            this.colTariff.DataSourceFn = null;
            this.colTariff.ExtDataSourceFn = null;
            this.colTariff.ExtSearchParamFn = null;
            this.colTariff.FillWeight = 30F;
            this.colTariff.HeaderText = "តម្លៃ";
            this.colTariff.MinimumWidth = 80;
            this.colTariff.Name = "colTariff";
            this.colTariff.ReadOnly = true;
            this.colTariff.SearchParamFn = null;
            this.colTariff.ShowAll = false;
            this.colTariff.TextAll = null;
            // 
            // colMeter_StartUseDate
            // 
            this.colMeter_StartUseDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter_StartUseDate.HeaderText = "ថ្ងៃចាប់ផ្តើម";
            this.colMeter_StartUseDate.MinimumWidth = 80;
            this.colMeter_StartUseDate.Name = "colMeter_StartUseDate";
            this.colMeter_StartUseDate.ReadOnly = true;
            this.colMeter_StartUseDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMeter_StartUseDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMeter_StartUseDate.Width = 86;
            // 
            // colStartConsumption
            // 
            this.colStartConsumption.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStartConsumption.DataPropertyName = "PreviousReading";
            this.colStartConsumption.HeaderText = "អំណានចាប់ផ្តើម";
            this.colStartConsumption.MinimumWidth = 110;
            this.colStartConsumption.Name = "colStartConsumption";
            this.colStartConsumption.ReadOnly = true;
            this.colStartConsumption.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStartConsumption.Width = 111;
            // 
            // colLastReadDate
            // 
            this.colLastReadDate.DataPropertyName = "LastReadingDate";
            this.colLastReadDate.HeaderText = "ថ្ងៃស្រង់ចុងក្រោយ";
            this.colLastReadDate.MinimumWidth = 100;
            this.colLastReadDate.Name = "colLastReadDate";
            this.colLastReadDate.ReadOnly = true;
            this.colLastReadDate.Visible = false;
            // 
            // colMultiplier
            // 
            this.colMultiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMultiplier.HeaderText = "មេគុណ";
            this.colMultiplier.MinimumWidth = 60;
            this.colMultiplier.Name = "colMultiplier";
            this.colMultiplier.ReadOnly = true;
            this.colMultiplier.Width = 71;
            // 
            // colMeterClass
            // 
            this.colMeterClass.HeaderText = "ថ្នាក់នាឡិកា";
            this.colMeterClass.Name = "colMeterClass";
            this.colMeterClass.ReadOnly = true;
            this.colMeterClass.Width = 70;
            // 
            // colMeterClass_1
            // 
            this.colMeterClass_1.DataPropertyName = "MeterClass";
            this.colMeterClass_1.HeaderText = "MeterClass";
            this.colMeterClass_1.Name = "colMeterClass_1";
            this.colMeterClass_1.ReadOnly = true;
            this.colMeterClass_1.Visible = false;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 100;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMeterBillingFlag
            // 
            this.colMeterBillingFlag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMeterBillingFlag.Choose = null;
            this.colMeterBillingFlag.CustomSearchForm = null;
            this.colMeterBillingFlag.DataSourceFn = null;
            this.colMeterBillingFlag.ExtDataSourceFn = null;
            this.colMeterBillingFlag.ExtSearchParamFn = null;
            this.colMeterBillingFlag.HeaderText = "ចេញវិក.";
            this.colMeterBillingFlag.Name = "colMeterBillingFlag";
            this.colMeterBillingFlag.ReadOnly = true;
            this.colMeterBillingFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMeterBillingFlag.SearchParamFn = null;
            this.colMeterBillingFlag.ShowAll = false;
            this.colMeterBillingFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMeterBillingFlag.TextAll = null;
            this.colMeterBillingFlag.Width = 73;
            // 
            // colInstallationMeterStatus_
            // 
            this.colInstallationMeterStatus_.DataPropertyName = "InstallationMeterStatus";
            this.colInstallationMeterStatus_.HeaderText = "";
            this.colInstallationMeterStatus_.Name = "colInstallationMeterStatus_";
            this.colInstallationMeterStatus_.ReadOnly = true;
            this.colInstallationMeterStatus_.Visible = false;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.FillWeight = 40F;
            this.colNote.HeaderText = "សម្គាល់";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // InstallationMeterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(1080, 720);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationMeterDialog";
            this.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallationMeterDialog_FormClosing);
            this.Load += new System.EventHandler(this.InstallationMeterDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.LinkLabel btnRemove_1;
        private System.Windows.Forms.LinkLabel btnAdd_1;
        private Zentalia.Component.ExLabel lblMeter;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallation;
        private Zentalia.Component.ExLabel lblInstallationLocation;
        private Zentalia.Component.ExLabel lblInstallationNo;
        private Zentalia.Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationType;
        private System.Windows.Forms.TextBox txtMeterPosition;
        private Zentalia.Component.ExLabel lblMeterPosition;
        private Zentalia.Component.ExLabel lblTimeOfUseTOU;
        private Zentalia.Component.ExSearchCombo cboTimeOfUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationMeterId;
        private Zentalia.Component.ExSearchComboColumn colMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadingCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTimeOfUseRegister;
        private Zentalia.Component.ExSearchComboColumn colTariff;
        private Zentalia.Component.CalendarColumn colMeter_StartUseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastReadDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMultiplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterClass_1;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private Zentalia.Component.ExSearchComboColumn colMeterBillingFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationMeterStatus_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
    }
}
