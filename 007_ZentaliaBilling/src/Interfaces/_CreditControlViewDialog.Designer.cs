namespace Zentalia.Billing.Interfaces
{
    partial class _CreditControlViewDialog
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_CreditControlViewDialog));
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.txtRunBy = new System.Windows.Forms.TextBox();
            this.txtTotalIgnored = new System.Windows.Forms.TextBox();
            this.txtTotalInstallation = new System.Windows.Forms.TextBox();
            this.txtRunDate = new System.Windows.Forms.TextBox();
            this.txtCreditRule = new System.Windows.Forms.TextBox();
            this.lblTotalInstallation_Short = new System.Windows.Forms.Label();
            this.lblRunedDate = new System.Windows.Forms.Label();
            this.lblBillingCycle = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotalIgnored = new System.Windows.Forms.Label();
            this.lblCreditRule = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboGroup = new Zentalia.Component.ExSearchCombo();
            this.cmsAction_ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDisConnect = new System.Windows.Forms.ToolStripMenuItem();
            this._colIsIgnored = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colBillingCycleConsumer_ = new Zentalia.Component.TreeGridColumn();
            this.colInstallationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddressText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastDueDate_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldestDueDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastInvoiceAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDueAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalDebt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAction_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 28;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._colIsIgnored,
            this.colBillingCycleConsumer_,
            this.colInstallationNo,
            this.colInstallationLocation,
            this.colAddressText,
            this.colLastDueDate_,
            this.colOldestDueDay,
            this.colLastInvoiceDate,
            this.colLastInvoiceAmount,
            this.colDueAmount,
            this.colTotalDebt,
            this.colAction_,
            this.colId,
            this.colGroupId});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(1, 142);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(918, 420);
            this.dgv.TabIndex = 1;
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
            // txtTotalIgnored
            // 
            this.txtTotalIgnored.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalIgnored.Location = new System.Drawing.Point(672, 89);
            this.txtTotalIgnored.Name = "txtTotalIgnored";
            this.txtTotalIgnored.ReadOnly = true;
            this.txtTotalIgnored.Size = new System.Drawing.Size(220, 27);
            this.txtTotalIgnored.TabIndex = 5;
            this.txtTotalIgnored.TabStop = false;
            this.txtTotalIgnored.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalInstallation
            // 
            this.txtTotalInstallation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalInstallation.Location = new System.Drawing.Point(672, 58);
            this.txtTotalInstallation.Name = "txtTotalInstallation";
            this.txtTotalInstallation.ReadOnly = true;
            this.txtTotalInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtTotalInstallation.TabIndex = 4;
            this.txtTotalInstallation.TabStop = false;
            this.txtTotalInstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // txtCreditRule
            // 
            this.txtCreditRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreditRule.Location = new System.Drawing.Point(672, 27);
            this.txtCreditRule.Name = "txtCreditRule";
            this.txtCreditRule.ReadOnly = true;
            this.txtCreditRule.Size = new System.Drawing.Size(220, 27);
            this.txtCreditRule.TabIndex = 3;
            this.txtCreditRule.TabStop = false;
            // 
            // lblTotalInstallation_Short
            // 
            this.lblTotalInstallation_Short.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalInstallation_Short.AutoSize = true;
            this.lblTotalInstallation_Short.Location = new System.Drawing.Point(501, 62);
            this.lblTotalInstallation_Short.Name = "lblTotalInstallation_Short";
            this.lblTotalInstallation_Short.Size = new System.Drawing.Size(100, 19);
            this.lblTotalInstallation_Short.TabIndex = 368;
            this.lblTotalInstallation_Short.Text = "ចំនួនទីតាំងចរន្ត(IN)";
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
            // lblTotalIgnored
            // 
            this.lblTotalIgnored.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalIgnored.AutoSize = true;
            this.lblTotalIgnored.Location = new System.Drawing.Point(501, 93);
            this.lblTotalIgnored.Name = "lblTotalIgnored";
            this.lblTotalIgnored.Size = new System.Drawing.Size(125, 19);
            this.lblTotalIgnored.TabIndex = 372;
            this.lblTotalIgnored.Text = "ចំនួនទីតាំងចរន្តមិនពិនិត្យ";
            // 
            // lblCreditRule
            // 
            this.lblCreditRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditRule.AutoSize = true;
            this.lblCreditRule.Location = new System.Drawing.Point(501, 31);
            this.lblCreditRule.Name = "lblCreditRule";
            this.lblCreditRule.Size = new System.Drawing.Size(91, 19);
            this.lblCreditRule.TabIndex = 373;
            this.lblCreditRule.Text = "លក្ខខណ្ឌបំណុល";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboGroup);
            this.panel1.Controls.Add(this.txtCreditRule);
            this.panel1.Controls.Add(this.lblCreditRule);
            this.panel1.Controls.Add(this.txtRunBy);
            this.panel1.Controls.Add(this.lblTotalIgnored);
            this.panel1.Controls.Add(this.txtTotalIgnored);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtTotalInstallation);
            this.panel1.Controls.Add(this.lblBillingCycle);
            this.panel1.Controls.Add(this.txtRunDate);
            this.panel1.Controls.Add(this.lblRunedDate);
            this.panel1.Controls.Add(this.lblTotalInstallation_Short);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 141);
            this.panel1.TabIndex = 0;
            // 
            // cboGroup
            // 
            this.cboGroup.Choose = "";
            this.cboGroup.CustomSearchForm = null;
            this.cboGroup.DataSourceFn = null;
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.IsGirdViewColumn = false;
            this.cboGroup.LoadAll = true;
            this.cboGroup.Location = new System.Drawing.Point(194, 89);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.SearchParamFn = null;
            this.cboGroup.SelectedItems = null;
            this.cboGroup.SelectedObject = null;
            this.cboGroup.Size = new System.Drawing.Size(220, 27);
            this.cboGroup.TabIndex = 2;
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
            // _colIsIgnored
            // 
            this._colIsIgnored.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colIsIgnored.HeaderText = "";
            this._colIsIgnored.MinimumWidth = 20;
            this._colIsIgnored.Name = "_colIsIgnored";
            this._colIsIgnored.Width = 20;
            // 
            // colBillingCycleConsumer_
            // 
            this.colBillingCycleConsumer_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBillingCycleConsumer_.DefaultNodeImage = null;
            this.colBillingCycleConsumer_.HeaderText = "ដុំស្រង់ / គណនី(ID)";
            this.colBillingCycleConsumer_.MinimumWidth = 100;
            this.colBillingCycleConsumer_.Name = "colBillingCycleConsumer_";
            this.colBillingCycleConsumer_.ReadOnly = true;
            this.colBillingCycleConsumer_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBillingCycleConsumer_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBillingCycleConsumer_.Width = 105;
            // 
            // colInstallationNo
            // 
            this.colInstallationNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallationNo.HeaderText = "ទីតាំងប្រើប្រាស់";
            this.colInstallationNo.MinimumWidth = 100;
            this.colInstallationNo.Name = "colInstallationNo";
            this.colInstallationNo.ReadOnly = true;
            this.colInstallationNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInstallationLocation
            // 
            this.colInstallationLocation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallationLocation.HeaderText = "ទីតាំងប្រើប្រាស់";
            this.colInstallationLocation.MinimumWidth = 100;
            this.colInstallationLocation.Name = "colInstallationLocation";
            this.colInstallationLocation.ReadOnly = true;
            this.colInstallationLocation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // colLastDueDate_
            // 
            this.colLastDueDate_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastDueDate_.HeaderText = "ថ្ងៃផុតកំណត់ចុងក្រោយ";
            this.colLastDueDate_.MinimumWidth = 100;
            this.colLastDueDate_.Name = "colLastDueDate_";
            this.colLastDueDate_.ReadOnly = true;
            this.colLastDueDate_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLastDueDate_.Width = 122;
            // 
            // colOldestDueDay
            // 
            this.colOldestDueDay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOldestDueDay.HeaderText = "ចំនួនថ្ងៃផុតកំណត់";
            this.colOldestDueDay.MinimumWidth = 100;
            this.colOldestDueDay.Name = "colOldestDueDay";
            this.colOldestDueDay.ReadOnly = true;
            this.colOldestDueDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colLastInvoiceDate
            // 
            this.colLastInvoiceDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastInvoiceDate.HeaderText = "ថ្ងៃចេញវិក្កយបត្រចុងក្រោយ";
            this.colLastInvoiceDate.MinimumWidth = 100;
            this.colLastInvoiceDate.Name = "colLastInvoiceDate";
            this.colLastInvoiceDate.ReadOnly = true;
            this.colLastInvoiceDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLastInvoiceDate.Width = 141;
            // 
            // colLastInvoiceAmount
            // 
            this.colLastInvoiceAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastInvoiceAmount.HeaderText = "វិក្កយបត្រចុងក្រោយ";
            this.colLastInvoiceAmount.MinimumWidth = 100;
            this.colLastInvoiceAmount.Name = "colLastInvoiceAmount";
            this.colLastInvoiceAmount.ReadOnly = true;
            this.colLastInvoiceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLastInvoiceAmount.Width = 105;
            // 
            // colDueAmount
            // 
            this.colDueAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDueAmount.HeaderText = "បំណុល";
            this.colDueAmount.MinimumWidth = 100;
            this.colDueAmount.Name = "colDueAmount";
            this.colDueAmount.ReadOnly = true;
            this.colDueAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalDebt
            // 
            this.colTotalDebt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalDebt.HeaderText = "បំណុលសរុប";
            this.colTotalDebt.MinimumWidth = 100;
            this.colTotalDebt.Name = "colTotalDebt";
            this.colTotalDebt.ReadOnly = true;
            this.colTotalDebt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAction_
            // 
            this.colAction_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAction_.HeaderText = "";
            this.colAction_.Image = global::Zentalia.Billing.Properties.Resources.img_more;
            this.colAction_.MinimumWidth = 30;
            this.colAction_.Name = "colAction_";
            this.colAction_.ReadOnly = true;
            this.colAction_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAction_.Width = 30;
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
            // CreditControlViewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CreditControlViewDialog";
            this.Text = "CreditControlViewDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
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
        private System.Windows.Forms.TextBox txtTotalInstallation;
        private System.Windows.Forms.TextBox txtTotalIgnored;
        private System.Windows.Forms.TextBox txtRunBy;
        private System.Windows.Forms.TextBox txtCreditRule;
        private System.Windows.Forms.Label lblCreditRule;
        private System.Windows.Forms.Label lblTotalIgnored;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblBillingCycle;
        private System.Windows.Forms.Label lblRunedDate;
        private System.Windows.Forms.Label lblTotalInstallation_Short;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExSearchCombo cboGroup;
        private System.Windows.Forms.ContextMenuStrip cmsAction_;
        private System.Windows.Forms.ToolStripMenuItem btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnDisConnect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _colIsIgnored;
        private Zentalia.Component.TreeGridColumn colBillingCycleConsumer_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddressText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastDueDate_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOldestDueDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastInvoiceAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDueAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalDebt;
        private System.Windows.Forms.DataGridViewImageColumn colAction_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupId;
    }
}
