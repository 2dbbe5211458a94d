namespace Zentalia.Billing.Interfaces
{
    partial class RunBillDialog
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.chkRunTrailBill = new System.Windows.Forms.CheckBox();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.colBillingCycle = new Zentalia.Component.TreeGridColumn();
            this.colGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalInstallation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDueDateRule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayDate = new Zentalia.Component.CalendarColumn();
            this.colDueDate = new Zentalia.Component.CalendarColumn();
            this._colKhmerDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkingDayDuringPayDateAndDueDate = new System.Windows.Forms.DataGridViewLinkColumn();
            this._colEmptyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBilling = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblIsTrailBill = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.exPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.panel2);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.chkRunTrailBill);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(435, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Khmer OS System", 8.5F);
            this.lblDescription.Location = new System.Drawing.Point(108, 6);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(14, 22);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "-";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Controls.Add(this.lblIsTrailBill);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(437, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(479, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(402, 3);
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
            // btnOK
            // 
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(292, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = "S";
            this.btnOK.Size = new System.Drawing.Size(108, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // chkRunTrailBill
            // 
            this.chkRunTrailBill.AutoSize = true;
            this.chkRunTrailBill.Location = new System.Drawing.Point(6, 6);
            this.chkRunTrailBill.Margin = new System.Windows.Forms.Padding(6, 6, 0, 2);
            this.chkRunTrailBill.Name = "chkRunTrailBill";
            this.chkRunTrailBill.Size = new System.Drawing.Size(139, 23);
            this.chkRunTrailBill.TabIndex = 6;
            this.chkRunTrailBill.Text = "វិក្កយបត្រសាកល្បង (T)";
            this.chkRunTrailBill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRunTrailBill.UseVisualStyleBackColor = true;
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
            this.exPanel.TabIndex = 42;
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
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBillingCycle,
            this.colGroupId,
            this.colId,
            this.colTotalInstallation,
            this.colFromDate,
            this.colToDate,
            this.colDueDateRule,
            this.colPayDate,
            this.colDueDate,
            this._colKhmerDueDate,
            this.colWorkingDayDuringPayDateAndDueDate,
            this._colEmptyColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(918, 526);
            this.dgv.TabIndex = 43;
            // 
            // colBillingCycle
            // 
            this.colBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBillingCycle.DataPropertyName = "BillingCycle";
            this.colBillingCycle.DefaultNodeImage = null;
            this.colBillingCycle.HeaderText = "ដុំស្រង់";
            this.colBillingCycle.Name = "colBillingCycle";
            this.colBillingCycle.ReadOnly = true;
            this.colBillingCycle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBillingCycle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBillingCycle.Width = 47;
            // 
            // colGroupId
            // 
            this.colGroupId.HeaderText = "GroupId";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.ReadOnly = true;
            this.colGroupId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupId.Visible = false;
            // 
            // colId
            // 
            this.colId.HeaderText = "colid";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // colTotalInstallation
            // 
            this.colTotalInstallation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colTotalInstallation.HeaderText = "ចំនួនទីតាំងភ្ជាប់ចរន្ត";
            this.colTotalInstallation.Name = "colTotalInstallation";
            this.colTotalInstallation.ReadOnly = true;
            this.colTotalInstallation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalInstallation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalInstallation.Width = 107;
            // 
            // colFromDate
            // 
            this.colFromDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFromDate.HeaderText = "From Date";
            this.colFromDate.MinimumWidth = 80;
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.ReadOnly = true;
            this.colFromDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFromDate.Width = 80;
            // 
            // colToDate
            // 
            this.colToDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToDate.HeaderText = "To Date";
            this.colToDate.MinimumWidth = 80;
            this.colToDate.Name = "colToDate";
            this.colToDate.ReadOnly = true;
            this.colToDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colToDate.Width = 80;
            // 
            // colDueDateRule
            // 
            this.colDueDateRule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDueDateRule.HeaderText = "Duedate Rule";
            this.colDueDateRule.MinimumWidth = 110;
            this.colDueDateRule.Name = "colDueDateRule";
            this.colDueDateRule.ReadOnly = true;
            this.colDueDateRule.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDueDateRule.Width = 110;
            // 
            // colPayDate
            // 
            this.colPayDate.HeaderText = "Pay Date";
            this.colPayDate.MinimumWidth = 80;
            this.colPayDate.Name = "colPayDate";
            this.colPayDate.ReadOnly = true;
            this.colPayDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colDueDate
            // 
            this.colDueDate.HeaderText = "Due Date";
            this.colDueDate.MinimumWidth = 80;
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.ReadOnly = true;
            this.colDueDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _colKhmerDueDate
            // 
            this._colKhmerDueDate.HeaderText = "ថ្ងៃផុតកំណត់(ខ្មែរ)";
            this._colKhmerDueDate.Name = "_colKhmerDueDate";
            this._colKhmerDueDate.ReadOnly = true;
            this._colKhmerDueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._colKhmerDueDate.Visible = false;
            // 
            // colWorkingDayDuringPayDateAndDueDate
            // 
            this.colWorkingDayDuringPayDateAndDueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colWorkingDayDuringPayDateAndDueDate.HeaderText = "ចំនួនថ្ងៃធ្វើការ និងឈប់សម្រាក";
            this.colWorkingDayDuringPayDateAndDueDate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colWorkingDayDuringPayDateAndDueDate.Name = "colWorkingDayDuringPayDateAndDueDate";
            this.colWorkingDayDuringPayDateAndDueDate.ReadOnly = true;
            this.colWorkingDayDuringPayDateAndDueDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWorkingDayDuringPayDateAndDueDate.Width = 143;
            // 
            // _colEmptyColumn
            // 
            this._colEmptyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._colEmptyColumn.HeaderText = "";
            this._colEmptyColumn.Name = "_colEmptyColumn";
            this._colEmptyColumn.ReadOnly = true;
            this._colEmptyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = null;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(758, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(160, 35);
            this.flowLayoutPanel4.TabIndex = 44;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel5);
            this.panel1.Controls.Add(this.flowLayoutPanel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 35);
            this.panel1.TabIndex = 45;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.lblBilling);
            this.flowLayoutPanel5.Controls.Add(this.lblDescription);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(758, 35);
            this.flowLayoutPanel5.TabIndex = 45;
            // 
            // lblBilling
            // 
            this.lblBilling.AutoSize = true;
            this.lblBilling.Font = new System.Drawing.Font("Khmer OS Siemreap", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBilling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblBilling.Location = new System.Drawing.Point(3, 7);
            this.lblBilling.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.lblBilling.Name = "lblBilling";
            this.lblBilling.Size = new System.Drawing.Size(105, 22);
            this.lblBilling.TabIndex = 1;
            this.lblBilling.Text = "ការចេញវិក្កយបត្រ\r\n";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(918, 526);
            this.panel2.TabIndex = 46;
            // 
            // lblIsTrailBill
            // 
            this.lblIsTrailBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIsTrailBill.AutoSize = true;
            this.lblIsTrailBill.Font = new System.Drawing.Font("Khmer OS Siemreap", 12.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsTrailBill.ForeColor = System.Drawing.Color.Red;
            this.lblIsTrailBill.Location = new System.Drawing.Point(133, 1);
            this.lblIsTrailBill.Margin = new System.Windows.Forms.Padding(3, 1, 0, 0);
            this.lblIsTrailBill.Name = "lblIsTrailBill";
            this.lblIsTrailBill.Required = false;
            this.lblIsTrailBill.Size = new System.Drawing.Size(159, 31);
            this.lblIsTrailBill.TabIndex = 45;
            this.lblIsTrailBill.Text = "វិក្កយបត្រសាកល្បង";
            this.lblIsTrailBill.Visible = false;
            // 
            // RunBillDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RunBillDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Billing Cycle";
            this.container.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.exPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Zentalia.Component.TreeGridView dgv;
        private Zentalia.Component.ExButtonLoading btnOK;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.TreeGridColumn colBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInstallation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDueDateRule;
        private Zentalia.Component.CalendarColumn colPayDate;
        private Zentalia.Component.CalendarColumn colDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colKhmerDueDate;
        private System.Windows.Forms.DataGridViewLinkColumn colWorkingDayDuringPayDateAndDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colEmptyColumn;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.CheckBox chkRunTrailBill;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Label lblBilling;
        private System.Windows.Forms.Panel panel2;
        private Zentalia.Component.ExLabel lblIsTrailBill;
    }
}
