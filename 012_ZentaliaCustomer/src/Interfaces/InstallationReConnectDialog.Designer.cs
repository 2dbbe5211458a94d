namespace Zentalia.Customer.Interfaces
{
    partial class InstallationReConnectDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnSave;
        private System.Windows.Forms.TextBox txtNote;
        private Component.ExLabel lblInstallationLocation;
        private Component.ExLabel lblInstallation;
        private Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallation;
        private System.Windows.Forms.TextBox txtInstallationType;
        private System.Windows.Forms.TextBox txtRefNo;
        private Component.ExLabel lblRefNo;
        private Component.ExLabel lblReConnectBy;
        private Component.ExLabel lblReConnectDate;
        private System.Windows.Forms.TextBox txtReConnectBy;
        private System.Windows.Forms.DateTimePicker dtpReConnectDate;
        private Component.ExLabel lblNote;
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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Component.ExButtonLoading();
            this.btnSave = new Component.ExButtonLoading();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Component.ExLabel();
            this.lblInstallation = new Component.ExLabel();
            this.lblInstallationType = new Component.ExLabel();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.dtpReConnectDate = new System.Windows.Forms.DateTimePicker();
            this.txtReConnectBy = new System.Windows.Forms.TextBox();
            this.lblReConnectDate = new Component.ExLabel();
            this.lblReConnectBy = new Component.ExLabel();
            this.lblRefNo = new Component.ExLabel();
            this.lblNote = new Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.lblReConnectBy);
            this.container.Controls.Add(this.lblReConnectDate);
            this.container.Controls.Add(this.txtReConnectBy);
            this.container.Controls.Add(this.dtpReConnectDate);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Size = new System.Drawing.Size(728, 448);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 411);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(726, 36);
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
            this.flowLayoutPanel3.Size = new System.Drawing.Size(722, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(645, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Component.ExButtonLoading.Aligment.Center;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(541, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Component.ExButtonLoading.Aligment.Center;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(147, 119);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(557, 256);
            this.txtNote.TabIndex = 6;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 61);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 41;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(17, 30);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(104, 19);
            this.lblInstallation.TabIndex = 40;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 92);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 39;
            this.lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(147, 57);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationLocation.TabIndex = 1;
            this.txtInstallationLocation.TabStop = false;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(147, 26);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(200, 27);
            this.txtInstallation.TabIndex = 0;
            this.txtInstallation.TabStop = false;
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(147, 88);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationType.TabIndex = 2;
            this.txtInstallationType.TabStop = false;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(504, 26);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(200, 27);
            this.txtRefNo.TabIndex = 3;
            // 
            // dtpReConnectDate
            // 
            this.dtpReConnectDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpReConnectDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReConnectDate.Location = new System.Drawing.Point(504, 88);
            this.dtpReConnectDate.Name = "dtpReConnectDate";
            this.dtpReConnectDate.Size = new System.Drawing.Size(200, 27);
            this.dtpReConnectDate.TabIndex = 5;
            // 
            // txtReConnectBy
            // 
            this.txtReConnectBy.Location = new System.Drawing.Point(504, 57);
            this.txtReConnectBy.Name = "txtReConnectBy";
            this.txtReConnectBy.ReadOnly = true;
            this.txtReConnectBy.Size = new System.Drawing.Size(200, 27);
            this.txtReConnectBy.TabIndex = 4;
            this.txtReConnectBy.TabStop = false;
            // 
            // lblReConnectDate
            // 
            this.lblReConnectDate.AutoSize = true;
            this.lblReConnectDate.Location = new System.Drawing.Point(381, 92);
            this.lblReConnectDate.Name = "lblReConnectDate";
            this.lblReConnectDate.Required = false;
            this.lblReConnectDate.Size = new System.Drawing.Size(91, 19);
            this.lblReConnectDate.TabIndex = 47;
            this.lblReConnectDate.Text = "ReConnect Date";
            // 
            // lblReConnectBy
            // 
            this.lblReConnectBy.AutoSize = true;
            this.lblReConnectBy.Location = new System.Drawing.Point(381, 61);
            this.lblReConnectBy.Name = "lblReConnectBy";
            this.lblReConnectBy.Required = true;
            this.lblReConnectBy.Size = new System.Drawing.Size(82, 19);
            this.lblReConnectBy.TabIndex = 48;
            this.lblReConnectBy.Text = "ReConnect By";
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(381, 30);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 49;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(17, 122);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 330;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // InstallationReConnectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationReConnectDialog";
            this.Text = "ReConnect Installation";
            this.Load += new System.EventHandler(this.InstallationCloseDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
