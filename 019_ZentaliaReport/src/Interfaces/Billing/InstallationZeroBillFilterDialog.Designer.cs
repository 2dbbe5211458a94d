namespace Zentalia.Report.Interfaces.Billing
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using Zentalia.Base.Helpers;
    using Zentalia.Base.Logics;
    using Zentalia.Component;
    using Zentalia.Component.Components;
    using Zentalia.Component.Helpers;
    using Zentalia.Domain;
    using Zentalia.Domain.Helpers;
    using Zentalia.Domain.Models;

    public partial class InstallationZeroBillFilterDialog
    {
        private FlowLayoutPanel flowLayoutPanel3;

        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel2;

        private ExButtonLoading btnOK;

        private Label lblBranch;
        private Label lblCustomerType;
        private Label lblConnectionType;
        private Label lblTransformer;
        private Label lblDebtFromKHR;
        private Label lblDebtFromUSD;
        private Label lblTotalZeroBillFrom;

        public ExSearchListCombo cboBranch;
        public ExSearchListCombo cboCustomerType;
        public ExSearchListCombo cboConnectionType;
        public ExSearchListCombo cboTransformer;

        public TextBox txtTotalZeroBillFrom;
        public TextBox txtDebtFromUSD;
        public TextBox txtDebtFromKHR;
        private Label lblFeeder;
        public ExSearchListCombo cboFeeder;
        private Label lblBillingCycle;
        public ExSearchListCombo cboBillingCycle;
        private Label lblInstallationStatus;
        public ComboBox cboInstallationStatus;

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
            this.txtTotalZeroBillFrom = new System.Windows.Forms.TextBox();
            this.txtDebtFromUSD = new System.Windows.Forms.TextBox();
            this.txtDebtFromKHR = new System.Windows.Forms.TextBox();
            this.lblDebtFromKHR = new System.Windows.Forms.Label();
            this.lblTotalZeroBillFrom = new System.Windows.Forms.Label();
            this.lblDebtFromUSD = new System.Windows.Forms.Label();
            this.lblFeeder = new System.Windows.Forms.Label();
            this.cboFeeder = new Zentalia.Component.ExSearchListCombo();
            this.lblBillingCycle = new System.Windows.Forms.Label();
            this.cboBillingCycle = new Zentalia.Component.ExSearchListCombo();
            this.lblInstallationStatus = new System.Windows.Forms.Label();
            this.cboInstallationStatus = new System.Windows.Forms.ComboBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboInstallationStatus);
            this.container.Controls.Add(this.lblInstallationStatus);
            this.container.Controls.Add(this.lblBillingCycle);
            this.container.Controls.Add(this.cboBillingCycle);
            this.container.Controls.Add(this.lblDebtFromUSD);
            this.container.Controls.Add(this.lblTotalZeroBillFrom);
            this.container.Controls.Add(this.txtDebtFromUSD);
            this.container.Controls.Add(this.txtDebtFromKHR);
            this.container.Controls.Add(this.lblDebtFromKHR);
            this.container.Controls.Add(this.txtTotalZeroBillFrom);
            this.container.Controls.Add(this.lblConnectionType);
            this.container.Controls.Add(this.cboConnectionType);
            this.container.Controls.Add(this.lblCustomerType);
            this.container.Controls.Add(this.cboCustomerType);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.cboTransformer);
            this.container.Controls.Add(this.lblFeeder);
            this.container.Controls.Add(this.cboFeeder);
            this.container.Controls.Add(this.lblBranch);
            this.container.Controls.Add(this.cboBranch);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(345, 367);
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
            this.exPanel.Location = new System.Drawing.Point(1, 330);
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
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.cboTransformer.Size = new System.Drawing.Size(148, 27);
            this.cboTransformer.TabIndex = 1;
            this.cboTransformer.TextAll = "";
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblConnectionType.Location = new System.Drawing.Point(22, 155);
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
            this.cboConnectionType.Location = new System.Drawing.Point(22, 175);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.Size = new System.Drawing.Size(148, 27);
            this.cboConnectionType.TabIndex = 4;
            this.cboConnectionType.TextAll = "";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblCustomerType.Location = new System.Drawing.Point(174, 155);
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
            this.cboCustomerType.Location = new System.Drawing.Point(174, 175);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.Size = new System.Drawing.Size(148, 27);
            this.cboCustomerType.TabIndex = 5;
            this.cboCustomerType.TextAll = "";
            // 
            // txtTotalZeroBillFrom
            // 
            this.txtTotalZeroBillFrom.Location = new System.Drawing.Point(174, 224);
            this.txtTotalZeroBillFrom.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalZeroBillFrom.Name = "txtTotalZeroBillFrom";
            this.txtTotalZeroBillFrom.Size = new System.Drawing.Size(148, 27);
            this.txtTotalZeroBillFrom.TabIndex = 7;
            this.txtTotalZeroBillFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDebtFromUSD
            // 
            this.txtDebtFromUSD.Location = new System.Drawing.Point(174, 272);
            this.txtDebtFromUSD.Margin = new System.Windows.Forms.Padding(2);
            this.txtDebtFromUSD.Name = "txtDebtFromUSD";
            this.txtDebtFromUSD.Size = new System.Drawing.Size(148, 27);
            this.txtDebtFromUSD.TabIndex = 9;
            this.txtDebtFromUSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDebtFromKHR
            // 
            this.txtDebtFromKHR.Location = new System.Drawing.Point(22, 272);
            this.txtDebtFromKHR.Margin = new System.Windows.Forms.Padding(2);
            this.txtDebtFromKHR.Name = "txtDebtFromKHR";
            this.txtDebtFromKHR.Size = new System.Drawing.Size(148, 27);
            this.txtDebtFromKHR.TabIndex = 8;
            this.txtDebtFromKHR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDebtFromKHR
            // 
            this.lblDebtFromKHR.AutoSize = true;
            this.lblDebtFromKHR.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblDebtFromKHR.Location = new System.Drawing.Point(22, 253);
            this.lblDebtFromKHR.Name = "lblDebtFromKHR";
            this.lblDebtFromKHR.Size = new System.Drawing.Size(141, 18);
            this.lblDebtFromKHR.TabIndex = 23;
            this.lblDebtFromKHR.Text = "ទឹកប្រាក់បំណុលជារៀលចាប់ពី";
            // 
            // lblTotalZeroBillFrom
            // 
            this.lblTotalZeroBillFrom.AutoSize = true;
            this.lblTotalZeroBillFrom.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblTotalZeroBillFrom.Location = new System.Drawing.Point(174, 204);
            this.lblTotalZeroBillFrom.Name = "lblTotalZeroBillFrom";
            this.lblTotalZeroBillFrom.Size = new System.Drawing.Size(125, 18);
            this.lblTotalZeroBillFrom.TabIndex = 26;
            this.lblTotalZeroBillFrom.Text = "ចំនួនវិក្កយបត្រសូន្យចាប់ពី";
            // 
            // lblDebtFromUSD
            // 
            this.lblDebtFromUSD.AutoSize = true;
            this.lblDebtFromUSD.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblDebtFromUSD.Location = new System.Drawing.Point(174, 253);
            this.lblDebtFromUSD.Name = "lblDebtFromUSD";
            this.lblDebtFromUSD.Size = new System.Drawing.Size(140, 18);
            this.lblDebtFromUSD.TabIndex = 27;
            this.lblDebtFromUSD.Text = "ទឹកប្រាក់បំណុលជាដុល្លាចាប់ពី";
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblFeeder.Location = new System.Drawing.Point(174, 59);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Size = new System.Drawing.Size(43, 18);
            this.lblFeeder.TabIndex = 29;
            this.lblFeeder.Text = "ទ្វារចរន្ត";
            // 
            // cboFeeder
            // 
            this.cboFeeder.Choose = "";
            this.cboFeeder.CustomSearchForm = null;
            this.cboFeeder.DataSourceFn = null;
            this.cboFeeder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeder.FormattingEnabled = true;
            this.cboFeeder.IsGirdViewColumn = false;
            this.cboFeeder.LoadAll = true;
            this.cboFeeder.Location = new System.Drawing.Point(174, 77);
            this.cboFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.Size = new System.Drawing.Size(148, 27);
            this.cboFeeder.TabIndex = 2;
            this.cboFeeder.TextAll = "";
            // 
            // lblBillingCycle
            // 
            this.lblBillingCycle.AutoSize = true;
            this.lblBillingCycle.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblBillingCycle.Location = new System.Drawing.Point(19, 106);
            this.lblBillingCycle.Name = "lblBillingCycle";
            this.lblBillingCycle.Size = new System.Drawing.Size(39, 18);
            this.lblBillingCycle.TabIndex = 31;
            this.lblBillingCycle.Text = "ដុំស្រង់";
            // 
            // cboBillingCycle
            // 
            this.cboBillingCycle.Choose = "";
            this.cboBillingCycle.CustomSearchForm = null;
            this.cboBillingCycle.DataSourceFn = null;
            this.cboBillingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingCycle.FormattingEnabled = true;
            this.cboBillingCycle.IsGirdViewColumn = false;
            this.cboBillingCycle.LoadAll = true;
            this.cboBillingCycle.Location = new System.Drawing.Point(22, 126);
            this.cboBillingCycle.Margin = new System.Windows.Forms.Padding(2);
            this.cboBillingCycle.Name = "cboBillingCycle";
            this.cboBillingCycle.SearchParamFn = null;
            this.cboBillingCycle.SelectedItems = null;
            this.cboBillingCycle.SelectedObject = null;
            this.cboBillingCycle.Size = new System.Drawing.Size(300, 27);
            this.cboBillingCycle.TabIndex = 3;
            this.cboBillingCycle.TextAll = "";
            // 
            // lblInstallationStatus
            // 
            this.lblInstallationStatus.AutoSize = true;
            this.lblInstallationStatus.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblInstallationStatus.Location = new System.Drawing.Point(22, 204);
            this.lblInstallationStatus.Name = "lblInstallationStatus";
            this.lblInstallationStatus.Size = new System.Drawing.Size(118, 18);
            this.lblInstallationStatus.TabIndex = 33;
            this.lblInstallationStatus.Text = "ស្ថានភាពភ្ជាប់ចរន្ត (IN)";
            // 
            // cboInstallationStatus
            // 
            this.cboInstallationStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationStatus.FormattingEnabled = true;
            this.cboInstallationStatus.Location = new System.Drawing.Point(22, 224);
            this.cboInstallationStatus.Margin = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.cboInstallationStatus.Name = "cboInstallationStatus";
            this.cboInstallationStatus.Size = new System.Drawing.Size(148, 27);
            this.cboInstallationStatus.TabIndex = 6;
            // 
            // InstallationZeroBillFilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 388);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationZeroBillFilterDialog";
            this.Text = "ស្វែងរកបន្ថែម";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
