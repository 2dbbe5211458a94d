namespace Zentalia.Billing.Interfaces
{
    partial class BatchDisconnectInstallationDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblRefNo;
        private System.Windows.Forms.DateTimePicker dtpDisConnectDate;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Label lblDisConnectBy;
        private System.Windows.Forms.Label lblDisConnectDate;
        private System.Windows.Forms.TextBox txtDisConnectBy;
        private System.Windows.Forms.TextBox txtTotalInstallation;
        private System.Windows.Forms.Label lblTotalInstallation_Short;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _colCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShort_InstallationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationLocation;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colTransformer;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddressText;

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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            lblNote = new Zentalia.Component.ExLabel();
            txtNote = new System.Windows.Forms.TextBox();
            lblRefNo = new Zentalia.Component.ExLabel();
            dtpDisConnectDate = new System.Windows.Forms.DateTimePicker();
            txtRefNo = new System.Windows.Forms.TextBox();
            lblDisConnectBy = new System.Windows.Forms.Label();
            lblDisConnectDate = new System.Windows.Forms.Label();
            txtDisConnectBy = new System.Windows.Forms.TextBox();
            txtTotalInstallation = new System.Windows.Forms.TextBox();
            lblTotalInstallation_Short = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            dgv = new Zentalia.Component.ExDataGridView();
            exPanel = new Zentalia.Component.Components.ExPanel();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            btnClose = new Zentalia.Component.ExButtonLoading();
            btnSave = new Zentalia.Component.ExButtonLoading();
            _colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colInstallationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colShort_InstallationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colInstallationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colInstallationLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTransformer = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            colAddressText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            container.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(dgv);
            container.Controls.Add(panel1);
            container.Controls.Add(exPanel);
            container.Size = new System.Drawing.Size(940, 599);
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new System.Drawing.Point(17, 92);
            lblNote.Name = "lblNote";
            lblNote.Required = true;
            lblNote.Size = new System.Drawing.Size(80, 19);
            lblNote.TabIndex = 386;
            lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // txtNote
            // 
            txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtNote.Location = new System.Drawing.Point(198, 89);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(717, 74);
            txtNote.TabIndex = 3;
            // 
            // lblRefNo
            // 
            lblRefNo.AutoSize = true;
            lblRefNo.Location = new System.Drawing.Point(17, 31);
            lblRefNo.Name = "lblRefNo";
            lblRefNo.Required = true;
            lblRefNo.Size = new System.Drawing.Size(65, 19);
            lblRefNo.TabIndex = 385;
            lblRefNo.Text = "លេខយោង";
            // 
            // dtpDisConnectDate
            // 
            dtpDisConnectDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpDisConnectDate.Location = new System.Drawing.Point(198, 58);
            dtpDisConnectDate.Name = "dtpDisConnectDate";
            dtpDisConnectDate.Size = new System.Drawing.Size(220, 27);
            dtpDisConnectDate.TabIndex = 1;
            // 
            // txtRefNo
            // 
            txtRefNo.Location = new System.Drawing.Point(198, 27);
            txtRefNo.Name = "txtRefNo";
            txtRefNo.Size = new System.Drawing.Size(220, 27);
            txtRefNo.TabIndex = 0;
            // 
            // lblDisConnectBy
            // 
            lblDisConnectBy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblDisConnectBy.AutoSize = true;
            lblDisConnectBy.Location = new System.Drawing.Point(518, 31);
            lblDisConnectBy.Name = "lblDisConnectBy";
            lblDisConnectBy.Size = new System.Drawing.Size(77, 19);
            lblDisConnectBy.TabIndex = 384;
            lblDisConnectBy.Text = "ផ្តាច់ចរន្តដោយ";
            // 
            // lblDisConnectDate
            // 
            lblDisConnectDate.AutoSize = true;
            lblDisConnectDate.Location = new System.Drawing.Point(17, 62);
            lblDisConnectDate.Name = "lblDisConnectDate";
            lblDisConnectDate.Size = new System.Drawing.Size(105, 19);
            lblDisConnectDate.TabIndex = 383;
            lblDisConnectDate.Text = "កាលបរិច្ឆេទផ្តាច់ចរន្ត";
            // 
            // txtDisConnectBy
            // 
            txtDisConnectBy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDisConnectBy.Location = new System.Drawing.Point(694, 27);
            txtDisConnectBy.Name = "txtDisConnectBy";
            txtDisConnectBy.ReadOnly = true;
            txtDisConnectBy.Size = new System.Drawing.Size(221, 27);
            txtDisConnectBy.TabIndex = 2;
            txtDisConnectBy.TabStop = false;
            // 
            // txtTotalInstallation
            // 
            txtTotalInstallation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtTotalInstallation.Location = new System.Drawing.Point(694, 58);
            txtTotalInstallation.Name = "txtTotalInstallation";
            txtTotalInstallation.ReadOnly = true;
            txtTotalInstallation.Size = new System.Drawing.Size(221, 27);
            txtTotalInstallation.TabIndex = 1;
            txtTotalInstallation.TabStop = false;
            txtTotalInstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalInstallation_Short
            // 
            lblTotalInstallation_Short.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblTotalInstallation_Short.AutoSize = true;
            lblTotalInstallation_Short.Location = new System.Drawing.Point(518, 62);
            lblTotalInstallation_Short.Name = "lblTotalInstallation_Short";
            lblTotalInstallation_Short.Size = new System.Drawing.Size(100, 19);
            lblTotalInstallation_Short.TabIndex = 388;
            lblTotalInstallation_Short.Text = "ចំនួនទីតាំងចរន្ត(IN)";
            // 
            // panel1
            // 
            panel1.Controls.Add(lblTotalInstallation_Short);
            panel1.Controls.Add(txtTotalInstallation);
            panel1.Controls.Add(lblNote);
            panel1.Controls.Add(txtNote);
            panel1.Controls.Add(lblRefNo);
            panel1.Controls.Add(dtpDisConnectDate);
            panel1.Controls.Add(txtRefNo);
            panel1.Controls.Add(lblDisConnectBy);
            panel1.Controls.Add(lblDisConnectDate);
            panel1.Controls.Add(txtDisConnectBy);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(1, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(938, 177);
            panel1.TabIndex = 0;
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dgv.BackgroundColor = System.Drawing.Color.White;
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { _colCheck, colId, colInstallationId, colShort_InstallationNo, colCustomerName, colInstallationType, colInstallationLocation, colTransformer, colStatus, colAddressText });
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle3;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new System.Drawing.Point(1, 178);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(938, 384);
            dgv.TabIndex = 1;
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new System.Windows.Forms.Padding(2);
            exPanel.Size = new System.Drawing.Size(938, 36);
            exPanel.TabIndex = 391;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(934, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(857, 3);
            btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            btnClose.ShortcutText = null;
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 5;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(753, 3);
            btnSave.Margin = new System.Windows.Forms.Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            btnSave.ShortcutText = null;
            btnSave.Size = new System.Drawing.Size(100, 27);
            btnSave.TabIndex = 4;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // _colCheck
            // 
            _colCheck.HeaderText = "";
            _colCheck.Name = "_colCheck";
            _colCheck.ReadOnly = true;
            _colCheck.Visible = false;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colId.Visible = false;
            // 
            // colInstallationId
            // 
            colInstallationId.DataPropertyName = "InstallationId";
            colInstallationId.HeaderText = "InstallationId";
            colInstallationId.Name = "colInstallationId";
            colInstallationId.ReadOnly = true;
            colInstallationId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colInstallationId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colInstallationId.Visible = false;
            // 
            // colShort_InstallationNo
            // 
            colShort_InstallationNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colShort_InstallationNo.DataPropertyName = "Installation";
            colShort_InstallationNo.HeaderText = "ទីតាំងចរន្ត (IN)";
            colShort_InstallationNo.MinimumWidth = 100;
            colShort_InstallationNo.Name = "colShort_InstallationNo";
            colShort_InstallationNo.ReadOnly = true;
            colShort_InstallationNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colShort_InstallationNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCustomerName
            // 
            colCustomerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colCustomerName.DataPropertyName = "ConsumerName";
            colCustomerName.FillWeight = 30F;
            colCustomerName.HeaderText = "ឈ្មោះអតិថិជន";
            colCustomerName.Name = "colCustomerName";
            colCustomerName.ReadOnly = true;
            // 
            // colInstallationType
            // 
            colInstallationType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colInstallationType.DataPropertyName = "InstallationType";
            colInstallationType.HeaderText = "ប្រភេទប្រើប្រាស់";
            colInstallationType.MinimumWidth = 100;
            colInstallationType.Name = "colInstallationType";
            colInstallationType.ReadOnly = true;
            colInstallationType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colInstallationType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInstallationLocation
            // 
            colInstallationLocation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colInstallationLocation.DataPropertyName = "Location";
            colInstallationLocation.HeaderText = "ទីតាំងភ្ជាប់ (Location)";
            colInstallationLocation.MinimumWidth = 140;
            colInstallationLocation.Name = "colInstallationLocation";
            colInstallationLocation.ReadOnly = true;
            colInstallationLocation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colInstallationLocation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colInstallationLocation.Width = 140;
            // 
            // colTransformer
            // 
            colTransformer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colTransformer.DataPropertyName = "Transformer";
            colTransformer.FillWeight = 30F;
            colTransformer.HeaderText = "ដុំស្រង់";
            colTransformer.Name = "colTransformer";
            colTransformer.ReadOnly = true;
            colTransformer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colTransformer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStatus
            // 
            colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStatus.DataPropertyName = "Status";
            colStatus.HeaderText = "ស្ថានភាព";
            colStatus.MinimumWidth = 100;
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            // 
            // colAddressText
            // 
            colAddressText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colAddressText.DataPropertyName = "Address";
            colAddressText.FillWeight = 40F;
            colAddressText.HeaderText = "អាសយដ្ឋាន";
            colAddressText.Name = "colAddressText";
            colAddressText.ReadOnly = true;
            colAddressText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colAddressText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BatchDisconnectInstallationDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(940, 620);
            Location = new System.Drawing.Point(0, 0);
            Name = "BatchDisconnectInstallationDialog";
            Text = "BatchDisconnectInstallationDialog";
            container.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
