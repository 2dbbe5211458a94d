using System;
using System.Windows.Forms;
using System.Drawing;
using Zentalia.Component;
using System.ComponentModel;
using Zentalia.Base.Helpers;
using Newtonsoft.Json;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Base.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Models;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;

namespace Zentalia.Customer.Interfaces
{
    partial class NotificationSettingDialog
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
            this.btnClose = new Component.ExButtonLoading();
            this.btnSave = new Component.ExButtonLoading();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkInvoice = new System.Windows.Forms.CheckBox();
            this.lblNotificationSetting = new Component.ExLabel();
            this.exPanel = new Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this._btnChangeLog = new Component.ExButtonLoading();
            this.chkReceipt = new System.Windows.Forms.CheckBox();
            this.chkCreditControl = new System.Windows.Forms.CheckBox();
            this.lblOtherSetting = new Component.ExLabel();
            this.cboCreditRule = new Component.ExSearchCombo();
            this.lblCreditRule = new Component.ExLabel();
            this.txtDayOfExpireForCreditControl = new System.Windows.Forms.NumericUpDown();
            this.lblDayOfExpireForCreditControl = new Component.ExLabel();
            this.chkEnableCreditControlScheduler = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDayOfExpireForCreditControl)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.chkEnableCreditControlScheduler);
            this.container.Controls.Add(this.lblDayOfExpireForCreditControl);
            this.container.Controls.Add(this.txtDayOfExpireForCreditControl);
            this.container.Controls.Add(this.lblOtherSetting);
            this.container.Controls.Add(this.cboCreditRule);
            this.container.Controls.Add(this.lblCreditRule);
            this.container.Controls.Add(this.chkCreditControl);
            this.container.Controls.Add(this.chkReceipt);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblNotificationSetting);
            this.container.Controls.Add(this.chkInvoice);
            this.container.Controls.Add(this.groupBox1);
            this.container.Size = new System.Drawing.Size(385, 316);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(166, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Component.ExButtonLoading.Aligment.Left;
            this.btnClose.ShortcutText = "Q";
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
            this.btnSave.Location = new System.Drawing.Point(62, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Component.ExButtonLoading.Aligment.Left;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(0, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(385, 2);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // chkInvoice
            // 
            this.chkInvoice.AutoSize = true;
            this.chkInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkInvoice.Location = new System.Drawing.Point(29, 46);
            this.chkInvoice.Name = "chkInvoice";
            this.chkInvoice.Size = new System.Drawing.Size(72, 23);
            this.chkInvoice.TabIndex = 0;
            this.chkInvoice.Text = "វិក្កយបត្រ";
            this.chkInvoice.UseVisualStyleBackColor = true;
            // 
            // lblNotificationSetting
            // 
            this.lblNotificationSetting.AutoSize = true;
            this.lblNotificationSetting.BackColor = System.Drawing.SystemColors.Control;
            this.lblNotificationSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblNotificationSetting.Location = new System.Drawing.Point(24, 18);
            this.lblNotificationSetting.Margin = new System.Windows.Forms.Padding(2);
            this.lblNotificationSetting.Name = "lblNotificationSetting";
            this.lblNotificationSetting.Required = false;
            this.lblNotificationSetting.Size = new System.Drawing.Size(120, 19);
            this.lblNotificationSetting.TabIndex = 32;
            this.lblNotificationSetting.Text = "សារជូនដំណឹងភ្លាមៗ";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 279);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(383, 36);
            this.exPanel.TabIndex = 34;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(243, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this._btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // _btnChangeLog
            // 
            this._btnChangeLog.DefaultImage = null;
            this._btnChangeLog.Executing = false;
            this._btnChangeLog.Location = new System.Drawing.Point(3, 3);
            this._btnChangeLog.Name = "_btnChangeLog";
            this._btnChangeLog.ShortcutAligment = Component.ExButtonLoading.Aligment.Left;
            this._btnChangeLog.ShortcutText = "E";
            this._btnChangeLog.Size = new System.Drawing.Size(86, 27);
            this._btnChangeLog.TabIndex = 0;
            this._btnChangeLog.Text = "ប្រវត្តិកែប្រែ";
            this._btnChangeLog.UseVisualStyleBackColor = true;
            // 
            // chkReceipt
            // 
            this.chkReceipt.AutoSize = true;
            this.chkReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkReceipt.Location = new System.Drawing.Point(29, 75);
            this.chkReceipt.Name = "chkReceipt";
            this.chkReceipt.Size = new System.Drawing.Size(108, 23);
            this.chkReceipt.TabIndex = 1;
            this.chkReceipt.Text = "បង្កាន់ដៃបង់ប្រាក់";
            this.chkReceipt.UseVisualStyleBackColor = true;
            // 
            // chkCreditControl
            // 
            this.chkCreditControl.AutoSize = true;
            this.chkCreditControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkCreditControl.Location = new System.Drawing.Point(29, 104);
            this.chkCreditControl.Name = "chkCreditControl";
            this.chkCreditControl.Size = new System.Drawing.Size(65, 23);
            this.chkCreditControl.TabIndex = 2;
            this.chkCreditControl.Text = "បំណុល";
            this.chkCreditControl.UseVisualStyleBackColor = true;
            this.chkCreditControl.CheckedChanged += new System.EventHandler(this.chkCreditControl_CheckedChanged);
            // 
            // lblOtherSetting
            // 
            this.lblOtherSetting.AutoSize = true;
            this.lblOtherSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblOtherSetting.Location = new System.Drawing.Point(24, 139);
            this.lblOtherSetting.Name = "lblOtherSetting";
            this.lblOtherSetting.Required = false;
            this.lblOtherSetting.Size = new System.Drawing.Size(103, 19);
            this.lblOtherSetting.TabIndex = 89;
            this.lblOtherSetting.Text = "ការកំណត់ផ្សេងៗ";
            // 
            // cboCreditRule
            // 
            this.cboCreditRule.BackColor = System.Drawing.Color.White;
            this.cboCreditRule.Choose = "";
            this.cboCreditRule.CustomSearchForm = null;
            this.cboCreditRule.DataSourceFn = null;
            this.cboCreditRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditRule.ExtDataSourceFn = null;
            this.cboCreditRule.ExtSearchParamFn = null;
            this.cboCreditRule.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.cboCreditRule.IsGirdViewColumn = false;
            this.cboCreditRule.LoadAll = true;
            this.cboCreditRule.Location = new System.Drawing.Point(157, 195);
            this.cboCreditRule.Margin = new System.Windows.Forms.Padding(2);
            this.cboCreditRule.Name = "cboCreditRule";
            this.cboCreditRule.SearchParamFn = null;
            this.cboCreditRule.SelectedItems = null;
            this.cboCreditRule.SelectedObject = null;
            this.cboCreditRule.ShowAll = false;
            this.cboCreditRule.Size = new System.Drawing.Size(200, 27);
            this.cboCreditRule.TabIndex = 4;
            this.cboCreditRule.TextAll = "";
            // 
            // lblCreditRule
            // 
            this.lblCreditRule.AutoSize = true;
            this.lblCreditRule.Location = new System.Drawing.Point(24, 198);
            this.lblCreditRule.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreditRule.Name = "lblCreditRule";
            this.lblCreditRule.Required = true;
            this.lblCreditRule.Size = new System.Drawing.Size(94, 19);
            this.lblCreditRule.TabIndex = 87;
            this.lblCreditRule.Text = "លក្ខខណ្ឌបំណុល";
            // 
            // txtDayOfExpireForCreditControl
            // 
            this.txtDayOfExpireForCreditControl.Location = new System.Drawing.Point(157, 226);
            this.txtDayOfExpireForCreditControl.Margin = new System.Windows.Forms.Padding(2);
            this.txtDayOfExpireForCreditControl.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtDayOfExpireForCreditControl.Name = "txtDayOfExpireForCreditControl";
            this.txtDayOfExpireForCreditControl.Size = new System.Drawing.Size(200, 27);
            this.txtDayOfExpireForCreditControl.TabIndex = 5;
            // 
            // lblDayOfExpireForCreditControl
            // 
            this.lblDayOfExpireForCreditControl.AutoSize = true;
            this.lblDayOfExpireForCreditControl.Location = new System.Drawing.Point(25, 228);
            this.lblDayOfExpireForCreditControl.Margin = new System.Windows.Forms.Padding(2);
            this.lblDayOfExpireForCreditControl.Name = "lblDayOfExpireForCreditControl";
            this.lblDayOfExpireForCreditControl.Required = true;
            this.lblDayOfExpireForCreditControl.Size = new System.Drawing.Size(125, 19);
            this.lblDayOfExpireForCreditControl.TabIndex = 91;
            this.lblDayOfExpireForCreditControl.Text = "ចំនួនថ្ងៃមុនថ្ងៃផុតកំណត់";
            // 
            // chkEnableCreditControlScheduler
            // 
            this.chkEnableCreditControlScheduler.AutoSize = true;
            this.chkEnableCreditControlScheduler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkEnableCreditControlScheduler.Location = new System.Drawing.Point(157, 167);
            this.chkEnableCreditControlScheduler.Name = "chkEnableCreditControlScheduler";
            this.chkEnableCreditControlScheduler.Size = new System.Drawing.Size(202, 23);
            this.chkEnableCreditControlScheduler.TabIndex = 3;
            this.chkEnableCreditControlScheduler.Text = "ដំណើរការកាលវិភាគបំណុលអតិថិជន";
            this.chkEnableCreditControlScheduler.UseVisualStyleBackColor = true;
            this.chkEnableCreditControlScheduler.CheckedChanged += new System.EventHandler(this.chkEnableCreditControlScheduler_CheckedChanged);
            // 
            // NotificationSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 337);
            this.Location = new System.Drawing.Point(0,0);
            this.MaximizeBox = false;
            this.Name = "NotificationSettingDialog";
            this.Text = "";
            this.Load += new System.EventHandler(this.NotificationSettingDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDayOfExpireForCreditControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnSave;
        private GroupBox groupBox1;
        private CheckBox chkInvoice;
        private ExLabel lblNotificationSetting;
        private Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private CheckBox chkCreditControl;
        private CheckBox chkReceipt;
        private ExButtonLoading _btnChangeLog;
        private ExLabel lblOtherSetting;
        private ExSearchCombo cboCreditRule;
        private ExLabel lblCreditRule;
        private ExLabel lblDayOfExpireForCreditControl;
        private NumericUpDown txtDayOfExpireForCreditControl;
        private CheckBox chkEnableCreditControlScheduler;
    }
}
