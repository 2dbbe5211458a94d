namespace Zentalia.Customer.Interfaces
{
    partial class InstallationDialog
    {
        private System.ComponentModel.IContainer components = null;
        Zentalia.Component.ExLabel lblConsumer;
        Zentalia.Component.ExLabel lblCustomerType;
        Zentalia.Component.ExSearchCombo cboCustomerType;
        Zentalia.Component.ExLabel lblInstallationType;
        Zentalia.Component.ExSearchCombo cboInstallationType;
        Zentalia.Component.ExSearchCombo cboConsumer;
        System.Windows.Forms.TextBox txtInstallationNo;
        System.Windows.Forms.TextBox txtCustomerName;
        Zentalia.Component.ExLabel lblCustomerName;
        Zentalia.Component.ExLabel lblInstallation;
        Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        Zentalia.Component.ExLabel lblConnectionType;
        Zentalia.Component.ExSearchCombo cboConnectionType;
        Zentalia.Component.ExLabel lblNote;
        System.Windows.Forms.TextBox txtNote;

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
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.lblCustomerType = new Zentalia.Component.ExLabel();
            this.cboCustomerType = new Zentalia.Component.ExSearchCombo();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.cboInstallationType = new Zentalia.Component.ExSearchCombo();
            this.cboConsumer = new Zentalia.Component.ExSearchCombo();
            this.txtInstallationNo = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new Zentalia.Component.ExLabel();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblConnectionType = new Zentalia.Component.ExLabel();
            this.cboConnectionType = new Zentalia.Component.ExSearchCombo();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblConnectionType);
            this.container.Controls.Add(this.cboConnectionType);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Controls.Add(this.lblCustomerName);
            this.container.Controls.Add(this.txtCustomerName);
            this.container.Controls.Add(this.txtInstallationNo);
            this.container.Controls.Add(this.lblConsumer);
            this.container.Controls.Add(this.lblCustomerType);
            this.container.Controls.Add(this.cboCustomerType);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.cboInstallationType);
            this.container.Controls.Add(this.cboConsumer);
            this.container.Size = new System.Drawing.Size(728, 448);
            this.container.Text = "container";
            // 
            // lblConsumer
            // 
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(17, 93);
            this.lblConsumer.Margin = new System.Windows.Forms.Padding(2);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = true;
            this.lblConsumer.Size = new System.Drawing.Size(89, 19);
            this.lblConsumer.TabIndex = 11;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Location = new System.Drawing.Point(373, 62);
            this.lblCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Required = true;
            this.lblCustomerType.Size = new System.Drawing.Size(84, 19);
            this.lblCustomerType.TabIndex = 10;
            this.lblCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // cboCustomerType
            // 
            this.cboCustomerType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCustomerType.Choose = "";
            this.cboCustomerType.CustomSearchForm = null;
            this.cboCustomerType.DataSourceFn = null;
            this.cboCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerType.FormattingEnabled = true;
            this.cboCustomerType.LoadAll = true;
            this.cboCustomerType.Location = new System.Drawing.Point(504, 58);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerType.TabIndex = 4;
            this.cboCustomerType.TextAll = "";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(373, 93);
            this.lblInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = true;
            this.lblInstallationType.Size = new System.Drawing.Size(88, 19);
            this.lblInstallationType.TabIndex = 8;
            this.lblInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // cboInstallationType
            // 
            this.cboInstallationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboInstallationType.Choose = "";
            this.cboInstallationType.CustomSearchForm = null;
            this.cboInstallationType.DataSourceFn = null;
            this.cboInstallationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationType.FormattingEnabled = true;
            this.cboInstallationType.LoadAll = true;
            this.cboInstallationType.Location = new System.Drawing.Point(504, 89);
            this.cboInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallationType.Name = "cboInstallationType";
            this.cboInstallationType.SearchParamFn = null;
            this.cboInstallationType.SelectedItems = null;
            this.cboInstallationType.SelectedObject = null;
            this.cboInstallationType.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationType.TabIndex = 5;
            this.cboInstallationType.TextAll = "";
            // 
            // cboConsumer
            // 
            this.cboConsumer.Choose = "";
            this.cboConsumer.CustomSearchForm = null;
            this.cboConsumer.DataSourceFn = null;
            this.cboConsumer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConsumer.FormattingEnabled = true;
            this.cboConsumer.LoadAll = true;
            this.cboConsumer.Location = new System.Drawing.Point(148, 89);
            this.cboConsumer.Margin = new System.Windows.Forms.Padding(2);
            this.cboConsumer.Name = "cboConsumer";
            this.cboConsumer.SearchParamFn = null;
            this.cboConsumer.SelectedItems = null;
            this.cboConsumer.SelectedObject = null;
            this.cboConsumer.Size = new System.Drawing.Size(200, 27);
            this.cboConsumer.TabIndex = 2;
            this.cboConsumer.TextAll = "";
            // 
            // txtInstallationNo
            // 
            this.txtInstallationNo.Location = new System.Drawing.Point(148, 27);
            this.txtInstallationNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationNo.Name = "txtInstallationNo";
            this.txtInstallationNo.ReadOnly = true;
            this.txtInstallationNo.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationNo.TabIndex = 0;
            this.txtInstallationNo.TabStop = false;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(148, 58);
            this.txtCustomerName.Margin = new System.Windows.Forms.Padding(2);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(200, 27);
            this.txtCustomerName.TabIndex = 1;
            this.txtCustomerName.TabStop = false;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(17, 62);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Required = false;
            this.lblCustomerName.Size = new System.Drawing.Size(83, 19);
            this.lblCustomerName.TabIndex = 14;
            this.lblCustomerName.Text = "ឈ្មោះអតិថិជន";
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(17, 31);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(64, 19);
            this.lblInstallation.TabIndex = 15;
            this.lblInstallation.Text = "លេខទីតាំង";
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
            this.exPanel.TabIndex = 22;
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
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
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
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.Location = new System.Drawing.Point(373, 31);
            this.lblConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Required = true;
            this.lblConnectionType.Size = new System.Drawing.Size(108, 19);
            this.lblConnectionType.TabIndex = 24;
            this.lblConnectionType.Text = "ប្រភេទប្រើប្រាស់ចរន្ត";
            // 
            // cboConnectionType
            // 
            this.cboConnectionType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new System.Drawing.Point(504, 27);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.Size = new System.Drawing.Size(200, 27);
            this.cboConnectionType.TabIndex = 3;
            this.cboConnectionType.TextAll = "";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 123);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 272;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(148, 120);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(556, 257);
            this.txtNote.TabIndex = 6;
            // 
            // InstallationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationDialog";
            this.Text = "កែប្រែ\u200B ការប្រើប្រាស់";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
