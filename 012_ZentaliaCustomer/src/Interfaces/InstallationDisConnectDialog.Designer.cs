using Zentalia.Component;
using Zentalia.Component.Components;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    partial class InstallationDisConnectDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.txtNote = new TextBox();
            this.lblInstallationLocation = new ExLabel();
            this.lblInstallation = new ExLabel();
            this.lblInstallationType = new ExLabel();
            this.txtInstallationLocation = new TextBox();
            this.txtInstallation = new TextBox();
            this.txtInstallationType = new TextBox();
            this.txtRefNo = new TextBox();
            this.dtpDisConnectDate = new DateTimePicker();
            this.txtDisConnectBy = new TextBox();
            this.lblDisConnectDate = new ExLabel();
            this.lblDisConnectBy = new ExLabel();
            this.lblRefNo = new ExLabel();
            this.lblNote = new ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.lblDisConnectBy);
            this.container.Controls.Add(this.lblDisConnectDate);
            this.container.Controls.Add(this.txtDisConnectBy);
            this.container.Controls.Add(this.dtpDisConnectDate);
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
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 411);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new System.Drawing.Size(726, 36);
            this.exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(722, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(645, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(541, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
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
            this.txtNote.Size = new System.Drawing.Size(557, 259);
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
            this.txtInstallationLocation.Margin = new Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationLocation.TabIndex = 1;
            this.txtInstallationLocation.TabStop = false;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(147, 26);
            this.txtInstallation.Margin = new Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(200, 27);
            this.txtInstallation.TabIndex = 0;
            this.txtInstallation.TabStop = false;
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(147, 88);
            this.txtInstallationType.Margin = new Padding(2);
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
            // dtpDisConnectDate
            // 
            this.dtpDisConnectDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dtpDisConnectDate.Format = DateTimePickerFormat.Custom;
            this.dtpDisConnectDate.Location = new System.Drawing.Point(504, 88);
            this.dtpDisConnectDate.Name = "dtpDisConnectDate";
            this.dtpDisConnectDate.Size = new System.Drawing.Size(200, 27);
            this.dtpDisConnectDate.TabIndex = 5;
            // 
            // txtDisConnectBy
            // 
            this.txtDisConnectBy.Location = new System.Drawing.Point(504, 57);
            this.txtDisConnectBy.Name = "txtDisConnectBy";
            this.txtDisConnectBy.ReadOnly = true;
            this.txtDisConnectBy.Size = new System.Drawing.Size(200, 27);
            this.txtDisConnectBy.TabIndex = 4;
            this.txtDisConnectBy.TabStop = false;
            // 
            // lblDisConnectDate
            // 
            this.lblDisConnectDate.AutoSize = true;
            this.lblDisConnectDate.Location = new System.Drawing.Point(381, 92);
            this.lblDisConnectDate.Name = "lblDisConnectDate";
            this.lblDisConnectDate.Required = false;
            this.lblDisConnectDate.Size = new System.Drawing.Size(63, 19);
            this.lblDisConnectDate.TabIndex = 47;
            this.lblDisConnectDate.Text = "Close Date";
            // 
            // lblDisConnectBy
            // 
            this.lblDisConnectBy.AutoSize = true;
            this.lblDisConnectBy.Location = new System.Drawing.Point(381, 61);
            this.lblDisConnectBy.Name = "lblDisConnectBy";
            this.lblDisConnectBy.Required = true;
            this.lblDisConnectBy.Size = new System.Drawing.Size(55, 19);
            this.lblDisConnectBy.TabIndex = 48;
            this.lblDisConnectBy.Text = "Close BY";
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
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 330;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // InstallationDisConnectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationDisConnectDialog";
            this.Text = "InstallationCloseDialog";
            this.Load += new System.EventHandler(this.InstallationCloseDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private TextBox txtNote;
        private ExLabel lblInstallationLocation;
        private ExLabel lblInstallation;
        private ExLabel lblInstallationType;
        private TextBox txtInstallationLocation;
        private TextBox txtInstallation;
        private TextBox txtInstallationType;
        private TextBox txtRefNo;
        private ExLabel lblRefNo;
        private ExLabel lblDisConnectBy;
        private ExLabel lblDisConnectDate;
        private TextBox txtDisConnectBy;
        private DateTimePicker dtpDisConnectDate;
        private ExLabel lblNote;
    }
}
