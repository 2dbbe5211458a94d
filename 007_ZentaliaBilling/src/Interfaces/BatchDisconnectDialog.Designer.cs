namespace Zentalia.Billing.Interfaces {
    partial class BatchDisconnectDialog {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchDisconnectDialog));
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.TreeGridView();
            this._colIsCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colBillingCycleConsumer_ = new Zentalia.Component.TreeGridColumn();
            this.colInstallation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colAddressText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalDebt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtRunBy = new System.Windows.Forms.TextBox();
            this.txtDisConnectBy = new System.Windows.Forms.TextBox();
            this.txtRunDate = new System.Windows.Forms.TextBox();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblRunedDate = new System.Windows.Forms.Label();
            this.lblBillingCycle = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDisConnectDate = new System.Windows.Forms.Label();
            this.lblDisConnectBy = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.dtpDisConnectDate = new System.Windows.Forms.DateTimePicker();
            this.cboGroup = new Zentalia.Component.ExSearchCombo();
            this.cmsAction_ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDisConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.cmsAction_.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.panel1);
            this.container.Size = new System.Drawing.Size(920, 599);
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
            this.exPanel.TabIndex = 23;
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
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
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
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 28;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._colIsCheck,
            this.colBillingCycleConsumer_,
            this.colInstallation,
            this.colInstallationLocation,
            this.colStatus,
            this.colAddressText,
            this.colTotalDebt,
            this.colId,
            this.colGroupId,
            this.colInstallationId});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(1, 210);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(918, 352);
            this.dgv.TabIndex = 1;
            // 
            // _colIsCheck
            // 
            this._colIsCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colIsCheck.HeaderText = "";
            this._colIsCheck.MinimumWidth = 20;
            this._colIsCheck.Name = "_colIsCheck";
            this._colIsCheck.Width = 20;
            // 
            // colBillingCycleConsumer_
            // 
            this.colBillingCycleConsumer_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBillingCycleConsumer_.DefaultNodeImage = null;
            this.colBillingCycleConsumer_.FillWeight = 40F;
            this.colBillingCycleConsumer_.HeaderText = "ដុំស្រង់ / គណនី(ID)";
            this.colBillingCycleConsumer_.MinimumWidth = 200;
            this.colBillingCycleConsumer_.Name = "colBillingCycleConsumer_";
            this.colBillingCycleConsumer_.ReadOnly = true;
            this.colBillingCycleConsumer_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBillingCycleConsumer_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInstallation
            // 
            this.colInstallation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallation.HeaderText = "ទីតាំងប្រើប្រាស់";
            this.colInstallation.MinimumWidth = 100;
            this.colInstallation.Name = "colInstallation";
            this.colInstallation.ReadOnly = true;
            this.colInstallation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInstallationLocation
            // 
            this.colInstallationLocation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallationLocation.HeaderText = "ទីតាំងប្រើប្រាស់ចរន្ត";
            this.colInstallationLocation.MinimumWidth = 100;
            this.colInstallationLocation.Name = "colInstallationLocation";
            this.colInstallationLocation.ReadOnly = true;
            this.colInstallationLocation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInstallationLocation.Width = 105;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 100;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAddressText
            // 
            this.colAddressText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddressText.FillWeight = 60F;
            this.colAddressText.HeaderText = "អាសយដ្ឋាន";
            this.colAddressText.Name = "colAddressText";
            this.colAddressText.ReadOnly = true;
            this.colAddressText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalDebt
            // 
            this.colTotalDebt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.colTotalDebt.HeaderText = "សរុបបំណុល";
            this.colTotalDebt.MinimumWidth = 100;
            this.colTotalDebt.Name = "colTotalDebt";
            this.colTotalDebt.ReadOnly = true;
            this.colTotalDebt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // colGroupId
            // 
            this.colGroupId.HeaderText = "GroupId";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.ReadOnly = true;
            this.colGroupId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupId.Visible = false;
            // 
            // colInstallationId
            // 
            this.colInstallationId.HeaderText = "InstallationId";
            this.colInstallationId.Name = "colInstallationId";
            this.colInstallationId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInstallationId.Visible = false;
            // 
            // txtRunBy
            // 
            this.txtRunBy.Location = new System.Drawing.Point(194, 27);
            this.txtRunBy.Name = "txtRunBy";
            this.txtRunBy.ReadOnly = true;
            this.txtRunBy.Size = new System.Drawing.Size(220, 27);
            this.txtRunBy.TabIndex = 0;
            this.txtRunBy.TabStop = false;
            // 
            // txtDisConnectBy
            // 
            this.txtDisConnectBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisConnectBy.Location = new System.Drawing.Point(672, 58);
            this.txtDisConnectBy.Name = "txtDisConnectBy";
            this.txtDisConnectBy.ReadOnly = true;
            this.txtDisConnectBy.Size = new System.Drawing.Size(220, 27);
            this.txtDisConnectBy.TabIndex = 4;
            this.txtDisConnectBy.TabStop = false;
            // 
            // txtRunDate
            // 
            this.txtRunDate.Location = new System.Drawing.Point(194, 58);
            this.txtRunDate.Name = "txtRunDate";
            this.txtRunDate.ReadOnly = true;
            this.txtRunDate.Size = new System.Drawing.Size(220, 27);
            this.txtRunDate.TabIndex = 1;
            this.txtRunDate.TabStop = false;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRefNo.Location = new System.Drawing.Point(672, 27);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(220, 27);
            this.txtRefNo.TabIndex = 3;
            this.txtRefNo.TabStop = false;
            // 
            // lblRunedDate
            // 
            this.lblRunedDate.AutoSize = true;
            this.lblRunedDate.Location = new System.Drawing.Point(17, 62);
            this.lblRunedDate.Name = "lblRunedDate";
            this.lblRunedDate.Size = new System.Drawing.Size(93, 19);
            this.lblRunedDate.TabIndex = 369;
            this.lblRunedDate.Text = "កាលបរិច្ឆេទពិនិត្យ";
            // 
            // lblBillingCycle
            // 
            this.lblBillingCycle.AutoSize = true;
            this.lblBillingCycle.Location = new System.Drawing.Point(17, 93);
            this.lblBillingCycle.Name = "lblBillingCycle";
            this.lblBillingCycle.Size = new System.Drawing.Size(41, 19);
            this.lblBillingCycle.TabIndex = 370;
            this.lblBillingCycle.Text = "ដុំស្រង់";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 19);
            this.label4.TabIndex = 371;
            this.label4.Text = "ពិនិត្យដោយ";
            // 
            // lblDisConnectDate
            // 
            this.lblDisConnectDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDisConnectDate.AutoSize = true;
            this.lblDisConnectDate.Location = new System.Drawing.Point(501, 93);
            this.lblDisConnectDate.Name = "lblDisConnectDate";
            this.lblDisConnectDate.Size = new System.Drawing.Size(105, 19);
            this.lblDisConnectDate.TabIndex = 372;
            this.lblDisConnectDate.Text = "កាលបរិច្ឆេទផ្តាច់ចរន្ត";
            // 
            // lblDisConnectBy
            // 
            this.lblDisConnectBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDisConnectBy.AutoSize = true;
            this.lblDisConnectBy.Location = new System.Drawing.Point(501, 62);
            this.lblDisConnectBy.Name = "lblDisConnectBy";
            this.lblDisConnectBy.Size = new System.Drawing.Size(77, 19);
            this.lblDisConnectBy.TabIndex = 373;
            this.lblDisConnectBy.Text = "ផ្តាច់ចរន្តដោយ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNote);
            this.panel1.Controls.Add(this.txtNote);
            this.panel1.Controls.Add(this.lblRefNo);
            this.panel1.Controls.Add(this.dtpDisConnectDate);
            this.panel1.Controls.Add(this.cboGroup);
            this.panel1.Controls.Add(this.txtRefNo);
            this.panel1.Controls.Add(this.lblDisConnectBy);
            this.panel1.Controls.Add(this.txtRunBy);
            this.panel1.Controls.Add(this.lblDisConnectDate);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtDisConnectBy);
            this.panel1.Controls.Add(this.lblBillingCycle);
            this.panel1.Controls.Add(this.txtRunDate);
            this.panel1.Controls.Add(this.lblRunedDate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 209);
            this.panel1.TabIndex = 0;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 123);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 378;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(194, 120);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(698, 80);
            this.txtNote.TabIndex = 6;
            this.txtNote.TabStop = false;
            // 
            // lblRefNo
            // 
            this.lblRefNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(501, 31);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 375;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // dtpDisConnectDate
            // 
            this.dtpDisConnectDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDisConnectDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDisConnectDate.Location = new System.Drawing.Point(672, 89);
            this.dtpDisConnectDate.Name = "dtpDisConnectDate";
            this.dtpDisConnectDate.Size = new System.Drawing.Size(220, 27);
            this.dtpDisConnectDate.TabIndex = 5;
            // 
            // cboGroup
            // 
            this.cboGroup.Choose = "";
            this.cboGroup.CustomSearchForm = null;
            this.cboGroup.DataSourceFn = null;
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.LoadAll = true;
            this.cboGroup.Location = new System.Drawing.Point(194, 89);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.SearchParamFn = null;
            this.cboGroup.SelectedItems = null;
            this.cboGroup.SelectedObject = null;
            this.cboGroup.Size = new System.Drawing.Size(220, 27);
            this.cboGroup.TabIndex = 2;
            this.cboGroup.TabStop = false;
            this.cboGroup.TextAll = "";
            // 
            // cmsAction_
            // 
            this.cmsAction_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsAction_.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnDisConnect});
            this.cmsAction_.Name = "cmsAction_";
            this.cmsAction_.Size = new System.Drawing.Size(119, 52);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(118, 24);
            this.btnPrint.Text = "បោះពុម្ភ";
            // 
            // btnDisConnect
            // 
            this.btnDisConnect.Image = ((System.Drawing.Image)(resources.GetObject("btnDisConnect.Image")));
            this.btnDisConnect.Name = "btnDisConnect";
            this.btnDisConnect.Size = new System.Drawing.Size(118, 24);
            this.btnDisConnect.Text = "ផ្តាច់ចរន្ត";
            // 
            // BatchDisconnectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BatchDisconnectDialog";
            this.Text = "CreditControlViewDialog";
            this.Load += new System.EventHandler(this.CreditControlViewDialog_Load);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cmsAction_.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.TreeGridView dgv;
        private System.Windows.Forms.TextBox txtRunDate;
        private System.Windows.Forms.TextBox txtDisConnectBy;
        private System.Windows.Forms.TextBox txtRunBy;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Label lblDisConnectBy;
        private System.Windows.Forms.Label lblDisConnectDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblBillingCycle;
        private System.Windows.Forms.Label lblRunedDate;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExSearchCombo cboGroup;
        private System.Windows.Forms.ContextMenuStrip cmsAction_;
        private System.Windows.Forms.ToolStripMenuItem btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnDisConnect;
        private System.Windows.Forms.DateTimePicker dtpDisConnectDate;
        private Zentalia.Component.ExLabel lblRefNo;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _colIsCheck;
        private Zentalia.Component.TreeGridColumn colBillingCycleConsumer_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationLocation;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddressText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalDebt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationId;
    }
}
