namespace Zentalia.Billing.Interfaces
{
    partial class RunCreditControlDialog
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
            this.exPanel = new Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Component.ExButtonLoading();
            this.btnRun = new Component.ExButtonLoading();
            this.cboBranch = new Component.ExSearchCombo();
            this.cboCreditRule = new Component.ExSearchCombo();
            this.lblBranch = new Component.ExLabel();
            this.lblCreditRule = new Component.ExLabel();
            this.lblLastRunedDate = new Component.ExLabel();
            this.lblRunedDate = new Component.ExLabel();
            this.dtpRunDate = new System.Windows.Forms.DateTimePicker();
            this.txtRunBy = new System.Windows.Forms.TextBox();
            this.lblRunedBy = new Component.ExLabel();
            this.txtLastRunDate = new System.Windows.Forms.TextBox();
            this.lblCreditFrom = new Component.ExLabel();
            this.dtpCreditFrom = new System.Windows.Forms.DateTimePicker();
            this.lblCreditTo = new Component.ExLabel();
            this.dtpCreditTo = new System.Windows.Forms.DateTimePicker();
            this.chkIsValidateBalance = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.chkIsValidateBalance);
            this.container.Controls.Add(this.lblCreditTo);
            this.container.Controls.Add(this.dtpCreditTo);
            this.container.Controls.Add(this.lblCreditFrom);
            this.container.Controls.Add(this.dtpCreditFrom);
            this.container.Controls.Add(this.txtLastRunDate);
            this.container.Controls.Add(this.lblRunedBy);
            this.container.Controls.Add(this.txtRunBy);
            this.container.Controls.Add(this.lblRunedDate);
            this.container.Controls.Add(this.dtpRunDate);
            this.container.Controls.Add(this.lblLastRunedDate);
            this.container.Controls.Add(this.lblCreditRule);
            this.container.Controls.Add(this.lblBranch);
            this.container.Controls.Add(this.cboCreditRule);
            this.container.Controls.Add(this.cboBranch);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(399, 329);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 292);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(397, 36);
            this.exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnRun);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(393, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(316, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Component.ExButtonLoading.Aligment.Center;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRun
            // 
            this.btnRun.DefaultImage = null;
            this.btnRun.Executing = false;
            this.btnRun.Location = new System.Drawing.Point(207, 3);
            this.btnRun.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnRun.Name = "btnRun";
            this.btnRun.ShortcutAligment = Component.ExButtonLoading.Aligment.Center;
            this.btnRun.ShortcutText = "E";
            this.btnRun.Size = new System.Drawing.Size(105, 27);
            this.btnRun.TabIndex = 0;
            this.btnRun.Text = "ដំណើរការ";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // cboBranch
            // 
            this.cboBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.Enabled = false;
            this.cboBranch.ExtDataSourceFn = null;
            this.cboBranch.ExtSearchParamFn = null;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(173, 27);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.ShowAll = false;
            this.cboBranch.Size = new System.Drawing.Size(200, 27);
            this.cboBranch.TabIndex = 0;
            this.cboBranch.TextAll = "";
            // 
            // cboCreditRule
            // 
            this.cboCreditRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCreditRule.Choose = "";
            this.cboCreditRule.CustomSearchForm = null;
            this.cboCreditRule.DataSourceFn = null;
            this.cboCreditRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditRule.Enabled = false;
            this.cboCreditRule.ExtDataSourceFn = null;
            this.cboCreditRule.ExtSearchParamFn = null;
            this.cboCreditRule.FormattingEnabled = true;
            this.cboCreditRule.IsGirdViewColumn = false;
            this.cboCreditRule.LoadAll = true;
            this.cboCreditRule.Location = new System.Drawing.Point(173, 58);
            this.cboCreditRule.Name = "cboCreditRule";
            this.cboCreditRule.SearchParamFn = null;
            this.cboCreditRule.SelectedItems = null;
            this.cboCreditRule.SelectedObject = null;
            this.cboCreditRule.ShowAll = false;
            this.cboCreditRule.Size = new System.Drawing.Size(200, 27);
            this.cboCreditRule.TabIndex = 1;
            this.cboCreditRule.TextAll = "";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(17, 31);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Required = true;
            this.lblBranch.Size = new System.Drawing.Size(41, 19);
            this.lblBranch.TabIndex = 27;
            this.lblBranch.Text = "សាខា";
            // 
            // lblCreditRule
            // 
            this.lblCreditRule.AutoSize = true;
            this.lblCreditRule.Location = new System.Drawing.Point(17, 62);
            this.lblCreditRule.Name = "lblCreditRule";
            this.lblCreditRule.Required = true;
            this.lblCreditRule.Size = new System.Drawing.Size(94, 19);
            this.lblCreditRule.TabIndex = 28;
            this.lblCreditRule.Text = "លក្ខខណ្ឌបំណុល";
            // 
            // lblLastRunedDate
            // 
            this.lblLastRunedDate.AutoSize = true;
            this.lblLastRunedDate.Location = new System.Drawing.Point(17, 217);
            this.lblLastRunedDate.Name = "lblLastRunedDate";
            this.lblLastRunedDate.Required = false;
            this.lblLastRunedDate.Size = new System.Drawing.Size(144, 19);
            this.lblLastRunedDate.TabIndex = 29;
            this.lblLastRunedDate.Text = "កាលបរិច្ឆេទពិនិត្យចុងក្រោយ";
            // 
            // lblRunedDate
            // 
            this.lblRunedDate.AutoSize = true;
            this.lblRunedDate.Location = new System.Drawing.Point(17, 124);
            this.lblRunedDate.Name = "lblRunedDate";
            this.lblRunedDate.Required = false;
            this.lblRunedDate.Size = new System.Drawing.Size(96, 19);
            this.lblRunedDate.TabIndex = 31;
            this.lblRunedDate.Text = "កាលបរិច្ឆេទពិនិត្យ";
            // 
            // dtpRunDate
            // 
            this.dtpRunDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpRunDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRunDate.Location = new System.Drawing.Point(173, 120);
            this.dtpRunDate.Name = "dtpRunDate";
            this.dtpRunDate.Size = new System.Drawing.Size(200, 27);
            this.dtpRunDate.TabIndex = 3;
            // 
            // txtRunBy
            // 
            this.txtRunBy.Enabled = false;
            this.txtRunBy.Location = new System.Drawing.Point(173, 89);
            this.txtRunBy.Name = "txtRunBy";
            this.txtRunBy.ReadOnly = true;
            this.txtRunBy.Size = new System.Drawing.Size(200, 27);
            this.txtRunBy.TabIndex = 2;
            this.txtRunBy.TabStop = false;
            // 
            // lblRunedBy
            // 
            this.lblRunedBy.AutoSize = true;
            this.lblRunedBy.Location = new System.Drawing.Point(17, 93);
            this.lblRunedBy.Name = "lblRunedBy";
            this.lblRunedBy.Required = false;
            this.lblRunedBy.Size = new System.Drawing.Size(68, 19);
            this.lblRunedBy.TabIndex = 33;
            this.lblRunedBy.Text = "ពិនិត្យដោយ";
            // 
            // txtLastRunDate
            // 
            this.txtLastRunDate.Enabled = false;
            this.txtLastRunDate.Location = new System.Drawing.Point(173, 213);
            this.txtLastRunDate.Name = "txtLastRunDate";
            this.txtLastRunDate.ReadOnly = true;
            this.txtLastRunDate.Size = new System.Drawing.Size(200, 27);
            this.txtLastRunDate.TabIndex = 6;
            this.txtLastRunDate.TabStop = false;
            // 
            // lblCreditFrom
            // 
            this.lblCreditFrom.AutoSize = true;
            this.lblCreditFrom.Location = new System.Drawing.Point(17, 155);
            this.lblCreditFrom.Name = "lblCreditFrom";
            this.lblCreditFrom.Required = false;
            this.lblCreditFrom.Size = new System.Drawing.Size(68, 19);
            this.lblCreditFrom.TabIndex = 35;
            this.lblCreditFrom.Text = "ពិនិត្យចាប់ពី";
            // 
            // dtpCreditFrom
            // 
            this.dtpCreditFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCreditFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCreditFrom.Location = new System.Drawing.Point(173, 151);
            this.dtpCreditFrom.Name = "dtpCreditFrom";
            this.dtpCreditFrom.Size = new System.Drawing.Size(200, 27);
            this.dtpCreditFrom.TabIndex = 4;
            // 
            // lblCreditTo
            // 
            this.lblCreditTo.AutoSize = true;
            this.lblCreditTo.Location = new System.Drawing.Point(17, 186);
            this.lblCreditTo.Name = "lblCreditTo";
            this.lblCreditTo.Required = false;
            this.lblCreditTo.Size = new System.Drawing.Size(60, 19);
            this.lblCreditTo.TabIndex = 37;
            this.lblCreditTo.Text = "ពិនិត្យដល់";
            // 
            // dtpCreditTo
            // 
            this.dtpCreditTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCreditTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCreditTo.Location = new System.Drawing.Point(173, 182);
            this.dtpCreditTo.Name = "dtpCreditTo";
            this.dtpCreditTo.Size = new System.Drawing.Size(200, 27);
            this.dtpCreditTo.TabIndex = 5;
            // 
            // chkIsValidateBalance
            // 
            this.chkIsValidateBalance.AutoSize = true;
            this.chkIsValidateBalance.Location = new System.Drawing.Point(173, 247);
            this.chkIsValidateBalance.Name = "chkIsValidateBalance";
            this.chkIsValidateBalance.Size = new System.Drawing.Size(112, 23);
            this.chkIsValidateBalance.TabIndex = 7;
            this.chkIsValidateBalance.Text = "ផ្តៀងផ្ទាត់ទឹកប្រាក់";
            this.chkIsValidateBalance.UseVisualStyleBackColor = true;
            // 
            // RunCreditControlDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 350);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "RunCreditControlDialog";
            this.Text = "RunCreditControlDialog";
            this.Load += new System.EventHandler(this.RunCreditControlDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnRun;
        private Component.ExSearchCombo cboCreditRule;
        private Component.ExSearchCombo cboBranch;
        private Component.ExLabel lblLastRunedDate;
        private Component.ExLabel lblCreditRule;
        private Component.ExLabel lblBranch;
        private Component.ExLabel lblRunedDate;
        private System.Windows.Forms.DateTimePicker dtpRunDate;
        private Component.ExLabel lblRunedBy;
        private System.Windows.Forms.TextBox txtRunBy;
        private System.Windows.Forms.TextBox txtLastRunDate;
        private Component.ExLabel lblCreditTo;
        private System.Windows.Forms.DateTimePicker dtpCreditTo;
        private Component.ExLabel lblCreditFrom;
        private System.Windows.Forms.DateTimePicker dtpCreditFrom;
        private System.Windows.Forms.CheckBox chkIsValidateBalance;
    }
}
