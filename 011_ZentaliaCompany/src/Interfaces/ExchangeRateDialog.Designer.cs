namespace Zentalia.Company.Interfaces
{
    partial class ExchangeRateDialog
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
            this.txtExchangeRate = new System.Windows.Forms.TextBox();
            this.lblExchangeRate = new Zentalia.Component.ExLabel();
            this.lblCurrency = new Zentalia.Component.ExLabel();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.chkReverseCalculation = new System.Windows.Forms.CheckBox();
            this.lblExchangeTo = new Zentalia.Component.ExLabel();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.cboFromCurrency = new System.Windows.Forms.ComboBox();
            this.cboToCurrency = new System.Windows.Forms.ComboBox();
            this.lblRateDate = new Zentalia.Component.ExLabel();
            this.dtpExchangeDate = new System.Windows.Forms.DateTimePicker();
            this._lblExchange = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this._lblExchange);
            this.container.Controls.Add(this.dtpExchangeDate);
            this.container.Controls.Add(this.lblRateDate);
            this.container.Controls.Add(this.cboToCurrency);
            this.container.Controls.Add(this.cboFromCurrency);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.chkReverseCalculation);
            this.container.Controls.Add(this.lblExchangeTo);
            this.container.Controls.Add(this.lblCompany);
            this.container.Controls.Add(this.txtExchangeRate);
            this.container.Controls.Add(this.lblExchangeRate);
            this.container.Controls.Add(this.lblCurrency);
            this.container.Size = new System.Drawing.Size(362, 269);
            this.container.Text = "container";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchangeRate.Location = new System.Drawing.Point(135, 124);
            this.txtExchangeRate.Margin = new System.Windows.Forms.Padding(2);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Size = new System.Drawing.Size(200, 27);
            this.txtExchangeRate.TabIndex = 4;
            this.txtExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.AutoSize = true;
            this.lblExchangeRate.BackColor = System.Drawing.SystemColors.Control;
            this.lblExchangeRate.Location = new System.Drawing.Point(17, 128);
            this.lblExchangeRate.Margin = new System.Windows.Forms.Padding(2);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Required = false;
            this.lblExchangeRate.Size = new System.Drawing.Size(72, 19);
            this.lblExchangeRate.TabIndex = 8;
            this.lblExchangeRate.Text = "អត្រាប្តូរប្រាក់";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.BackColor = System.Drawing.SystemColors.Control;
            this.lblCurrency.Location = new System.Drawing.Point(17, 97);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(2);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Required = true;
            this.lblCurrency.Size = new System.Drawing.Size(61, 19);
            this.lblCurrency.TabIndex = 10;
            this.lblCurrency.Text = "រូបិយប័ណ្ណ";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(17, 32);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(2);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = true;
            this.lblCompany.Size = new System.Drawing.Size(52, 19);
            this.lblCompany.TabIndex = 15;
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            // 
            // chkReverseCalculation
            // 
            this.chkReverseCalculation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReverseCalculation.AutoSize = true;
            this.chkReverseCalculation.Location = new System.Drawing.Point(135, 156);
            this.chkReverseCalculation.Name = "chkReverseCalculation";
            this.chkReverseCalculation.Size = new System.Drawing.Size(97, 23);
            this.chkReverseCalculation.TabIndex = 5;
            this.chkReverseCalculation.Text = "គណនាត្រលប់";
            this.chkReverseCalculation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkReverseCalculation.UseVisualStyleBackColor = true;
            // 
            // lblExchangeTo
            // 
            this.lblExchangeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExchangeTo.AutoSize = true;
            this.lblExchangeTo.BackColor = System.Drawing.SystemColors.Control;
            this.lblExchangeTo.Location = new System.Drawing.Point(222, 96);
            this.lblExchangeTo.Margin = new System.Windows.Forms.Padding(2);
            this.lblExchangeTo.Name = "lblExchangeTo";
            this.lblExchangeTo.Required = false;
            this.lblExchangeTo.Size = new System.Drawing.Size(28, 19);
            this.lblExchangeTo.TabIndex = 18;
            this.lblExchangeTo.Text = "ទៅ";
            // 
            // cboCompany
            // 
            this.cboCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(135, 28);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.Size = new System.Drawing.Size(200, 27);
            this.cboCompany.TabIndex = 0;
            this.cboCompany.TextAll = "";
            // 
            // cboFromCurrency
            // 
            this.cboFromCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFromCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromCurrency.FormattingEnabled = true;
            this.cboFromCurrency.Location = new System.Drawing.Point(135, 92);
            this.cboFromCurrency.Name = "cboFromCurrency";
            this.cboFromCurrency.Size = new System.Drawing.Size(84, 27);
            this.cboFromCurrency.TabIndex = 2;
            // 
            // cboToCurrency
            // 
            this.cboToCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboToCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToCurrency.FormattingEnabled = true;
            this.cboToCurrency.Location = new System.Drawing.Point(251, 92);
            this.cboToCurrency.Name = "cboToCurrency";
            this.cboToCurrency.Size = new System.Drawing.Size(84, 27);
            this.cboToCurrency.TabIndex = 3;
            // 
            // lblRateDate
            // 
            this.lblRateDate.AutoSize = true;
            this.lblRateDate.BackColor = System.Drawing.SystemColors.Control;
            this.lblRateDate.Location = new System.Drawing.Point(17, 64);
            this.lblRateDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblRateDate.Name = "lblRateDate";
            this.lblRateDate.Required = false;
            this.lblRateDate.Size = new System.Drawing.Size(68, 19);
            this.lblRateDate.TabIndex = 25;
            this.lblRateDate.Text = "កាលបរិច្ឆេទ";
            // 
            // dtpExchangeDate
            // 
            this.dtpExchangeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpExchangeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExchangeDate.Location = new System.Drawing.Point(135, 60);
            this.dtpExchangeDate.Name = "dtpExchangeDate";
            this.dtpExchangeDate.Size = new System.Drawing.Size(200, 27);
            this.dtpExchangeDate.TabIndex = 1;
            // 
            // _lblExchange
            // 
            this._lblExchange.AutoSize = true;
            this._lblExchange.BackColor = System.Drawing.SystemColors.Control;
            this._lblExchange.ForeColor = System.Drawing.Color.DodgerBlue;
            this._lblExchange.Location = new System.Drawing.Point(135, 184);
            this._lblExchange.Margin = new System.Windows.Forms.Padding(2);
            this._lblExchange.Name = "_lblExchange";
            this._lblExchange.Required = false;
            this._lblExchange.Size = new System.Drawing.Size(72, 19);
            this._lblExchange.TabIndex = 27;
            this._lblExchange.Text = "អត្រាប្តូរប្រាក់";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 232);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(360, 36);
            this.exPanel.TabIndex = 28;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(220, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(143, 3);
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
            this.btnSave.Location = new System.Drawing.Point(39, 3);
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
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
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
            this.btnChangeLog.TabIndex = 6;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // ExchangeRateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 290);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "ExchangeRateDialog";
            this.Text = "Exchange Rate";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtExchangeRate;
        private Zentalia.Component.ExLabel lblExchangeRate;
        private Zentalia.Component.ExLabel lblCurrency;
        private Zentalia.Component.ExLabel lblCompany;
        private System.Windows.Forms.CheckBox chkReverseCalculation;
        private Zentalia.Component.ExLabel lblExchangeTo;
        private Zentalia.Component.ExSearchCombo cboCompany;
        private System.Windows.Forms.ComboBox cboToCurrency;
        private System.Windows.Forms.ComboBox cboFromCurrency;
        private Zentalia.Component.ExLabel lblRateDate;
        private System.Windows.Forms.DateTimePicker dtpExchangeDate;
        private Zentalia.Component.ExLabel _lblExchange;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
    }
}
