namespace Zentalia.Customer.Interfaces
{
    partial class InstallationReuseDialog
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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.dtpReuseDate = new System.Windows.Forms.DateTimePicker();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.lblReuseDate = new Zentalia.Component.ExLabel();
            this.lblCustomer = new Zentalia.Component.ExLabel();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.cboConnectionType = new Zentalia.Component.ExSearchCombo();
            this.cboCustomerType = new Zentalia.Component.ExSearchCombo();
            this.cboInstallationType = new Zentalia.Component.ExSearchCombo();
            this.cboConsumer = new Zentalia.Component.ExSearchCombo();
            this.lblCustomerType = new Zentalia.Component.ExLabel();
            this.lblConnectionType = new Zentalia.Component.ExLabel();
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.lblConsumer);
            this.container.Controls.Add(this.lblConnectionType);
            this.container.Controls.Add(this.lblCustomerType);
            this.container.Controls.Add(this.cboConsumer);
            this.container.Controls.Add(this.cboInstallationType);
            this.container.Controls.Add(this.cboCustomerType);
            this.container.Controls.Add(this.cboConnectionType);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.lblCustomer);
            this.container.Controls.Add(this.lblReuseDate);
            this.container.Controls.Add(this.txtCustomer);
            this.container.Controls.Add(this.dtpReuseDate);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.exPanel);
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
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(645, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.LEFT;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(541, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.LEFT;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(137, 151);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(569, 232);
            this.txtNote.TabIndex = 10;
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(374, 31);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(104, 19);
            this.lblInstallation.TabIndex = 40;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(506, 27);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(200, 27);
            this.txtInstallation.TabIndex = 0;
            this.txtInstallation.TabStop = false;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(506, 89);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(200, 27);
            this.txtRefNo.TabIndex = 7;
            // 
            // dtpReuseDate
            // 
            this.dtpReuseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpReuseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReuseDate.Location = new System.Drawing.Point(506, 120);
            this.dtpReuseDate.Name = "dtpReuseDate";
            this.dtpReuseDate.Size = new System.Drawing.Size(200, 27);
            this.dtpReuseDate.TabIndex = 9;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(506, 58);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(200, 27);
            this.txtCustomer.TabIndex = 8;
            this.txtCustomer.TabStop = false;
            // 
            // lblReuseDate
            // 
            this.lblReuseDate.AutoSize = true;
            this.lblReuseDate.Location = new System.Drawing.Point(374, 124);
            this.lblReuseDate.Name = "lblReuseDate";
            this.lblReuseDate.Required = false;
            this.lblReuseDate.Size = new System.Drawing.Size(80, 19);
            this.lblReuseDate.TabIndex = 47;
            this.lblReuseDate.Text = "ថ្ងៃប្រើឡើងវិញ";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(374, 62);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Required = false;
            this.lblCustomer.Size = new System.Drawing.Size(52, 19);
            this.lblCustomer.TabIndex = 48;
            this.lblCustomer.Text = "អតិថិជន";
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(374, 93);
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
            this.lblNote.Location = new System.Drawing.Point(17, 154);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 330;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // cboConnectionType
            // 
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.IsGirdViewColumn = false;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new System.Drawing.Point(137, 27);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.Size = new System.Drawing.Size(200, 27);
            this.cboConnectionType.TabIndex = 3;
            this.cboConnectionType.TextAll = "";
            // 
            // cboCustomerType
            // 
            this.cboCustomerType.Choose = "";
            this.cboCustomerType.CustomSearchForm = null;
            this.cboCustomerType.DataSourceFn = null;
            this.cboCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerType.FormattingEnabled = true;
            this.cboCustomerType.IsGirdViewColumn = false;
            this.cboCustomerType.LoadAll = true;
            this.cboCustomerType.Location = new System.Drawing.Point(137, 58);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerType.TabIndex = 4;
            this.cboCustomerType.TextAll = "";
            // 
            // cboInstallationType
            // 
            this.cboInstallationType.Choose = "";
            this.cboInstallationType.CustomSearchForm = null;
            this.cboInstallationType.DataSourceFn = null;
            this.cboInstallationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationType.FormattingEnabled = true;
            this.cboInstallationType.IsGirdViewColumn = false;
            this.cboInstallationType.LoadAll = true;
            this.cboInstallationType.Location = new System.Drawing.Point(137, 89);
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
            this.cboConsumer.IsGirdViewColumn = false;
            this.cboConsumer.LoadAll = true;
            this.cboConsumer.Location = new System.Drawing.Point(137, 120);
            this.cboConsumer.Name = "cboConsumer";
            this.cboConsumer.SearchParamFn = null;
            this.cboConsumer.SelectedItems = null;
            this.cboConsumer.SelectedObject = null;
            this.cboConsumer.Size = new System.Drawing.Size(200, 27);
            this.cboConsumer.TabIndex = 6;
            this.cboConsumer.TextAll = "";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Location = new System.Drawing.Point(17, 62);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Required = true;
            this.lblCustomerType.Size = new System.Drawing.Size(84, 19);
            this.lblCustomerType.TabIndex = 336;
            this.lblCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.Location = new System.Drawing.Point(17, 31);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Required = true;
            this.lblConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblConnectionType.TabIndex = 337;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // lblConsumer
            // 
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(17, 124);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = true;
            this.lblConsumer.Size = new System.Drawing.Size(89, 19);
            this.lblConsumer.TabIndex = 338;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = true;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 339;
            this.lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // InstallationReuseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationReuseDialog";
            this.Text = "InstallationReuseDialog";
            this.Load += new System.EventHandler(this.InstallationCloseDialog_Load);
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
        private Component.ExButtonLoading btnSave;
        private System.Windows.Forms.TextBox txtNote;
        private Component.ExLabel lblInstallation;
        private System.Windows.Forms.TextBox txtInstallation;
        private System.Windows.Forms.TextBox txtRefNo;
        private Component.ExLabel lblRefNo;
        private Component.ExLabel lblCustomer;
        private Component.ExLabel lblReuseDate;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.DateTimePicker dtpReuseDate;
        private Component.ExLabel lblNote;
        private Component.ExSearchCombo cboConsumer;
        private Component.ExSearchCombo cboInstallationType;
        private Component.ExSearchCombo cboCustomerType;
        private Component.ExSearchCombo cboConnectionType;
        private Component.ExLabel lblInstallationType;
        private Component.ExLabel lblConsumer;
        private Component.ExLabel lblConnectionType;
        private Component.ExLabel lblCustomerType;
    }
}
