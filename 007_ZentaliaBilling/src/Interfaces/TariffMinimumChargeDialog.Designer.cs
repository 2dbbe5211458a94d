namespace Zentalia.Billing.Interfaces
{
    partial class TariffMinimumChargeDialog
    {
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
        private void InitializeComponent()
        {
            this.cboAccountItem = new Zentalia.Component.ExSearchCombo();
            this.dtpEffectiveFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpEffectiveTo = new System.Windows.Forms.DateTimePicker();
            this.panel = new System.Windows.Forms.Panel();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new Zentalia.Component.ExLabel();
            this.lblEffectiveFromDate = new Zentalia.Component.ExLabel();
            this.exLabel2 = new Zentalia.Component.ExLabel();
            this.lblCharged = new Zentalia.Component.ExLabel();
            this.lblAccountItem = new Zentalia.Component.ExLabel();
            this.lblCalculateType_ = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.lblReadDigit_ = new Zentalia.Component.ExLabel();
            this.rdbChargeByAmount = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbChargeByConsumption = new System.Windows.Forms.RadioButton();
            this.cboParamTariff = new System.Windows.Forms.ComboBox();
            this.panelParam = new System.Windows.Forms.Panel();
            this.exLabel1 = new Zentalia.Component.ExLabel();
            this.txtParamTo = new System.Windows.Forms.TextBox();
            this.txtParamFrom = new System.Windows.Forms.TextBox();
            this.lblParamTariff = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.panel.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panelParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboParamTariff);
            this.container.Controls.Add(this.panelParam);
            this.container.Controls.Add(this.lblParamTariff);
            this.container.Controls.Add(this.flowLayoutPanel4);
            this.container.Controls.Add(this.lblReadDigit_);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblCalculateType_);
            this.container.Controls.Add(this.lblAccountItem);
            this.container.Controls.Add(this.lblCharged);
            this.container.Controls.Add(this.lblEffectiveFromDate);
            this.container.Controls.Add(this.panel);
            this.container.Controls.Add(this.dtpEffectiveTo);
            this.container.Controls.Add(this.dtpEffectiveFrom);
            this.container.Controls.Add(this.cboAccountItem);
            this.container.Controls.Add(this.exLabel2);
            this.container.Size = new System.Drawing.Size(462, 304);
            this.container.Text = "container";
            // 
            // cboAccountItem
            // 
            this.cboAccountItem.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboAccountItem.Choose = "";
            this.cboAccountItem.CustomSearchForm = null;
            this.cboAccountItem.DataSourceFn = null;
            this.cboAccountItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountItem.FormattingEnabled = true;
            this.cboAccountItem.IsGirdViewColumn = false;
            this.cboAccountItem.LoadAll = true;
            this.cboAccountItem.Location = new System.Drawing.Point(160, 27);
            this.cboAccountItem.Margin = new System.Windows.Forms.Padding(2);
            this.cboAccountItem.Name = "cboAccountItem";
            this.cboAccountItem.SearchParamFn = null;
            this.cboAccountItem.SelectedItems = null;
            this.cboAccountItem.SelectedObject = null;
            this.cboAccountItem.ShowAll = false;
            this.cboAccountItem.Size = new System.Drawing.Size(279, 27);
            this.cboAccountItem.TabIndex = 0;
            this.cboAccountItem.TextAll = "";
            // 
            // dtpEffectiveFrom
            // 
            this.dtpEffectiveFrom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpEffectiveFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpEffectiveFrom.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEffectiveFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEffectiveFrom.Location = new System.Drawing.Point(160, 58);
            this.dtpEffectiveFrom.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEffectiveFrom.Name = "dtpEffectiveFrom";
            this.dtpEffectiveFrom.Size = new System.Drawing.Size(124, 27);
            this.dtpEffectiveFrom.TabIndex = 1;
            // 
            // dtpEffectiveTo
            // 
            this.dtpEffectiveTo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpEffectiveTo.CustomFormat = "dd-MM-yyyy";
            this.dtpEffectiveTo.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEffectiveTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEffectiveTo.Location = new System.Drawing.Point(309, 58);
            this.dtpEffectiveTo.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEffectiveTo.Name = "dtpEffectiveTo";
            this.dtpEffectiveTo.Size = new System.Drawing.Size(130, 27);
            this.dtpEffectiveTo.TabIndex = 2;
            // 
            // panel
            // 
            this.panel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel.BackColor = System.Drawing.SystemColors.Window;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.txtValue);
            this.panel.Controls.Add(this.lblCurrency_);
            this.panel.Location = new System.Drawing.Point(160, 180);
            this.panel.Name = "panel";
            this.panel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel.Size = new System.Drawing.Size(279, 27);
            this.panel.TabIndex = 7;
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.SystemColors.Window;
            this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValue.Location = new System.Drawing.Point(0, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(243, 20);
            this.txtValue.TabIndex = 0;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.ForeColor = System.Drawing.Color.DimGray;
            this.lblCurrency_.Location = new System.Drawing.Point(243, 3);
            this.lblCurrency_.Margin = new System.Windows.Forms.Padding(2);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Required = false;
            this.lblCurrency_.Size = new System.Drawing.Size(34, 19);
            this.lblCurrency_.TabIndex = 1;
            this.lblCurrency_.Text = "KHR";
            // 
            // lblEffectiveFromDate
            // 
            this.lblEffectiveFromDate.AutoSize = true;
            this.lblEffectiveFromDate.Location = new System.Drawing.Point(17, 62);
            this.lblEffectiveFromDate.Name = "lblEffectiveFromDate";
            this.lblEffectiveFromDate.Required = false;
            this.lblEffectiveFromDate.Size = new System.Drawing.Size(92, 19);
            this.lblEffectiveFromDate.TabIndex = 72;
            this.lblEffectiveFromDate.Text = "ប្រសិទ្ធភាពចាប់ពី";
            // 
            // exLabel2
            // 
            this.exLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exLabel2.AutoSize = true;
            this.exLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.exLabel2.Location = new System.Drawing.Point(282, 62);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Required = false;
            this.exLabel2.Size = new System.Drawing.Size(32, 19);
            this.exLabel2.TabIndex = 73;
            this.exLabel2.Text = "ដល់";
            // 
            // lblCharged
            // 
            this.lblCharged.AutoSize = true;
            this.lblCharged.Location = new System.Drawing.Point(17, 184);
            this.lblCharged.Name = "lblCharged";
            this.lblCharged.Required = true;
            this.lblCharged.Size = new System.Drawing.Size(68, 19);
            this.lblCharged.TabIndex = 74;
            this.lblCharged.Text = "គិតទឹកប្រាក់";
            // 
            // lblAccountItem
            // 
            this.lblAccountItem.AutoSize = true;
            this.lblAccountItem.Location = new System.Drawing.Point(17, 31);
            this.lblAccountItem.Name = "lblAccountItem";
            this.lblAccountItem.Required = true;
            this.lblAccountItem.Size = new System.Drawing.Size(45, 19);
            this.lblAccountItem.TabIndex = 75;
            this.lblAccountItem.Text = "គណនី";
            // 
            // lblCalculateType_
            // 
            this.lblCalculateType_.AutoSize = true;
            this.lblCalculateType_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculateType_.Location = new System.Drawing.Point(17, 155);
            this.lblCalculateType_.Name = "lblCalculateType_";
            this.lblCalculateType_.Required = false;
            this.lblCalculateType_.Size = new System.Drawing.Size(70, 19);
            this.lblCalculateType_.TabIndex = 76;
            this.lblCalculateType_.Text = "ការគណនា";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 267);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(460, 36);
            this.exPanel.TabIndex = 77;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(320, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(243, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(139, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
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
            this.btnChangeLog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ​ប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.BtnChangeLog_Click);
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(21, 210);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Required = false;
            this.lblReadDigit_.Size = new System.Drawing.Size(418, 32);
            this.lblReadDigit_.TabIndex = 78;
            this.lblReadDigit_.Text = "គិតទឹកប្រាក់ KHR";
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdbChargeByAmount
            // 
            this.rdbChargeByAmount.AutoSize = true;
            this.rdbChargeByAmount.Checked = true;
            this.rdbChargeByAmount.Location = new System.Drawing.Point(3, 3);
            this.rdbChargeByAmount.Name = "rdbChargeByAmount";
            this.rdbChargeByAmount.Size = new System.Drawing.Size(83, 23);
            this.rdbChargeByAmount.TabIndex = 0;
            this.rdbChargeByAmount.TabStop = true;
            this.rdbChargeByAmount.Text = "គិតទឹកប្រាក់";
            this.rdbChargeByAmount.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.rdbChargeByAmount);
            this.flowLayoutPanel4.Controls.Add(this.rdbChargeByConsumption);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(160, 149);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(279, 30);
            this.flowLayoutPanel4.TabIndex = 6;
            // 
            // rdbChargeByConsumption
            // 
            this.rdbChargeByConsumption.AutoSize = true;
            this.rdbChargeByConsumption.Location = new System.Drawing.Point(92, 3);
            this.rdbChargeByConsumption.Name = "rdbChargeByConsumption";
            this.rdbChargeByConsumption.Size = new System.Drawing.Size(111, 23);
            this.rdbChargeByConsumption.TabIndex = 1;
            this.rdbChargeByConsumption.Text = "ថាមពលប្រើប្រាស់";
            this.rdbChargeByConsumption.UseVisualStyleBackColor = true;
            // 
            // cboParamTariff
            // 
            this.cboParamTariff.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboParamTariff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParamTariff.DropDownWidth = 144;
            this.cboParamTariff.FormattingEnabled = true;
            this.cboParamTariff.Location = new System.Drawing.Point(160, 89);
            this.cboParamTariff.Name = "cboParamTariff";
            this.cboParamTariff.Size = new System.Drawing.Size(71, 27);
            this.cboParamTariff.TabIndex = 3;
            // 
            // panelParam
            // 
            this.panelParam.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelParam.BackColor = System.Drawing.SystemColors.Window;
            this.panelParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelParam.Controls.Add(this.exLabel1);
            this.panelParam.Controls.Add(this.txtParamTo);
            this.panelParam.Controls.Add(this.txtParamFrom);
            this.panelParam.Location = new System.Drawing.Point(234, 89);
            this.panelParam.Name = "panelParam";
            this.panelParam.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.panelParam.Size = new System.Drawing.Size(205, 27);
            this.panelParam.TabIndex = 5;
            // 
            // exLabel1
            // 
            this.exLabel1.AutoSize = true;
            this.exLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.exLabel1.Location = new System.Drawing.Point(81, 3);
            this.exLabel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Required = false;
            this.exLabel1.Size = new System.Drawing.Size(32, 19);
            this.exLabel1.TabIndex = 53;
            this.exLabel1.Text = "ដល់";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtParamTo
            // 
            this.txtParamTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtParamTo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtParamTo.Location = new System.Drawing.Point(107, 3);
            this.txtParamTo.Margin = new System.Windows.Forms.Padding(2);
            this.txtParamTo.Name = "txtParamTo";
            this.txtParamTo.Size = new System.Drawing.Size(93, 20);
            this.txtParamTo.TabIndex = 1;
            this.txtParamTo.Text = "1000";
            this.txtParamTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtParamFrom
            // 
            this.txtParamFrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtParamFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtParamFrom.Location = new System.Drawing.Point(0, 3);
            this.txtParamFrom.Margin = new System.Windows.Forms.Padding(2);
            this.txtParamFrom.Name = "txtParamFrom";
            this.txtParamFrom.Size = new System.Drawing.Size(81, 20);
            this.txtParamFrom.TabIndex = 0;
            this.txtParamFrom.Text = "0";
            this.txtParamFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblParamTariff
            // 
            this.lblParamTariff.AutoSize = true;
            this.lblParamTariff.Location = new System.Drawing.Point(17, 92);
            this.lblParamTariff.Name = "lblParamTariff";
            this.lblParamTariff.Required = true;
            this.lblParamTariff.Size = new System.Drawing.Size(94, 19);
            this.lblParamTariff.TabIndex = 81;
            this.lblParamTariff.Text = "លក្ខខណ្ឌគណនា";
            // 
            // TariffMinimumChargeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 325);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "TariffMinimumChargeDialog";
            this.Text = "TariffMinimumChargeDialog";
            this.Load += new System.EventHandler(this.TariffMinimumChargeDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.panelParam.ResumeLayout(false);
            this.panelParam.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Component.ExSearchCombo cboAccountItem;
        private System.Windows.Forms.DateTimePicker dtpEffectiveTo;
        private System.Windows.Forms.DateTimePicker dtpEffectiveFrom;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.TextBox txtValue;
        private Component.ExLabel lblCurrency_;
        private Component.ExLabel lblEffectiveFromDate;
        private Component.ExLabel exLabel2;
        private Component.ExLabel lblCharged;
        private Component.ExLabel lblAccountItem;
        private Component.ExLabel lblCalculateType_;
        private Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Component.ExButtonLoading btnChangeLog;
        private Component.ExLabel lblReadDigit_;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.RadioButton rdbChargeByAmount;
        private System.Windows.Forms.RadioButton rdbChargeByConsumption;
        private System.Windows.Forms.ComboBox cboParamTariff;
        private System.Windows.Forms.Panel panelParam;
        private Component.ExLabel exLabel1;
        private System.Windows.Forms.TextBox txtParamTo;
        private System.Windows.Forms.TextBox txtParamFrom;
        private Component.ExLabel lblParamTariff;
    }
}
