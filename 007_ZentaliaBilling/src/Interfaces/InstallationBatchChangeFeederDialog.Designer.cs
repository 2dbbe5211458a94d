namespace Zentalia.Billing.Interfaces
{
    partial class InstallationBatchChangeFeederDialog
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bottomPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.txtUpdatedBy = new System.Windows.Forms.TextBox();
            this.lblUpdatedBy = new System.Windows.Forms.Label();
            this.txtTotalInstallation = new System.Windows.Forms.TextBox();
            this.lblTotalInstallation_Short = new System.Windows.Forms.Label();
            this.lblChangeFeeder = new Zentalia.Component.ExLabel();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtBillingCycle = new System.Windows.Forms.TextBox();
            this.lblBillingCycle = new System.Windows.Forms.Label();
            this.containerPanel = new System.Windows.Forms.Panel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colTransformerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransformer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeederId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChangesInstallation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChangeToFeeder = new Zentalia.Component.ExSearchComboColumn();
            this.colNewFeederId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.containerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.containerPanel);
            this.container.Controls.Add(this.bottomPanel);
            this.container.Size = new System.Drawing.Size(734, 488);
            this.container.Text = "container";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomPanel.Controls.Add(this.flowLayoutPanel3);
            this.bottomPanel.Controls.Add(this.flowLayoutPanel2);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(1, 451);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(732, 36);
            this.bottomPanel.TabIndex = 1;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(592, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(515, 3);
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
            this.btnSave.Location = new System.Drawing.Point(411, 3);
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
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // infoPanel
            // 
            this.infoPanel.Controls.Add(this.txtUpdatedBy);
            this.infoPanel.Controls.Add(this.lblUpdatedBy);
            this.infoPanel.Controls.Add(this.txtTotalInstallation);
            this.infoPanel.Controls.Add(this.lblTotalInstallation_Short);
            this.infoPanel.Controls.Add(this.lblChangeFeeder);
            this.infoPanel.Controls.Add(this.lblRefNo);
            this.infoPanel.Controls.Add(this.txtRefNo);
            this.infoPanel.Controls.Add(this.txtNote);
            this.infoPanel.Controls.Add(this.lblNote);
            this.infoPanel.Controls.Add(this.txtBillingCycle);
            this.infoPanel.Controls.Add(this.lblBillingCycle);
            this.infoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoPanel.Location = new System.Drawing.Point(0, 0);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(732, 142);
            this.infoPanel.TabIndex = 0;
            // 
            // txtUpdatedBy
            // 
            this.txtUpdatedBy.Location = new System.Drawing.Point(128, 78);
            this.txtUpdatedBy.Name = "txtUpdatedBy";
            this.txtUpdatedBy.ReadOnly = true;
            this.txtUpdatedBy.Size = new System.Drawing.Size(220, 27);
            this.txtUpdatedBy.TabIndex = 381;
            this.txtUpdatedBy.TabStop = false;
            // 
            // lblUpdatedBy
            // 
            this.lblUpdatedBy.AutoSize = true;
            this.lblUpdatedBy.Location = new System.Drawing.Point(13, 82);
            this.lblUpdatedBy.Name = "lblUpdatedBy";
            this.lblUpdatedBy.Size = new System.Drawing.Size(65, 19);
            this.lblUpdatedBy.TabIndex = 382;
            this.lblUpdatedBy.Text = "កែប្រែដោយ";
            // 
            // txtTotalInstallation
            // 
            this.txtTotalInstallation.Location = new System.Drawing.Point(128, 47);
            this.txtTotalInstallation.Name = "txtTotalInstallation";
            this.txtTotalInstallation.ReadOnly = true;
            this.txtTotalInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtTotalInstallation.TabIndex = 5;
            this.txtTotalInstallation.TabStop = false;
            this.txtTotalInstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalInstallation_Short
            // 
            this.lblTotalInstallation_Short.AutoSize = true;
            this.lblTotalInstallation_Short.Location = new System.Drawing.Point(13, 51);
            this.lblTotalInstallation_Short.Name = "lblTotalInstallation_Short";
            this.lblTotalInstallation_Short.Size = new System.Drawing.Size(83, 19);
            this.lblTotalInstallation_Short.TabIndex = 380;
            this.lblTotalInstallation_Short.Text = "ចំនួនទីតាំង (IN)";
            // 
            // lblChangeFeeder
            // 
            this.lblChangeFeeder.AutoSize = true;
            this.lblChangeFeeder.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChangeFeeder.Location = new System.Drawing.Point(4, 117);
            this.lblChangeFeeder.Name = "lblChangeFeeder";
            this.lblChangeFeeder.Required = true;
            this.lblChangeFeeder.Size = new System.Drawing.Size(86, 19);
            this.lblChangeFeeder.TabIndex = 10;
            this.lblChangeFeeder.Text = "កែប្រែទ្វារចរន្ត";
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(377, 20);
            this.lblRefNo.Margin = new System.Windows.Forms.Padding(2);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 377;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(492, 16);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(220, 27);
            this.txtRefNo.TabIndex = 8;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(492, 47);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(220, 58);
            this.txtNote.TabIndex = 9;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(377, 50);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 374;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtBillingCycle
            // 
            this.txtBillingCycle.Location = new System.Drawing.Point(128, 16);
            this.txtBillingCycle.Name = "txtBillingCycle";
            this.txtBillingCycle.ReadOnly = true;
            this.txtBillingCycle.Size = new System.Drawing.Size(220, 27);
            this.txtBillingCycle.TabIndex = 4;
            this.txtBillingCycle.TabStop = false;
            // 
            // lblBillingCycle
            // 
            this.lblBillingCycle.AutoSize = true;
            this.lblBillingCycle.Location = new System.Drawing.Point(13, 20);
            this.lblBillingCycle.Name = "lblBillingCycle";
            this.lblBillingCycle.Size = new System.Drawing.Size(41, 19);
            this.lblBillingCycle.TabIndex = 372;
            this.lblBillingCycle.Text = "ដុំស្រង់";
            // 
            // containerPanel
            // 
            this.containerPanel.Controls.Add(this.dgv);
            this.containerPanel.Controls.Add(this.infoPanel);
            this.containerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerPanel.Location = new System.Drawing.Point(1, 1);
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.Size = new System.Drawing.Size(732, 450);
            this.containerPanel.TabIndex = 0;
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
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTransformerId,
            this.colTransformer,
            this.colFeeder,
            this.colFeederId,
            this.colChangesInstallation,
            this.colChangeToFeeder,
            this.colNewFeederId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new System.Drawing.Point(0, 142);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(732, 308);
            this.dgv.TabIndex = 1;
            // 
            // colTransformerId
            // 
            this.colTransformerId.DataPropertyName = "TransformerId";
            this.colTransformerId.HeaderText = "TransformerId";
            this.colTransformerId.Name = "colTransformerId";
            this.colTransformerId.ReadOnly = true;
            this.colTransformerId.Visible = false;
            // 
            // colTransformer
            // 
            this.colTransformer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTransformer.DataPropertyName = "Transformer";
            this.colTransformer.HeaderText = "Transformer";
            this.colTransformer.Name = "colTransformer";
            this.colTransformer.ReadOnly = true;
            // 
            // colFeeder
            // 
            this.colFeeder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFeeder.DataPropertyName = "Feeder";
            this.colFeeder.HeaderText = "Feeder";
            this.colFeeder.MinimumWidth = 100;
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.ReadOnly = true;
            // 
            // colFeederId
            // 
            this.colFeederId.DataPropertyName = "FeederId";
            this.colFeederId.HeaderText = "Current Feeder Id";
            this.colFeederId.Name = "colFeederId";
            this.colFeederId.ReadOnly = true;
            this.colFeederId.Visible = false;
            // 
            // colChangesInstallation
            // 
            this.colChangesInstallation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colChangesInstallation.DataPropertyName = "TotalInstallation";
            this.colChangesInstallation.HeaderText = "Total Changes Installation";
            this.colChangesInstallation.MinimumWidth = 170;
            this.colChangesInstallation.Name = "colChangesInstallation";
            this.colChangesInstallation.ReadOnly = true;
            this.colChangesInstallation.Width = 170;
            // 
            // colChangeToFeeder
            // 
            this.colChangeToFeeder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colChangeToFeeder.Choose = null;
            this.colChangeToFeeder.CustomSearchForm = null;
            this.colChangeToFeeder.DataSourceFn = null;
            this.colChangeToFeeder.HeaderText = "New Feeder";
            this.colChangeToFeeder.MinimumWidth = 100;
            this.colChangeToFeeder.Name = "colChangeToFeeder";
            this.colChangeToFeeder.ReadOnly = true;
            this.colChangeToFeeder.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colChangeToFeeder.SearchParamFn = null;
            this.colChangeToFeeder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colChangeToFeeder.TextAll = null;
            // 
            // colNewFeederId
            // 
            this.colNewFeederId.HeaderText = "New Feeder Id";
            this.colNewFeederId.Name = "colNewFeederId";
            this.colNewFeederId.ReadOnly = true;
            this.colNewFeederId.Visible = false;
            // 
            // InstallationBatchChangeFeederDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(734, 509);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InstallationBatchChangeFeederDialog";
            this.Text = "កែប្រែទ្វារចរន្ត";
            this.Load += new System.EventHandler(this.SplitBillingCycleDialog_Load);
            this.container.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.infoPanel.ResumeLayout(false);
            this.infoPanel.PerformLayout();
            this.containerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        private Zentalia.Component.Components.ExPanel bottomPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel containerPanel;
        private System.Windows.Forms.Panel infoPanel;
        private System.Windows.Forms.TextBox txtUpdatedBy;
        private System.Windows.Forms.Label lblUpdatedBy;
        private System.Windows.Forms.TextBox txtTotalInstallation;
        private System.Windows.Forms.Label lblTotalInstallation_Short;
        private Zentalia.Component.ExLabel lblChangeFeeder;
        private Zentalia.Component.ExLabel lblRefNo;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtBillingCycle;
        private System.Windows.Forms.Label lblBillingCycle;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransformerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransformer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeeder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeederId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChangesInstallation;
        private Zentalia.Component.ExSearchComboColumn colChangeToFeeder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNewFeederId;
    }
}
