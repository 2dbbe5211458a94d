namespace Zentalia.Report.Interfaces.Payment
{
    partial class InterestLatePaymentFilterDialog
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Component.ExButtonLoading btnOK;
        private System.Windows.Forms.Label lblBranch;
        private System.Windows.Forms.Label lblInterestRate;
        private System.Windows.Forms.Label lblCustomerType;
        private System.Windows.Forms.Label lblConnectionType;
        private System.Windows.Forms.Label lblTransformer;
        private System.Windows.Forms.Label lblLimitedKhr;
        private System.Windows.Forms.Label lblLimitedUsd;
        private System.Windows.Forms.Label lblDaysLateFrom;
        public Component.ExSearchListCombo cboBranch;
        public Component.ExSearchListCombo cboCustomerType;
        public Component.ExSearchListCombo cboConnectionType;
        public Component.ExSearchListCombo cboTransformer;
        public System.Windows.Forms.TextBox txtDaysLateFrom;
        public System.Windows.Forms.TextBox txtInterestRate;
        public System.Windows.Forms.TextBox txtLimitedUsd;
        public System.Windows.Forms.TextBox txtLimitedKhr;
        public Component.ExSearchListCombo cboInstallationStatus;
        private System.Windows.Forms.Label lblInstallationStatus;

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
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.cboBranch = new Zentalia.Component.ExSearchListCombo();
            this.lblBranch = new System.Windows.Forms.Label();
            this.lblTransformer = new System.Windows.Forms.Label();
            this.cboTransformer = new Zentalia.Component.ExSearchListCombo();
            this.lblConnectionType = new System.Windows.Forms.Label();
            this.cboConnectionType = new Zentalia.Component.ExSearchListCombo();
            this.lblCustomerType = new System.Windows.Forms.Label();
            this.cboCustomerType = new Zentalia.Component.ExSearchListCombo();
            this.lblInterestRate = new System.Windows.Forms.Label();
            this.txtInterestRate = new System.Windows.Forms.TextBox();
            this.txtDaysLateFrom = new System.Windows.Forms.TextBox();
            this.txtLimitedUsd = new System.Windows.Forms.TextBox();
            this.txtLimitedKhr = new System.Windows.Forms.TextBox();
            this.lblLimitedKhr = new System.Windows.Forms.Label();
            this.lblDaysLateFrom = new System.Windows.Forms.Label();
            this.lblLimitedUsd = new System.Windows.Forms.Label();
            this.cboInstallationStatus = new Zentalia.Component.ExSearchListCombo();
            this.lblInstallationStatus = new System.Windows.Forms.Label();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboInstallationStatus);
            this.container.Controls.Add(this.lblInstallationStatus);
            this.container.Controls.Add(this.lblLimitedUsd);
            this.container.Controls.Add(this.lblDaysLateFrom);
            this.container.Controls.Add(this.txtLimitedUsd);
            this.container.Controls.Add(this.txtLimitedKhr);
            this.container.Controls.Add(this.lblLimitedKhr);
            this.container.Controls.Add(this.txtDaysLateFrom);
            this.container.Controls.Add(this.txtInterestRate);
            this.container.Controls.Add(this.lblInterestRate);
            this.container.Controls.Add(this.lblCustomerType);
            this.container.Controls.Add(this.cboCustomerType);
            this.container.Controls.Add(this.lblConnectionType);
            this.container.Controls.Add(this.cboConnectionType);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.cboTransformer);
            this.container.Controls.Add(this.lblBranch);
            this.container.Controls.Add(this.cboBranch);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(345, 408);
            this.container.Text = "container";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(290, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 371);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(343, 36);
            this.exPanel.TabIndex = 11;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnOK);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(339, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(244, 2);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
            this.btnOK.ShortcutText = "";
            this.btnOK.Size = new System.Drawing.Size(93, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // cboBranch
            // 
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(22, 30);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new System.Drawing.Size(300, 27);
            this.cboBranch.TabIndex = 0;
            this.cboBranch.TextAll = "";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblBranch.Location = new System.Drawing.Point(19, 12);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(33, 18);
            this.lblBranch.TabIndex = 13;
            this.lblBranch.Text = "សាខា";
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblTransformer.Location = new System.Drawing.Point(19, 59);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Size = new System.Drawing.Size(35, 18);
            this.lblTransformer.TabIndex = 15;
            this.lblTransformer.Text = "កាប៊ីន";
            // 
            // cboTransformer
            // 
            this.cboTransformer.Choose = "";
            this.cboTransformer.CustomSearchForm = null;
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.IsGirdViewColumn = false;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new System.Drawing.Point(22, 77);
            this.cboTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.Size = new System.Drawing.Size(300, 27);
            this.cboTransformer.TabIndex = 1;
            this.cboTransformer.TextAll = "";
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblConnectionType.Location = new System.Drawing.Point(19, 106);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Size = new System.Drawing.Size(79, 18);
            this.lblConnectionType.TabIndex = 17;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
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
            this.cboConnectionType.Location = new System.Drawing.Point(22, 124);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.Size = new System.Drawing.Size(300, 27);
            this.cboConnectionType.TabIndex = 2;
            this.cboConnectionType.TextAll = "";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblCustomerType.Location = new System.Drawing.Point(19, 153);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Size = new System.Drawing.Size(80, 18);
            this.lblCustomerType.TabIndex = 19;
            this.lblCustomerType.Text = "ប្រភេទអតិថិជន";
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
            this.cboCustomerType.Location = new System.Drawing.Point(22, 171);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.Size = new System.Drawing.Size(300, 27);
            this.cboCustomerType.TabIndex = 3;
            this.cboCustomerType.TextAll = "";
            // 
            // lblInterestRate
            // 
            this.lblInterestRate.AutoSize = true;
            this.lblInterestRate.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblInterestRate.Location = new System.Drawing.Point(19, 249);
            this.lblInterestRate.Name = "lblInterestRate";
            this.lblInterestRate.Size = new System.Drawing.Size(97, 18);
            this.lblInterestRate.TabIndex = 20;
            this.lblInterestRate.Text = "អត្រាការប្រាក់ (%)";
            // 
            // txtInterestRate
            // 
            this.txtInterestRate.Location = new System.Drawing.Point(22, 268);
            this.txtInterestRate.Margin = new System.Windows.Forms.Padding(2);
            this.txtInterestRate.Name = "txtInterestRate";
            this.txtInterestRate.Size = new System.Drawing.Size(148, 27);
            this.txtInterestRate.TabIndex = 5;
            this.txtInterestRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDaysLateFrom
            // 
            this.txtDaysLateFrom.Location = new System.Drawing.Point(174, 268);
            this.txtDaysLateFrom.Margin = new System.Windows.Forms.Padding(2);
            this.txtDaysLateFrom.Name = "txtDaysLateFrom";
            this.txtDaysLateFrom.Size = new System.Drawing.Size(148, 27);
            this.txtDaysLateFrom.TabIndex = 6;
            this.txtDaysLateFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLimitedUsd
            // 
            this.txtLimitedUsd.Location = new System.Drawing.Point(174, 316);
            this.txtLimitedUsd.Margin = new System.Windows.Forms.Padding(2);
            this.txtLimitedUsd.Name = "txtLimitedUsd";
            this.txtLimitedUsd.Size = new System.Drawing.Size(148, 27);
            this.txtLimitedUsd.TabIndex = 8;
            this.txtLimitedUsd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLimitedKhr
            // 
            this.txtLimitedKhr.Location = new System.Drawing.Point(22, 316);
            this.txtLimitedKhr.Margin = new System.Windows.Forms.Padding(2);
            this.txtLimitedKhr.Name = "txtLimitedKhr";
            this.txtLimitedKhr.Size = new System.Drawing.Size(148, 27);
            this.txtLimitedKhr.TabIndex = 7;
            this.txtLimitedKhr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLimitedKhr
            // 
            this.lblLimitedKhr.AutoSize = true;
            this.lblLimitedKhr.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblLimitedKhr.Location = new System.Drawing.Point(19, 297);
            this.lblLimitedKhr.Name = "lblLimitedKhr";
            this.lblLimitedKhr.Size = new System.Drawing.Size(107, 18);
            this.lblLimitedKhr.TabIndex = 23;
            this.lblLimitedKhr.Text = "ការប្រាក់ជារៀលចាប់ពី";
            // 
            // lblDaysLateFrom
            // 
            this.lblDaysLateFrom.AutoSize = true;
            this.lblDaysLateFrom.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblDaysLateFrom.Location = new System.Drawing.Point(171, 249);
            this.lblDaysLateFrom.Name = "lblDaysLateFrom";
            this.lblDaysLateFrom.Size = new System.Drawing.Size(90, 18);
            this.lblDaysLateFrom.TabIndex = 26;
            this.lblDaysLateFrom.Text = "ចំនួនថ្ងៃយឺតចាប់ពី";
            // 
            // lblLimitedUsd
            // 
            this.lblLimitedUsd.AutoSize = true;
            this.lblLimitedUsd.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblLimitedUsd.Location = new System.Drawing.Point(171, 297);
            this.lblLimitedUsd.Name = "lblLimitedUsd";
            this.lblLimitedUsd.Size = new System.Drawing.Size(106, 18);
            this.lblLimitedUsd.TabIndex = 27;
            this.lblLimitedUsd.Text = "ការប្រាក់ជាដុល្លាចាប់ពី";
            // 
            // cboInstallationStatus
            // 
            this.cboInstallationStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationStatus.FormattingEnabled = true;
            this.cboInstallationStatus.Location = new System.Drawing.Point(22, 220);
            this.cboInstallationStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallationStatus.Name = "cboInstallationStatus";
            this.cboInstallationStatus.Size = new System.Drawing.Size(300, 27);
            this.cboInstallationStatus.TabIndex = 4;
            // 
            // lblInstallationStatus
            // 
            this.lblInstallationStatus.AutoSize = true;
            this.lblInstallationStatus.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblInstallationStatus.Location = new System.Drawing.Point(19, 200);
            this.lblInstallationStatus.Name = "lblInstallationStatus";
            this.lblInstallationStatus.Size = new System.Drawing.Size(118, 18);
            this.lblInstallationStatus.TabIndex = 35;
            this.lblInstallationStatus.Text = "ស្ថានភាពភ្ជាប់ចរន្ត (IN)";
            // 
            // InterestLatePaymentFilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 429);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InterestLatePaymentFilterDialog";
            this.Text = "ស្វែងរកបន្ថែម";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
