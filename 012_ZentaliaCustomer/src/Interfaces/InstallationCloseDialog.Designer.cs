namespace Zentalia.Customer.Interfaces
{
	partial class InstallationCloseDialog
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
			this.exFile = new Zentalia.Component.ExFile();
			this.txtNote = new System.Windows.Forms.TextBox();
			this.lblInstallationLocation = new Zentalia.Component.ExLabel();
			this.lblInstallation = new Zentalia.Component.ExLabel();
			this.lblInstallationType = new Zentalia.Component.ExLabel();
			this.txtInstallationLocation = new System.Windows.Forms.TextBox();
			this.txtInstallation = new System.Windows.Forms.TextBox();
			this.txtInstallationType = new System.Windows.Forms.TextBox();
			this.txtRefNo = new System.Windows.Forms.TextBox();
			this.dtpCloseDate = new System.Windows.Forms.DateTimePicker();
			this.txtCloseBy = new System.Windows.Forms.TextBox();
			this.lblCloseDate = new Zentalia.Component.ExLabel();
			this.lblCloseBy = new Zentalia.Component.ExLabel();
			this.lblRefNo = new Zentalia.Component.ExLabel();
			this.lblAttachments_1 = new Zentalia.Component.ExLabel();
			this.lblNote = new Zentalia.Component.ExLabel();
			this.container.SuspendLayout();
			this.exPanel.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// container
			// 
			this.container.Controls.Add(this.lblAttachments_1);
			this.container.Controls.Add(this.lblNote);
			this.container.Controls.Add(this.lblRefNo);
			this.container.Controls.Add(this.lblCloseBy);
			this.container.Controls.Add(this.lblCloseDate);
			this.container.Controls.Add(this.txtCloseBy);
			this.container.Controls.Add(this.dtpCloseDate);
			this.container.Controls.Add(this.txtRefNo);
			this.container.Controls.Add(this.lblInstallationType);
			this.container.Controls.Add(this.txtInstallationLocation);
			this.container.Controls.Add(this.txtInstallation);
			this.container.Controls.Add(this.txtInstallationType);
			this.container.Controls.Add(this.txtNote);
			this.container.Controls.Add(this.exFile);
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
			// exFile
			// 
			this.exFile.AllowDrop = true;
			this.exFile.BackColor = System.Drawing.Color.Transparent;
			this.exFile.CanAdd = true;
			this.exFile.CanEdit = true;
			this.exFile.CanRemove = true;
			this.exFile.CanView = true;
			this.exFile.Executing = false;
			this.exFile.IsLoading = false;
			this.exFile.Location = new System.Drawing.Point(122, 201);
			this.exFile.Margin = new System.Windows.Forms.Padding(0);
			this.exFile.MenuStyle = Zentalia.Component.ExFile.MenuStyles.Toolbar;
			this.exFile.Name = "exFile";
			this.exFile.ShowContainerBorder = true;
			this.exFile.Size = new System.Drawing.Size(582, 180);
			this.exFile.TabIndex = 7;
			// 
			// txtNote
			// 
			this.txtNote.Location = new System.Drawing.Point(147, 119);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(557, 78);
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
			// dtpCloseDate
			// 
			this.dtpCloseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpCloseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpCloseDate.Location = new System.Drawing.Point(504, 88);
			this.dtpCloseDate.Name = "dtpCloseDate";
			this.dtpCloseDate.Size = new System.Drawing.Size(200, 27);
			this.dtpCloseDate.TabIndex = 5;
			// 
			// txtCloseBy
			// 
			this.txtCloseBy.Location = new System.Drawing.Point(504, 57);
			this.txtCloseBy.Name = "txtCloseBy";
			this.txtCloseBy.ReadOnly = true;
			this.txtCloseBy.Size = new System.Drawing.Size(200, 27);
			this.txtCloseBy.TabIndex = 4;
			this.txtCloseBy.TabStop = false;
			// 
			// lblCloseDate
			// 
			this.lblCloseDate.AutoSize = true;
			this.lblCloseDate.Location = new System.Drawing.Point(381, 92);
			this.lblCloseDate.Name = "lblCloseDate";
			this.lblCloseDate.Required = false;
			this.lblCloseDate.Size = new System.Drawing.Size(63, 19);
			this.lblCloseDate.TabIndex = 47;
			this.lblCloseDate.Text = "Close Date";
			// 
			// lblCloseBy
			// 
			this.lblCloseBy.AutoSize = true;
			this.lblCloseBy.Location = new System.Drawing.Point(381, 61);
			this.lblCloseBy.Name = "lblCloseBy";
			this.lblCloseBy.Required = true;
			this.lblCloseBy.Size = new System.Drawing.Size(55, 19);
			this.lblCloseBy.TabIndex = 48;
			this.lblCloseBy.Text = "Close BY";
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
			// lblAttachments_1
			// 
			this.lblAttachments_1.AutoSize = true;
			this.lblAttachments_1.BackColor = System.Drawing.Color.Transparent;
			this.lblAttachments_1.Location = new System.Drawing.Point(17, 203);
			this.lblAttachments_1.Margin = new System.Windows.Forms.Padding(2);
			this.lblAttachments_1.Name = "lblAttachments_1";
			this.lblAttachments_1.Required = false;
			this.lblAttachments_1.Size = new System.Drawing.Size(69, 19);
			this.lblAttachments_1.TabIndex = 331;
			this.lblAttachments_1.Text = "ឯកសារភ្ជាប់";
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
			// InstallationCloseDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(728, 469);
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.Name = "InstallationCloseDialog";
			this.Text = "InstallationCloseDialog";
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
		private Zentalia.Component.ExFile exFile;
		private System.Windows.Forms.TextBox txtNote;
		private Zentalia.Component.ExLabel lblInstallationLocation;
		private Zentalia.Component.ExLabel lblInstallation;
		private Zentalia.Component.ExLabel lblInstallationType;
		private System.Windows.Forms.TextBox txtInstallationLocation;
		private System.Windows.Forms.TextBox txtInstallation;
		private System.Windows.Forms.TextBox txtInstallationType;
		private System.Windows.Forms.TextBox txtRefNo;
		private Zentalia.Component.ExLabel lblRefNo;
		private Zentalia.Component.ExLabel lblCloseBy;
		private Zentalia.Component.ExLabel lblCloseDate;
		private System.Windows.Forms.TextBox txtCloseBy;
		private System.Windows.Forms.DateTimePicker dtpCloseDate;
		private Zentalia.Component.ExLabel lblAttachments_1;
		private Zentalia.Component.ExLabel lblNote;
	}
}
