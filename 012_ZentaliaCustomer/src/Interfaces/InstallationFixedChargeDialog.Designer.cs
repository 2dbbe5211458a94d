namespace Zentalia.Customer.Interfaces
{
    partial class InstallationFixedChargeDialog
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCustomerName = new Zentalia.Component.ExLabel();
            this.lblInstallationNo = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.txtInstallationCode = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new System.Windows.Forms.LinkLabel();
            this.btnAdd = new System.Windows.Forms.LinkLabel();
            this.lblFixedCharge = new Zentalia.Component.ExLabel();
            this.dgvFixedCharge = new Zentalia.Component.ExDataGridView();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.colFixedCharge = new Zentalia.Component.ExSearchComboColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActivatedDate = new Zentalia.Component.CalendarColumn();
            this.colLastChargeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colStatus_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationFixedChargeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFixedChargeRowDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFixedChargeActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFixedChargeInstallationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFixedChargeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EffectiveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFixedCharge)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.dgvFixedCharge);
            this.container.Controls.Add(this.lblFixedCharge);
            this.container.Controls.Add(this.lblCustomerName);
            this.container.Controls.Add(this.lblInstallationNo);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Controls.Add(this.txtCustomerName);
            this.container.Controls.Add(this.txtInstallationCode);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(21, 62);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Required = false;
            this.lblCustomerName.Size = new System.Drawing.Size(83, 19);
            this.lblCustomerName.TabIndex = 337;
            this.lblCustomerName.Text = "ឈ្មោះអតិថិជន";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.Location = new System.Drawing.Point(21, 31);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = false;
            this.lblInstallationNo.Size = new System.Drawing.Size(108, 19);
            this.lblInstallationNo.TabIndex = 336;
            this.lblInstallationNo.Text = "លេខទីតាំងប្រើប្រាស់";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(522, 62);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 333;
            this.lblInstallationType.Text = "ប្រភេទអតិថិជន";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(676, 58);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationType.TabIndex = 3;
            this.txtInstallationType.TabStop = false;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(180, 58);
            this.txtCustomerName.Margin = new System.Windows.Forms.Padding(2);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(220, 27);
            this.txtCustomerName.TabIndex = 1;
            this.txtCustomerName.TabStop = false;
            // 
            // txtInstallationCode
            // 
            this.txtInstallationCode.Location = new System.Drawing.Point(180, 27);
            this.txtInstallationCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationCode.Name = "txtInstallationCode";
            this.txtInstallationCode.ReadOnly = true;
            this.txtInstallationCode.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationCode.TabIndex = 0;
            this.txtInstallationCode.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.btnRemove);
            this.flowLayoutPanel2.Controls.Add(this.btnAdd);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(700, 96);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(200, 23);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.AutoSize = true;
            this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(169, 2);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 19);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(128, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // lblFixedCharge
            // 
            this.lblFixedCharge.AutoSize = true;
            this.lblFixedCharge.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFixedCharge.Location = new System.Drawing.Point(21, 98);
            this.lblFixedCharge.Name = "lblFixedCharge";
            this.lblFixedCharge.Required = false;
            this.lblFixedCharge.Size = new System.Drawing.Size(94, 19);
            this.lblFixedCharge.TabIndex = 338;
            this.lblFixedCharge.Text = "ការគិតប្រាក់ថេរ";
            // 
            // dgvFixedCharge
            // 
            this.dgvFixedCharge.AllowEnterToNextCell = false;
            this.dgvFixedCharge.AllowRowNotFound = false;
            this.dgvFixedCharge.AllowRowNumber = false;
            this.dgvFixedCharge.AllowUserToAddRows = false;
            this.dgvFixedCharge.AllowUserToDeleteRows = false;
            this.dgvFixedCharge.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvFixedCharge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFixedCharge.BackgroundColor = System.Drawing.Color.White;
            this.dgvFixedCharge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFixedCharge.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFixedCharge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFixedCharge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFixedCharge,
            this.colValue,
            this.colQuantity,
            this.colActivatedDate,
            this.colLastChargeDate,
            this.colStatus,
            this.colStatus_,
            this.colNote,
            this.colInstallationFixedChargeId,
            this.colFixedChargeRowDate,
            this.colFixedChargeActive,
            this.colFixedChargeInstallationId,
            this.colFixedChargeId,
            this.EffectiveDate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFixedCharge.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFixedCharge.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFixedCharge.EnableHeadersVisualStyles = false;
            this.dgvFixedCharge.Executing = false;
            this.dgvFixedCharge.Location = new System.Drawing.Point(25, 119);
            this.dgvFixedCharge.MultiSelect = false;
            this.dgvFixedCharge.Name = "dgvFixedCharge";
            this.dgvFixedCharge.Paging = null;
            this.dgvFixedCharge.ReadOnly = true;
            this.dgvFixedCharge.RowHeadersVisible = false;
            this.dgvFixedCharge.RowTemplate.Height = 28;
            this.dgvFixedCharge.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFixedCharge.Size = new System.Drawing.Size(871, 319);
            this.dgvFixedCharge.TabIndex = 5;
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
            this.btnSave.Location = new System.Drawing.Point(733, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(522, 31);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(132, 19);
            this.lblInstallationLocation.TabIndex = 341;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត (Location)";
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(676, 27);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 2;
            this.txtInstallationLocation.TabStop = false;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(21, 446);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 344;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(25, 468);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(871, 69);
            this.txtNote.TabIndex = 6;
            // 
            // colFixedCharge
            // 
            this.colFixedCharge.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFixedCharge.Choose = null;
            this.colFixedCharge.CustomSearchForm = null;
            this.colFixedCharge.DataSourceFn = null;
            this.colFixedCharge.FillWeight = 40F;
            this.colFixedCharge.HeaderText = "ការគិតប្រាក់ថេរ";
            this.colFixedCharge.MinimumWidth = 100;
            this.colFixedCharge.Name = "colFixedCharge";
            this.colFixedCharge.ReadOnly = true;
            this.colFixedCharge.SearchParamFn = null;
            this.colFixedCharge.ShowAll = false;
            this.colFixedCharge.TextAll = null;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colValue.HeaderText = "ថ្លៃ";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Visible = false;
            this.colValue.Width = 46;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.MinimumWidth = 100;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            // 
            // colActivatedDate
            // 
            this.colActivatedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colActivatedDate.HeaderText = "ថ្ងៃចាប់ផ្តើម";
            this.colActivatedDate.MinimumWidth = 100;
            this.colActivatedDate.Name = "colActivatedDate";
            this.colActivatedDate.ReadOnly = true;
            this.colActivatedDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colActivatedDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colLastChargeDate
            // 
            this.colLastChargeDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastChargeDate.HeaderText = "ថ្ងៃគិតប្រាក់ចុងក្រោយ";
            this.colLastChargeDate.MinimumWidth = 100;
            this.colLastChargeDate.Name = "colLastChargeDate";
            this.colLastChargeDate.ReadOnly = true;
            this.colLastChargeDate.Width = 134;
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
            // colStatus_
            // 
            this.colStatus_.DataPropertyName = "Status";
            this.colStatus_.HeaderText = "";
            this.colStatus_.Name = "colStatus_";
            this.colStatus_.ReadOnly = true;
            this.colStatus_.Visible = false;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.HeaderText = "កំណត់សម្គាល់";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // colInstallationFixedChargeId
            // 
            this.colInstallationFixedChargeId.DataPropertyName = "Id";
            this.colInstallationFixedChargeId.HeaderText = "InstallationFixedChargeId";
            this.colInstallationFixedChargeId.Name = "colInstallationFixedChargeId";
            this.colInstallationFixedChargeId.ReadOnly = true;
            this.colInstallationFixedChargeId.Visible = false;
            // 
            // colFixedChargeRowDate
            // 
            this.colFixedChargeRowDate.DataPropertyName = "RowDate";
            this.colFixedChargeRowDate.HeaderText = "RowDate";
            this.colFixedChargeRowDate.Name = "colFixedChargeRowDate";
            this.colFixedChargeRowDate.ReadOnly = true;
            this.colFixedChargeRowDate.Visible = false;
            // 
            // colFixedChargeActive
            // 
            this.colFixedChargeActive.DataPropertyName = "Active";
            this.colFixedChargeActive.HeaderText = "Active";
            this.colFixedChargeActive.Name = "colFixedChargeActive";
            this.colFixedChargeActive.ReadOnly = true;
            this.colFixedChargeActive.Visible = false;
            // 
            // colFixedChargeInstallationId
            // 
            this.colFixedChargeInstallationId.DataPropertyName = "InstallationId";
            this.colFixedChargeInstallationId.HeaderText = "InstallationId";
            this.colFixedChargeInstallationId.Name = "colFixedChargeInstallationId";
            this.colFixedChargeInstallationId.ReadOnly = true;
            this.colFixedChargeInstallationId.Visible = false;
            // 
            // colFixedChargeId
            // 
            this.colFixedChargeId.DataPropertyName = "FixedChargeId";
            this.colFixedChargeId.HeaderText = "FixedChargeId";
            this.colFixedChargeId.Name = "colFixedChargeId";
            this.colFixedChargeId.ReadOnly = true;
            this.colFixedChargeId.Visible = false;
            // 
            // EffectiveDate
            // 
            this.EffectiveDate.DataPropertyName = "LastChargeDate";
            this.EffectiveDate.HeaderText = "colEffectiveDate_1";
            this.EffectiveDate.Name = "EffectiveDate";
            this.EffectiveDate.ReadOnly = true;
            this.EffectiveDate.Visible = false;
            // 
            // InstallationFixedChargeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationFixedChargeDialog";
            this.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallationFixedChargeDialog_FormClosing);
            this.Load += new System.EventHandler(this.InstallationFixedChargeDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFixedCharge)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Zentalia.Component.ExLabel lblCustomerName;
        private Zentalia.Component.ExLabel lblInstallationNo;
        private Zentalia.Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationType;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.TextBox txtInstallationCode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.LinkLabel btnRemove;
        private System.Windows.Forms.LinkLabel btnAdd;
        private Zentalia.Component.ExLabel lblFixedCharge;
        private Zentalia.Component.ExDataGridView dgvFixedCharge;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExLabel lblInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExSearchComboColumn colFixedCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private Zentalia.Component.CalendarColumn colActivatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastChargeDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationFixedChargeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFixedChargeRowDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFixedChargeActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFixedChargeInstallationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFixedChargeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn EffectiveDate;
    }
}
