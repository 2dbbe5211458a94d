namespace Zentalia.DI.Interfaces
{
    partial class Quarter_T06Dialog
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
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cboReportRun = new Zentalia.Component.ExSearchCombo();
            this.lblReportRun = new Zentalia.Component.ExLabel();
            this.lblLicensee = new Zentalia.Component.ExLabel();
            this.txtTotalConnection = new System.Windows.Forms.TextBox();
            this.lblTotalConnection = new Zentalia.Component.ExLabel();
            this.cboLicensee = new Zentalia.Component.ExSearchCombo();
            this.lblLicenseeConnection = new Zentalia.Component.ExLabel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colLicenseeConsumerDetailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransformer = new Zentalia.Component.ExSearchComboColumn();
            this.colVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransformerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagination = new Zentalia.Component.ExPaging();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.pagination);
            this.container.Controls.Add(this.lblLicenseeConnection);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.cboLicensee);
            this.container.Controls.Add(this.txtTotalConnection);
            this.container.Controls.Add(this.lblTotalConnection);
            this.container.Controls.Add(this.lblLicensee);
            this.container.Controls.Add(this.lblReportRun);
            this.container.Controls.Add(this.cboReportRun);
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
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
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
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.lblNote.Location = new System.Drawing.Point(20, 92);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(77, 19);
            this.lblNote.TabIndex = 20;
            this.lblNote.Text = "ចំណាំសម្គាល់";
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
            this.exPanel.TabIndex = 6;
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
            this.txtNote.Location = new System.Drawing.Point(140, 89);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(596, 50);
            this.txtNote.TabIndex = 5;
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
            // lblLicensee
            // 
            this.lblLicensee.AutoSize = true;
            this.lblLicensee.BackColor = System.Drawing.Color.Transparent;
            this.lblLicensee.Location = new System.Drawing.Point(20, 62);
            this.lblLicensee.Margin = new System.Windows.Forms.Padding(2);
            this.lblLicensee.Name = "lblLicensee";
            this.lblLicensee.Required = true;
            this.lblLicensee.Size = new System.Drawing.Size(61, 19);
            this.lblLicensee.TabIndex = 37;
            this.lblLicensee.Text = "អាជ្ញាប័ណ្ណ";
            // 
            // txtTotalConnection
            // 
            this.txtTotalConnection.Location = new System.Drawing.Point(536, 27);
            this.txtTotalConnection.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalConnection.MaxLength = 50;
            this.txtTotalConnection.Name = "txtTotalConnection";
            this.txtTotalConnection.ReadOnly = true;
            this.txtTotalConnection.Size = new System.Drawing.Size(200, 27);
            this.txtTotalConnection.TabIndex = 2;
            this.txtTotalConnection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalConnection
            // 
            this.lblTotalConnection.AutoSize = true;
            this.lblTotalConnection.Location = new System.Drawing.Point(416, 31);
            this.lblTotalConnection.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalConnection.Name = "lblTotalConnection";
            this.lblTotalConnection.Required = false;
            this.lblTotalConnection.Size = new System.Drawing.Size(89, 19);
            this.lblTotalConnection.TabIndex = 66;
            this.lblTotalConnection.Text = "ចំនួនចំណុចភ្ជាប់";
            // 
            // cboLicensee
            // 
            this.cboLicensee.Choose = "";
            this.cboLicensee.CustomSearchForm = null;
            this.cboLicensee.DataSourceFn = null;
            this.cboLicensee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLicensee.ExtDataSourceFn = null;
            this.cboLicensee.ExtSearchParamFn = null;
            this.cboLicensee.FormattingEnabled = true;
            this.cboLicensee.IsGirdViewColumn = false;
            this.cboLicensee.LoadAll = true;
            this.cboLicensee.Location = new System.Drawing.Point(140, 58);
            this.cboLicensee.Margin = new System.Windows.Forms.Padding(2);
            this.cboLicensee.Name = "cboLicensee";
            this.cboLicensee.SearchParamFn = null;
            this.cboLicensee.SelectedItems = null;
            this.cboLicensee.SelectedObject = null;
            this.cboLicensee.ShowAll = false;
            this.cboLicensee.Size = new System.Drawing.Size(200, 27);
            this.cboLicensee.TabIndex = 1;
            this.cboLicensee.TextAll = "";
            // 
            // lblLicenseeConnection
            // 
            this.lblLicenseeConnection.AutoSize = true;
            this.lblLicenseeConnection.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseeConnection.ForeColor = System.Drawing.Color.FromArgb(135, 90, 123);
            this.lblLicenseeConnection.Location = new System.Drawing.Point(20, 147);
            this.lblLicenseeConnection.Name = "lblLicenseeConnection";
            this.lblLicenseeConnection.Required = true;
            this.lblLicenseeConnection.Size = new System.Drawing.Size(70, 19);
            this.lblLicenseeConnection.TabIndex = 132;
            this.lblLicenseeConnection.Text = "ចំណុចភ្ជាប់";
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
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLicenseeConsumerDetailId,
            this.colConsumerCode,
            this.colConsumer,
            this.colTariff,
            this.colCurrency,
            this.colTransformer,
            this.colVoltage,
            this.colAddress,
            this.colTransformerId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(24, 172);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(712, 237);
            this.dgv.TabIndex = 131;
            // 
            // colLicenseeConsumerDetailId
            // 
            this.colLicenseeConsumerDetailId.DataPropertyName = "Id";
            this.colLicenseeConsumerDetailId.HeaderText = "LicenseeConsumerDetailId";
            this.colLicenseeConsumerDetailId.Name = "colLicenseeConsumerDetailId";
            this.colLicenseeConsumerDetailId.ReadOnly = true;
            this.colLicenseeConsumerDetailId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLicenseeConsumerDetailId.Visible = false;
            // 
            // colConsumerCode
            // 
            this.colConsumerCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumerCode.DataPropertyName = "ConsumerCode";
            this.colConsumerCode.HeaderText = "ConsumerCode";
            this.colConsumerCode.MinimumWidth = 50;
            this.colConsumerCode.Name = "colConsumerCode";
            this.colConsumerCode.ReadOnly = true;
            this.colConsumerCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colConsumerCode.Width = 88;
            // 
            // colConsumer
            // 
            this.colConsumer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumer.DataPropertyName = "ConsumerName";
            this.colConsumer.HeaderText = "Consumer";
            this.colConsumer.MinimumWidth = 100;
            this.colConsumer.Name = "colConsumer";
            this.colConsumer.ReadOnly = true;
            this.colConsumer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTariff
            // 
            this.colTariff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTariff.DataPropertyName = "TariffkWh";
            this.colTariff.HeaderText = "TariffkWh";
            this.colTariff.MinimumWidth = 50;
            this.colTariff.Name = "colTariff";
            this.colTariff.ReadOnly = true;
            this.colTariff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTariff.Width = 62;
            // 
            // colCurrency
            // 
            this.colCurrency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrency.DataPropertyName = "CurrencyCode";
            this.colCurrency.HeaderText = "Currency";
            this.colCurrency.MinimumWidth = 50;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrency.Width = 60;
            // 
            // colTransformer
            // 
            this.colTransformer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransformer.Choose = null;
            this.colTransformer.CustomSearchForm = null;
            this.colTransformer.DataPropertyName = "Transformer";
            this.colTransformer.DataSourceFn = null;
            this.colTransformer.ExtDataSourceFn = null;
            this.colTransformer.ExtSearchParamFn = null;
            this.colTransformer.HeaderText = "Transformer";
            this.colTransformer.MinimumWidth = 150;
            this.colTransformer.Name = "colTransformer";
            this.colTransformer.ReadOnly = true;
            this.colTransformer.SearchParamFn = null;
            this.colTransformer.ShowAll = false;
            this.colTransformer.TextAll = null;
            this.colTransformer.Width = 150;
            // 
            // colVoltage
            // 
            this.colVoltage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colVoltage.DataPropertyName = "Voltage";
            this.colVoltage.HeaderText = "Voltage";
            this.colVoltage.MinimumWidth = 50;
            this.colVoltage.Name = "colVoltage";
            this.colVoltage.ReadOnly = true;
            this.colVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVoltage.Visible = false;
            this.colVoltage.Width = 50;
            // 
            // colAddress
            // 
            this.colAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddress.DataPropertyName = "AddressText";
            this.colAddress.HeaderText = "Address";
            this.colAddress.MinimumWidth = 100;
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTransformerId
            // 
            this.colTransformerId.DataPropertyName = "TransformerId";
            this.colTransformerId.HeaderText = "TransformerId";
            this.colTransformerId.Name = "colTransformerId";
            this.colTransformerId.ReadOnly = true;
            this.colTransformerId.Visible = false;
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagination.LastPageOption = false;
            this.pagination.ListModel = null;
            this.pagination.Location = new System.Drawing.Point(24, 407);
            this.pagination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagination.MinimumSize = new System.Drawing.Size(380, 33);
            this.pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.pagination.Paging = paging1;
            this.pagination.ShowAllOption = true;
            this.pagination.Size = new System.Drawing.Size(856, 33);
            this.pagination.TabIndex = 133;
            this.pagination.TotalPage = null;
            // 
            // Quarter_T06Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "Quarter_T06Dialog";
            this.Text = "អតិថិជនអ្នកកាន់អាជ្ញាប័ណ្ណ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblReportRun;
        private Zentalia.Component.ExSearchCombo cboReportRun;
        private Zentalia.Component.ExLabel lblLicensee;
        private System.Windows.Forms.TextBox txtTotalConnection;
        private Zentalia.Component.ExLabel lblTotalConnection;
        private Zentalia.Component.ExSearchCombo cboLicensee;
        private Zentalia.Component.ExLabel lblLicenseeConnection;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExPaging pagination;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLicenseeConsumerDetailId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTariff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        private Zentalia.Component.ExSearchComboColumn colTransformer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransformerId;
    }
}
