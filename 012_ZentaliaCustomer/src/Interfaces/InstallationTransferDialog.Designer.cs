namespace Zentalia.Customer.Interfaces
{
    partial class InstallationTransferDialog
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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.dtpTransferDate = new System.Windows.Forms.DateTimePicker();
            this.txtTransferBy = new System.Windows.Forms.TextBox();
            this.lblChangeDate = new Zentalia.Component.ExLabel();
            this.lblChangeBy = new Zentalia.Component.ExLabel();
            this.lblChangeToCustomer = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtCustomerSearch = new Zentalia.Component.ExTextboxIconPattern();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblChangeFromCustomer = new Zentalia.Component.ExLabel();
            this.txtFromCustomer = new System.Windows.Forms.TextBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblChangeFromCustomer);
            this.container.Controls.Add(this.txtFromCustomer);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.txtCustomerSearch);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblChangeToCustomer);
            this.container.Controls.Add(this.lblChangeBy);
            this.container.Controls.Add(this.lblChangeDate);
            this.container.Controls.Add(this.txtTransferBy);
            this.container.Controls.Add(this.dtpTransferDate);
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
            this.btnSave.Location = new System.Drawing.Point(541, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(147, 150);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(557, 228);
            this.txtNote.TabIndex = 8;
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
            // dtpTransferDate
            // 
            this.dtpTransferDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTransferDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransferDate.Location = new System.Drawing.Point(504, 119);
            this.dtpTransferDate.Name = "dtpTransferDate";
            this.dtpTransferDate.Size = new System.Drawing.Size(200, 27);
            this.dtpTransferDate.TabIndex = 7;
            // 
            // txtTransferBy
            // 
            this.txtTransferBy.Location = new System.Drawing.Point(504, 88);
            this.txtTransferBy.Name = "txtTransferBy";
            this.txtTransferBy.ReadOnly = true;
            this.txtTransferBy.Size = new System.Drawing.Size(200, 27);
            this.txtTransferBy.TabIndex = 6;
            this.txtTransferBy.TabStop = false;
            // 
            // lblChangeDate
            // 
            this.lblChangeDate.AutoSize = true;
            this.lblChangeDate.Location = new System.Drawing.Point(381, 123);
            this.lblChangeDate.Name = "lblChangeDate";
            this.lblChangeDate.Required = false;
            this.lblChangeDate.Size = new System.Drawing.Size(40, 19);
            this.lblChangeDate.TabIndex = 47;
            this.lblChangeDate.Text = "ថ្ងៃផ្ទេរ";
            // 
            // lblChangeBy
            // 
            this.lblChangeBy.AutoSize = true;
            this.lblChangeBy.Location = new System.Drawing.Point(381, 92);
            this.lblChangeBy.Name = "lblChangeBy";
            this.lblChangeBy.Required = true;
            this.lblChangeBy.Size = new System.Drawing.Size(56, 19);
            this.lblChangeBy.TabIndex = 48;
            this.lblChangeBy.Text = "ផ្ទេរដោយ";
            // 
            // lblChangeToCustomer
            // 
            this.lblChangeToCustomer.AutoSize = true;
            this.lblChangeToCustomer.Location = new System.Drawing.Point(381, 30);
            this.lblChangeToCustomer.Name = "lblChangeToCustomer";
            this.lblChangeToCustomer.Required = true;
            this.lblChangeToCustomer.Size = new System.Drawing.Size(88, 19);
            this.lblChangeToCustomer.TabIndex = 49;
            this.lblChangeToCustomer.Text = "ទៅកាន់អតិថិជន";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(17, 153);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 330;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // txtCustomerSearch
            // 
            this.txtCustomerSearch.BackColor = System.Drawing.Color.White;
            this.txtCustomerSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSearch.Location = new System.Drawing.Point(504, 26);
            this.txtCustomerSearch.Margin = new System.Windows.Forms.Padding(1, 4, 4, 3);
            this.txtCustomerSearch.Name = "txtCustomerSearch";
            this.txtCustomerSearch.ReadOnly = false;
            this.txtCustomerSearch.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.QuickSearch;
            this.txtCustomerSearch.SelectedMenuPattern = null;
            this.txtCustomerSearch.Size = new System.Drawing.Size(200, 27);
            this.txtCustomerSearch.SizeIcon = new System.Drawing.Size(16, 16);
            this.txtCustomerSearch.TabIndex = 4;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(381, 61);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 333;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(504, 57);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(200, 27);
            this.txtRefNo.TabIndex = 5;
            // 
            // lblChangeFromCustomer
            // 
            this.lblChangeFromCustomer.AutoSize = true;
            this.lblChangeFromCustomer.Location = new System.Drawing.Point(17, 123);
            this.lblChangeFromCustomer.Name = "lblChangeFromCustomer";
            this.lblChangeFromCustomer.Required = false;
            this.lblChangeFromCustomer.Size = new System.Drawing.Size(60, 19);
            this.lblChangeFromCustomer.TabIndex = 335;
            this.lblChangeFromCustomer.Text = "ពីអតិថិជន";
            // 
            // txtFromCustomer
            // 
            this.txtFromCustomer.Location = new System.Drawing.Point(147, 119);
            this.txtFromCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.txtFromCustomer.Name = "txtFromCustomer";
            this.txtFromCustomer.ReadOnly = true;
            this.txtFromCustomer.Size = new System.Drawing.Size(200, 27);
            this.txtFromCustomer.TabIndex = 3;
            this.txtFromCustomer.TabStop = false;
            // 
            // InstallationTransferDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationTransferDialog";
            this.Text = "Installation Transfer";
            this.Load += new System.EventHandler(this.InstallationCloseDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblInstallationLocation;
        private Zentalia.Component.ExLabel lblInstallation;
        private Zentalia.Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallation;
        private System.Windows.Forms.TextBox txtInstallationType;
        private Zentalia.Component.ExLabel lblChangeToCustomer;
        private Zentalia.Component.ExLabel lblChangeBy;
        private Zentalia.Component.ExLabel lblChangeDate;
        private System.Windows.Forms.TextBox txtTransferBy;
        private System.Windows.Forms.DateTimePicker dtpTransferDate;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.ExTextboxIconPattern txtCustomerSearch;
        private Zentalia.Component.ExLabel lblRefNo;
        private System.Windows.Forms.TextBox txtRefNo;
        private Zentalia.Component.ExLabel lblChangeFromCustomer;
        private System.Windows.Forms.TextBox txtFromCustomer;
    }
}
