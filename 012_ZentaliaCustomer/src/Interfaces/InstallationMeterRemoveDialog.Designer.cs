namespace Zentalia.Customer.Interfaces
{
    partial class InstallationMeterRemoveDialog
    {
        private System.ComponentModel.IContainer components;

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
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.lblInstallationNo = new Zentalia.Component.ExLabel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsRenew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMeterPrevoiusReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterCurrentReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadingDigit_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblMeter = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.cboMeterStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus_MeterEndUseDate = new Zentalia.Component.ExLabel();
            this.txtMeterPosition = new System.Windows.Forms.TextBox();
            this.lblMeterPosition = new Zentalia.Component.ExLabel();
            this.lblTimeOfUse = new Zentalia.Component.ExLabel();
            this.txtTimeOfUse = new System.Windows.Forms.TextBox();
            this.btnPullReading = new Zentalia.Component.ExButtonLoading();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblTimeOfUse);
            this.container.Controls.Add(this.txtTimeOfUse);
            this.container.Controls.Add(this.btnPullReading);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Controls.Add(this.txtMeterPosition);
            this.container.Controls.Add(this.lblMeterPosition);
            this.container.Controls.Add(this.lblStatus_MeterEndUseDate);
            this.container.Controls.Add(this.cboMeterStatus);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblMeter);
            this.container.Controls.Add(this.dtpEndDate);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.lblInstallationNo);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 62);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 45;
            this.lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(180, 89);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 2;
            this.txtInstallationLocation.TabStop = false;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(180, 27);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallation.TabIndex = 0;
            this.txtInstallation.TabStop = false;
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(180, 58);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationType.TabIndex = 1;
            this.txtInstallationType.TabStop = false;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 47;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.Location = new System.Drawing.Point(17, 31);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = false;
            this.lblInstallationNo.Size = new System.Drawing.Size(104, 19);
            this.lblInstallationNo.TabIndex = 46;
            this.lblInstallationNo.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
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
            this.colSerial,
            this.colMeterClass,
            this.colMultiplier,
            this.colIsRenew,
            this.colMeterPrevoiusReading,
            this.colMeterCurrentReading,
            this.colTotalUsage,
            this.colReadingDigit_});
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
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(21, 144);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(877, 391);
            this.dgv.TabIndex = 9;
            // 
            // colId
            // 
            this.colId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            this.colId.Width = 22;
            // 
            // colSerial
            // 
            this.colSerial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSerial.DataPropertyName = "MeterCode";
            this.colSerial.HeaderText = "លេខសេរី";
            this.colSerial.MinimumWidth = 100;
            this.colSerial.Name = "colSerial";
            this.colSerial.ReadOnly = true;
            // 
            // colMeterClass
            // 
            this.colMeterClass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterClass.DataPropertyName = "MeterClass";
            this.colMeterClass.HeaderText = "ថ្នាក់នាឡិកា";
            this.colMeterClass.MinimumWidth = 80;
            this.colMeterClass.Name = "colMeterClass";
            this.colMeterClass.ReadOnly = true;
            this.colMeterClass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeterClass.Width = 80;
            // 
            // colMultiplier
            // 
            this.colMultiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMultiplier.DataPropertyName = "Multiplier";
            this.colMultiplier.HeaderText = "មេគុណ";
            this.colMultiplier.MinimumWidth = 80;
            this.colMultiplier.Name = "colMultiplier";
            this.colMultiplier.ReadOnly = true;
            this.colMultiplier.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMultiplier.Width = 80;
            // 
            // colIsRenew
            // 
            this.colIsRenew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colIsRenew.HeaderText = "ជុំថ្មី";
            this.colIsRenew.MinimumWidth = 40;
            this.colIsRenew.Name = "colIsRenew";
            this.colIsRenew.ReadOnly = true;
            this.colIsRenew.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsRenew.Width = 40;
            // 
            // colMeterPrevoiusReading
            // 
            this.colMeterPrevoiusReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMeterPrevoiusReading.DataPropertyName = "Previous";
            this.colMeterPrevoiusReading.FillWeight = 30F;
            this.colMeterPrevoiusReading.HeaderText = "អំណានចាស់";
            this.colMeterPrevoiusReading.MinimumWidth = 100;
            this.colMeterPrevoiusReading.Name = "colMeterPrevoiusReading";
            this.colMeterPrevoiusReading.ReadOnly = true;
            // 
            // colMeterCurrentReading
            // 
            this.colMeterCurrentReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMeterCurrentReading.DataPropertyName = "Current";
            this.colMeterCurrentReading.FillWeight = 30F;
            this.colMeterCurrentReading.HeaderText = "អំណានថ្មី";
            this.colMeterCurrentReading.MinimumWidth = 160;
            this.colMeterCurrentReading.Name = "colMeterCurrentReading";
            this.colMeterCurrentReading.ReadOnly = true;
            // 
            // colTotalUsage
            // 
            this.colTotalUsage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTotalUsage.FillWeight = 40F;
            this.colTotalUsage.HeaderText = "សរុបការប្រើប្រាស់";
            this.colTotalUsage.MinimumWidth = 100;
            this.colTotalUsage.Name = "colTotalUsage";
            this.colTotalUsage.ReadOnly = true;
            // 
            // colReadingDigit_
            // 
            this.colReadingDigit_.HeaderText = "";
            this.colReadingDigit_.Name = "colReadingDigit_";
            this.colReadingDigit_.ReadOnly = true;
            this.colReadingDigit_.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(790, 58);
            this.dtpEndDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(108, 27);
            this.dtpEndDate.TabIndex = 5;
            // 
            // lblMeter
            // 
            this.lblMeter.AutoSize = true;
            this.lblMeter.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeter.Location = new System.Drawing.Point(17, 122);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Required = false;
            this.lblMeter.Size = new System.Drawing.Size(73, 19);
            this.lblMeter.TabIndex = 8;
            this.lblMeter.Text = "នាឡិកាស្ទង់";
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
            this.exPanel.TabIndex = 10;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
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
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(733, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboMeterStatus
            // 
            this.cboMeterStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterStatus.FormattingEnabled = true;
            this.cboMeterStatus.Location = new System.Drawing.Point(678, 58);
            this.cboMeterStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cboMeterStatus.Name = "cboMeterStatus";
            this.cboMeterStatus.Size = new System.Drawing.Size(108, 27);
            this.cboMeterStatus.TabIndex = 4;
            // 
            // lblStatus_MeterEndUseDate
            // 
            this.lblStatus_MeterEndUseDate.AutoSize = true;
            this.lblStatus_MeterEndUseDate.Location = new System.Drawing.Point(520, 62);
            this.lblStatus_MeterEndUseDate.Name = "lblStatus_MeterEndUseDate";
            this.lblStatus_MeterEndUseDate.Required = true;
            this.lblStatus_MeterEndUseDate.Size = new System.Drawing.Size(119, 19);
            this.lblStatus_MeterEndUseDate.TabIndex = 66;
            this.lblStatus_MeterEndUseDate.Text = "ស្ថានភាព / ថ្ងៃឈប់ប្រើ";
            // 
            // txtMeterPosition
            // 
            this.txtMeterPosition.Location = new System.Drawing.Point(678, 27);
            this.txtMeterPosition.Margin = new System.Windows.Forms.Padding(2);
            this.txtMeterPosition.Name = "txtMeterPosition";
            this.txtMeterPosition.ReadOnly = true;
            this.txtMeterPosition.Size = new System.Drawing.Size(220, 27);
            this.txtMeterPosition.TabIndex = 3;
            this.txtMeterPosition.TabStop = false;
            // 
            // lblMeterPosition
            // 
            this.lblMeterPosition.AutoSize = true;
            this.lblMeterPosition.Location = new System.Drawing.Point(520, 31);
            this.lblMeterPosition.Name = "lblMeterPosition";
            this.lblMeterPosition.Required = false;
            this.lblMeterPosition.Size = new System.Drawing.Size(76, 19);
            this.lblMeterPosition.TabIndex = 66;
            this.lblMeterPosition.Text = "ទីតាំងនាឡិកា";
            // 
            // lblTimeOfUse
            // 
            this.lblTimeOfUse.AutoSize = true;
            this.lblTimeOfUse.Location = new System.Drawing.Point(520, 93);
            this.lblTimeOfUse.Name = "lblTimeOfUse";
            this.lblTimeOfUse.Required = false;
            this.lblTimeOfUse.Size = new System.Drawing.Size(107, 19);
            this.lblTimeOfUse.TabIndex = 69;
            this.lblTimeOfUse.Text = "ប្រើតាមពេល (TOU)";
            // 
            // txtTimeOfUse
            // 
            this.txtTimeOfUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimeOfUse.Location = new System.Drawing.Point(678, 89);
            this.txtTimeOfUse.Margin = new System.Windows.Forms.Padding(2);
            this.txtTimeOfUse.Name = "txtTimeOfUse";
            this.txtTimeOfUse.ReadOnly = true;
            this.txtTimeOfUse.Size = new System.Drawing.Size(108, 27);
            this.txtTimeOfUse.TabIndex = 6;
            this.txtTimeOfUse.TabStop = false;
            // 
            // btnPullReading
            // 
            this.btnPullReading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPullReading.DefaultImage = null;
            this.btnPullReading.Executing = false;
            this.btnPullReading.Location = new System.Drawing.Point(790, 89);
            this.btnPullReading.Margin = new System.Windows.Forms.Padding(2);
            this.btnPullReading.Name = "btnPullReading";
            this.btnPullReading.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnPullReading.ShortcutText = "R";
            this.btnPullReading.Size = new System.Drawing.Size(107, 27);
            this.btnPullReading.TabIndex = 7;
            this.btnPullReading.Text = "ទាញយកអំណាន";
            this.btnPullReading.UseVisualStyleBackColor = true;
            // 
            // InstallationMeterRemoveDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationMeterRemoveDialog";
            this.Text = "InstallationMeterRemoveDialog";
            this.Load += new System.EventHandler(this.InstallationMeterRemoveDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallation;
        private System.Windows.Forms.TextBox txtInstallationType;
        private Zentalia.Component.ExLabel lblInstallationLocation;
        private Zentalia.Component.ExLabel lblInstallationNo;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private Zentalia.Component.ExLabel lblMeter;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnOK;
        private Zentalia.Component.ExLabel lblStatus_MeterEndUseDate;
        private System.Windows.Forms.ComboBox cboMeterStatus;
        private System.Windows.Forms.TextBox txtMeterPosition;
        private Zentalia.Component.ExLabel lblMeterPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMultiplier;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsRenew;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterPrevoiusReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterCurrentReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalUsage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadingDigit_;
        private Zentalia.Component.ExLabel lblTimeOfUse;
        private System.Windows.Forms.TextBox txtTimeOfUse;
        private Zentalia.Component.ExButtonLoading btnPullReading;
    }
}
