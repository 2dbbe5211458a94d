namespace Zentalia.Customer.Interfaces
{
    partial class InstallationSuspendDialog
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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.lblSuspendBy = new Zentalia.Component.ExLabel();
            this.lblSuspendDate = new Zentalia.Component.ExLabel();
            this.txtSuspendBy = new System.Windows.Forms.TextBox();
            this.dtpSuspendDate = new System.Windows.Forms.DateTimePicker();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblExpectedResumeDate = new Zentalia.Component.ExLabel();
            this.dtpExpectedResumeDate = new System.Windows.Forms.DateTimePicker();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblExpectedResumeDate);
            this.container.Controls.Add(this.dtpExpectedResumeDate);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.lblSuspendBy);
            this.container.Controls.Add(this.lblSuspendDate);
            this.container.Controls.Add(this.txtSuspendBy);
            this.container.Controls.Add(this.dtpSuspendDate);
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
            this.exPanel.TabIndex = 24;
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
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(17, 154);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 344;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(395, 31);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 343;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // lblSuspendBy
            // 
            this.lblSuspendBy.AutoSize = true;
            this.lblSuspendBy.Location = new System.Drawing.Point(395, 62);
            this.lblSuspendBy.Name = "lblSuspendBy";
            this.lblSuspendBy.Required = true;
            this.lblSuspendBy.Size = new System.Drawing.Size(60, 19);
            this.lblSuspendBy.TabIndex = 342;
            this.lblSuspendBy.Text = "ផ្អាកដោយ";
            // 
            // lblSuspendDate
            // 
            this.lblSuspendDate.AutoSize = true;
            this.lblSuspendDate.Location = new System.Drawing.Point(395, 93);
            this.lblSuspendDate.Name = "lblSuspendDate";
            this.lblSuspendDate.Required = false;
            this.lblSuspendDate.Size = new System.Drawing.Size(44, 19);
            this.lblSuspendDate.TabIndex = 341;
            this.lblSuspendDate.Text = "ថ្ងៃផ្អាក";
            // 
            // txtSuspendBy
            // 
            this.txtSuspendBy.Location = new System.Drawing.Point(504, 58);
            this.txtSuspendBy.Name = "txtSuspendBy";
            this.txtSuspendBy.ReadOnly = true;
            this.txtSuspendBy.Size = new System.Drawing.Size(200, 27);
            this.txtSuspendBy.TabIndex = 4;
            this.txtSuspendBy.TabStop = false;
            // 
            // dtpSuspendDate
            // 
            this.dtpSuspendDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpSuspendDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSuspendDate.Location = new System.Drawing.Point(504, 89);
            this.dtpSuspendDate.Name = "dtpSuspendDate";
            this.dtpSuspendDate.Size = new System.Drawing.Size(200, 27);
            this.dtpSuspendDate.TabIndex = 5;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(504, 27);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(200, 27);
            this.txtRefNo.TabIndex = 3;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 62);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 340;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(17, 31);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(104, 19);
            this.lblInstallation.TabIndex = 339;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 338;
            this.lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(147, 58);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationLocation.TabIndex = 1;
            this.txtInstallationLocation.TabStop = false;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(147, 27);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(200, 27);
            this.txtInstallation.TabIndex = 0;
            this.txtInstallation.TabStop = false;
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(147, 89);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationType.TabIndex = 2;
            this.txtInstallationType.TabStop = false;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(147, 151);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(557, 233);
            this.txtNote.TabIndex = 7;
            // 
            // lblExpectedResumeDate
            // 
            this.lblExpectedResumeDate.AutoSize = true;
            this.lblExpectedResumeDate.Location = new System.Drawing.Point(395, 124);
            this.lblExpectedResumeDate.Name = "lblExpectedResumeDate";
            this.lblExpectedResumeDate.Required = false;
            this.lblExpectedResumeDate.Size = new System.Drawing.Size(96, 19);
            this.lblExpectedResumeDate.TabIndex = 348;
            this.lblExpectedResumeDate.Text = "ថ្ងៃចាប់ផ្តើមប្រើវិញ";
            // 
            // dtpExpectedResumeDate
            // 
            this.dtpExpectedResumeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpExpectedResumeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpectedResumeDate.Location = new System.Drawing.Point(504, 120);
            this.dtpExpectedResumeDate.Name = "dtpExpectedResumeDate";
            this.dtpExpectedResumeDate.Size = new System.Drawing.Size(200, 27);
            this.dtpExpectedResumeDate.TabIndex = 6;
            // 
            // InstallationSuspendDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationSuspendDialog";
            this.Text = "InstallationSuspendDialog";
            this.Load += new System.EventHandler(this.InstallationSuspendDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.ExLabel lblRefNo;
        private Zentalia.Component.ExLabel lblSuspendBy;
        private Zentalia.Component.ExLabel lblSuspendDate;
        private System.Windows.Forms.TextBox txtSuspendBy;
        private System.Windows.Forms.DateTimePicker dtpSuspendDate;
        private System.Windows.Forms.TextBox txtRefNo;
        private Zentalia.Component.ExLabel lblInstallationLocation;
        private Zentalia.Component.ExLabel lblInstallation;
        private Zentalia.Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallation;
        private System.Windows.Forms.TextBox txtInstallationType;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblExpectedResumeDate;
        private System.Windows.Forms.DateTimePicker dtpExpectedResumeDate;
    }
}
