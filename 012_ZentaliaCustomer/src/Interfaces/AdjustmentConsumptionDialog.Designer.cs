namespace Zentalia.Customer.Interfaces {
    partial class AdjustmentConsumptionDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtConsumer = new System.Windows.Forms.TextBox();
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblAdjustmentBy_ = new Zentalia.Component.ExLabel();
            this.txtAdjustmentBy = new System.Windows.Forms.TextBox();
            this.dtpAdjustmentDate = new System.Windows.Forms.DateTimePicker();
            this.exLabel1 = new Zentalia.Component.ExLabel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colMeterClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariffDetail = new Zentalia.Component.ExSearchComboColumn();
            this.colAccountItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumptionAdjust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAdjustmentDetail = new Zentalia.Component.ExLabel();
            this.exLabel3 = new Zentalia.Component.ExLabel();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.lblAdjustAmont = new Zentalia.Component.ExLabel();
            this.txtAdjustment = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.chkIsDisplayInNextBilling = new System.Windows.Forms.CheckBox();
            this.panelTotal = new System.Windows.Forms.Panel();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.lblReadDigit_ = new Zentalia.Component.ExLabel();
            this.btnRemove = new System.Windows.Forms.LinkLabel();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.btnRemove);
            this.container.Controls.Add(this.lblReadDigit_);
            this.container.Controls.Add(this.panelTotal);
            this.container.Controls.Add(this.chkIsDisplayInNextBilling);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblAdjustAmont);
            this.container.Controls.Add(this.exLabel3);
            this.container.Controls.Add(this.dtpDueDate);
            this.container.Controls.Add(this.lblAdjustmentDetail);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exLabel1);
            this.container.Controls.Add(this.dtpAdjustmentDate);
            this.container.Controls.Add(this.lblAdjustmentBy_);
            this.container.Controls.Add(this.txtAdjustmentBy);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.lblConsumer);
            this.container.Controls.Add(this.txtConsumer);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // txtConsumer
            // 
            this.txtConsumer.Location = new System.Drawing.Point(176, 27);
            this.txtConsumer.Name = "txtConsumer";
            this.txtConsumer.ReadOnly = true;
            this.txtConsumer.Size = new System.Drawing.Size(220, 27);
            this.txtConsumer.TabIndex = 0;
            this.txtConsumer.TabStop = false;
            // 
            // lblConsumer
            // 
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(17, 31);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = false;
            this.lblConsumer.Size = new System.Drawing.Size(89, 19);
            this.lblConsumer.TabIndex = 1;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(17, 62);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(84, 19);
            this.lblInstallation.TabIndex = 3;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(176, 58);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallation.TabIndex = 1;
            this.txtInstallation.TabStop = false;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 5;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(176, 89);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 2;
            this.txtInstallationLocation.TabStop = false;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(525, 31);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 7;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(677, 27);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(220, 27);
            this.txtRefNo.TabIndex = 3;
            // 
            // lblAdjustmentBy_
            // 
            this.lblAdjustmentBy_.AutoSize = true;
            this.lblAdjustmentBy_.Location = new System.Drawing.Point(525, 62);
            this.lblAdjustmentBy_.Name = "lblAdjustmentBy_";
            this.lblAdjustmentBy_.Required = true;
            this.lblAdjustmentBy_.Size = new System.Drawing.Size(88, 19);
            this.lblAdjustmentBy_.TabIndex = 9;
            this.lblAdjustmentBy_.Text = "កែសម្រួលដោយ";
            // 
            // txtAdjustmentBy
            // 
            this.txtAdjustmentBy.Location = new System.Drawing.Point(677, 58);
            this.txtAdjustmentBy.Name = "txtAdjustmentBy";
            this.txtAdjustmentBy.ReadOnly = true;
            this.txtAdjustmentBy.Size = new System.Drawing.Size(220, 27);
            this.txtAdjustmentBy.TabIndex = 4;
            // 
            // dtpAdjustmentDate
            // 
            this.dtpAdjustmentDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAdjustmentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdjustmentDate.Location = new System.Drawing.Point(677, 89);
            this.dtpAdjustmentDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpAdjustmentDate.Name = "dtpAdjustmentDate";
            this.dtpAdjustmentDate.Size = new System.Drawing.Size(220, 27);
            this.dtpAdjustmentDate.TabIndex = 5;
            // 
            // exLabel1
            // 
            this.exLabel1.AutoSize = true;
            this.exLabel1.Location = new System.Drawing.Point(525, 93);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Required = true;
            this.exLabel1.Size = new System.Drawing.Size(72, 19);
            this.exLabel1.TabIndex = 279;
            this.exLabel1.Text = "ថ្ងៃកែសម្រួល";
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMeterClass,
            this.colTariff,
            this.colTariffDetail,
            this.colAccountItem,
            this.colConsumptionAdjust,
            this.colAmount});
            this.dgv.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.Location = new System.Drawing.Point(21, 148);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(876, 219);
            this.dgv.TabIndex = 6;
            // 
            // colMeterClass
            // 
            this.colMeterClass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMeterClass.DataPropertyName = "MeterClass";
            this.colMeterClass.HeaderText = "ថ្នាក់នាឡិកា";
            this.colMeterClass.Name = "colMeterClass";
            this.colMeterClass.ReadOnly = true;
            this.colMeterClass.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMeterClass.Width = 90;
            // 
            // colTariff
            // 
            this.colTariff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTariff.HeaderText = "តារាងតម្លៃ";
            this.colTariff.MinimumWidth = 100;
            this.colTariff.Name = "colTariff";
            this.colTariff.ReadOnly = true;
            this.colTariff.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colTariffDetail
            // 
            this.colTariffDetail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTariffDetail.Choose = null;
            this.colTariffDetail.CustomSearchForm = null;
            this.colTariffDetail.DataSourceFn = null;
            this.colTariffDetail.HeaderText = "លម្អិតតារាងតម្លៃ";
            this.colTariffDetail.MinimumWidth = 120;
            this.colTariffDetail.Name = "colTariffDetail";
            this.colTariffDetail.ReadOnly = true;
            this.colTariffDetail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTariffDetail.SearchParamFn = null;
            this.colTariffDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTariffDetail.TextAll = null;
            this.colTariffDetail.Width = 120;
            // 
            // colAccountItem
            // 
            this.colAccountItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem.FillWeight = 60F;
            this.colAccountItem.HeaderText = "គណនី";
            this.colAccountItem.MinimumWidth = 100;
            this.colAccountItem.Name = "colAccountItem";
            this.colAccountItem.ReadOnly = true;
            this.colAccountItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colConsumptionAdjust
            // 
            this.colConsumptionAdjust.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumptionAdjust.DataPropertyName = "Reading";
            this.colConsumptionAdjust.HeaderText = "ការប្រើប្រាស់";
            this.colConsumptionAdjust.MinimumWidth = 120;
            this.colConsumptionAdjust.Name = "colConsumptionAdjust";
            this.colConsumptionAdjust.ReadOnly = true;
            this.colConsumptionAdjust.Width = 120;
            // 
            // colAmount
            // 
            this.colAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount.HeaderText = "ទឺកប្រាក់";
            this.colAmount.MinimumWidth = 120;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 120;
            // 
            // lblAdjustmentDetail
            // 
            this.lblAdjustmentDetail.AutoSize = true;
            this.lblAdjustmentDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjustmentDetail.Location = new System.Drawing.Point(17, 127);
            this.lblAdjustmentDetail.Name = "lblAdjustmentDetail";
            this.lblAdjustmentDetail.Required = false;
            this.lblAdjustmentDetail.Size = new System.Drawing.Size(115, 19);
            this.lblAdjustmentDetail.TabIndex = 281;
            this.lblAdjustmentDetail.Text = "លម្អិតការកែសម្រួល\r\n";
            // 
            // exLabel3
            // 
            this.exLabel3.AutoSize = true;
            this.exLabel3.Location = new System.Drawing.Point(525, 407);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Required = true;
            this.exLabel3.Size = new System.Drawing.Size(73, 19);
            this.exLabel3.TabIndex = 283;
            this.exLabel3.Text = "ថ្ងៃផុតកំណត់";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(677, 403);
            this.dtpDueDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(220, 27);
            this.dtpDueDate.TabIndex = 9;
            // 
            // lblAdjustAmont
            // 
            this.lblAdjustAmont.AutoSize = true;
            this.lblAdjustAmont.Location = new System.Drawing.Point(525, 376);
            this.lblAdjustAmont.Name = "lblAdjustAmont";
            this.lblAdjustAmont.Required = false;
            this.lblAdjustAmont.Size = new System.Drawing.Size(76, 19);
            this.lblAdjustAmont.TabIndex = 285;
            this.lblAdjustAmont.Text = "សរុបទឹកប្រាក់";
            // 
            // txtAdjustment
            // 
            this.txtAdjustment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdjustment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAdjustment.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdjustment.Location = new System.Drawing.Point(0, 3);
            this.txtAdjustment.Name = "txtAdjustment";
            this.txtAdjustment.ReadOnly = true;
            this.txtAdjustment.Size = new System.Drawing.Size(215, 19);
            this.txtAdjustment.TabIndex = 0;
            this.txtAdjustment.TabStop = false;
            this.txtAdjustment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(21, 434);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(876, 83);
            this.txtNote.TabIndex = 10;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 287;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(837, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(733, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 411);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 288;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // chkIsDisplayInNextBilling
            // 
            this.chkIsDisplayInNextBilling.AutoSize = true;
            this.chkIsDisplayInNextBilling.Location = new System.Drawing.Point(21, 371);
            this.chkIsDisplayInNextBilling.Name = "chkIsDisplayInNextBilling";
            this.chkIsDisplayInNextBilling.Size = new System.Drawing.Size(168, 23);
            this.chkIsDisplayInNextBilling.TabIndex = 7;
            this.chkIsDisplayInNextBilling.Text = "បង្ហាញក្នុងការចេញវិក្កយបន្ទាប់";
            this.chkIsDisplayInNextBilling.UseVisualStyleBackColor = true;
            // 
            // panelTotal
            // 
            this.panelTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTotal.Controls.Add(this.txtAdjustment);
            this.panelTotal.Controls.Add(this.lblCurrency_);
            this.panelTotal.Location = new System.Drawing.Point(677, 372);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.panelTotal.Size = new System.Drawing.Size(220, 27);
            this.panelTotal.TabIndex = 8;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(215, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new System.Drawing.Size(0, 19);
            this.lblCurrency_.TabIndex = 0;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(21, 521);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Required = false;
            this.lblReadDigit_.Size = new System.Drawing.Size(876, 26);
            this.lblReadDigit_.TabIndex = 290;
            this.lblReadDigit_.Text = "សរុបទឹកប្រាក់";
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRemove
            // 
            this.btnRemove.AutoSize = true;
            this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(870, 126);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 19);
            this.btnRemove.TabIndex = 292;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // AdjustmentConsumptionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "AdjustmentConsumptionDialog";
            this.Text = "InvoiceAdjustmentDialog";
            this.Load += new System.EventHandler(this.InvoiceAdjustmentDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panelTotal.ResumeLayout(false);
            this.panelTotal.PerformLayout();
            this.ResumeLayout(false);

        }

        private Zentalia.Component.ExLabel lblConsumer;
        private System.Windows.Forms.TextBox txtConsumer;
        private Zentalia.Component.ExLabel lblInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private Zentalia.Component.ExLabel lblInstallation;
        private System.Windows.Forms.TextBox txtInstallation;
        private Zentalia.Component.ExLabel lblRefNo;
        private System.Windows.Forms.TextBox txtRefNo;
        private Zentalia.Component.ExLabel lblAdjustmentBy_;
        private System.Windows.Forms.TextBox txtAdjustmentBy;
        private Zentalia.Component.ExLabel exLabel1;
        private System.Windows.Forms.DateTimePicker dtpAdjustmentDate;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblAdjustAmont;
        private System.Windows.Forms.TextBox txtAdjustment;
        private Zentalia.Component.ExLabel exLabel3;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
        private Zentalia.Component.ExLabel lblAdjustmentDetail;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.CheckBox chkIsDisplayInNextBilling;
        private System.Windows.Forms.Panel panelTotal;
        private System.Windows.Forms.Label lblCurrency_;
        private Zentalia.Component.ExLabel lblReadDigit_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTariff;
        private Zentalia.Component.ExSearchComboColumn colTariffDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumptionAdjust;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.LinkLabel btnRemove;
    }
}
