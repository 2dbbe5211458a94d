namespace Zentalia.Report.Interfaces.Power
{
    partial class AccrualRunDialog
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
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.cboBranch = new Zentalia.Component.ExSearchListCombo();
            this.lblBranch = new System.Windows.Forms.Label();
            this.lblTransformer = new System.Windows.Forms.Label();
            this.cboTransformer = new Zentalia.Component.ExSearchListCombo();
            this.lblFeeder = new System.Windows.Forms.Label();
            this.cboFeeder = new Zentalia.Component.ExSearchListCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpTransDate = new System.Windows.Forms.DateTimePicker();
            this.lblConnectionType = new System.Windows.Forms.Label();
            this.cboConnectionType = new Zentalia.Component.ExSearchListCombo();
            this.lblCustomerType = new System.Windows.Forms.Label();
            this.cboCustomerType = new Zentalia.Component.ExSearchListCombo();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblCustomerType);
            this.container.Controls.Add(this.cboCustomerType);
            this.container.Controls.Add(this.lblConnectionType);
            this.container.Controls.Add(this.cboConnectionType);
            this.container.Controls.Add(this.dtpTransDate);
            this.container.Controls.Add(this.label2);
            this.container.Controls.Add(this.dtpPeroid);
            this.container.Controls.Add(this.label1);
            this.container.Controls.Add(this.lblFeeder);
            this.container.Controls.Add(this.cboFeeder);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.cboTransformer);
            this.container.Controls.Add(this.lblBranch);
            this.container.Controls.Add(this.cboBranch);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(345, 410);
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
            this.exPanel.Location = new System.Drawing.Point(1, 373);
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
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboBranch
            // 
            this.cboBranch.AllowShowAll = true;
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
            this.lblBranch.ForeColor = System.Drawing.Color.FromArgb(135, 90, 123);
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
            this.lblTransformer.ForeColor = System.Drawing.Color.FromArgb(135, 90, 123);
            this.lblTransformer.Location = new System.Drawing.Point(19, 59);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Size = new System.Drawing.Size(35, 18);
            this.lblTransformer.TabIndex = 15;
            this.lblTransformer.Text = "កាប៊ីន";
            // 
            // cboTransformer
            // 
            this.cboTransformer.AllowShowAll = true;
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
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblFeeder.ForeColor = System.Drawing.Color.FromArgb(135, 90, 123);
            this.lblFeeder.Location = new System.Drawing.Point(19, 106);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Size = new System.Drawing.Size(39, 18);
            this.lblFeeder.TabIndex = 17;
            this.lblFeeder.Text = "ទ្វាចរន្ត";
            // 
            // cboFeeder
            // 
            this.cboFeeder.AllowShowAll = true;
            this.cboFeeder.Choose = "";
            this.cboFeeder.CustomSearchForm = null;
            this.cboFeeder.DataSourceFn = null;
            this.cboFeeder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeder.FormattingEnabled = true;
            this.cboFeeder.IsGirdViewColumn = false;
            this.cboFeeder.LoadAll = true;
            this.cboFeeder.Location = new System.Drawing.Point(22, 124);
            this.cboFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.Size = new System.Drawing.Size(300, 27);
            this.cboFeeder.TabIndex = 2;
            this.cboFeeder.TextAll = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(135, 90, 123);
            this.label1.Location = new System.Drawing.Point(19, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 18);
            this.label1.TabIndex = 19;
            this.label1.Text = "កាលបរិច្ឆេទចេញវិក្កយបត្រ";
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(22, 267);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(2);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(300, 27);
            this.dtpPeroid.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(135, 90, 123);
            this.label2.Location = new System.Drawing.Point(19, 296);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 18);
            this.label2.TabIndex = 21;
            this.label2.Text = "គណនាដល់ថ្ងៃ";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTransDate.Location = new System.Drawing.Point(22, 316);
            this.dtpTransDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(300, 27);
            this.dtpTransDate.TabIndex = 6;
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblConnectionType.ForeColor = System.Drawing.Color.FromArgb(135, 90, 123);
            this.lblConnectionType.Location = new System.Drawing.Point(19, 153);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Size = new System.Drawing.Size(79, 18);
            this.lblConnectionType.TabIndex = 24;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // cboConnectionType
            // 
            this.cboConnectionType.AllowShowAll = true;
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.IsGirdViewColumn = false;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new System.Drawing.Point(22, 171);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.Size = new System.Drawing.Size(300, 27);
            this.cboConnectionType.TabIndex = 3;
            this.cboConnectionType.TextAll = "";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Font = new System.Drawing.Font("Khmer OS Siemreap", 7F, System.Drawing.FontStyle.Bold);
            this.lblCustomerType.ForeColor = System.Drawing.Color.FromArgb(135, 90, 123);
            this.lblCustomerType.Location = new System.Drawing.Point(19, 200);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Size = new System.Drawing.Size(80, 18);
            this.lblCustomerType.TabIndex = 26;
            this.lblCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // cboCustomerType
            // 
            this.cboCustomerType.AllowShowAll = true;
            this.cboCustomerType.Choose = "";
            this.cboCustomerType.CustomSearchForm = null;
            this.cboCustomerType.DataSourceFn = null;
            this.cboCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerType.FormattingEnabled = true;
            this.cboCustomerType.IsGirdViewColumn = false;
            this.cboCustomerType.LoadAll = true;
            this.cboCustomerType.Location = new System.Drawing.Point(22, 218);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.Size = new System.Drawing.Size(300, 27);
            this.cboCustomerType.TabIndex = 4;
            this.cboCustomerType.TextAll = "";
            // 
            // AccrualRunDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 431);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "AccrualRunDialog";
            this.Text = "ដំណើរការ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnOK;
        private System.Windows.Forms.Label lblBranch;
        public Zentalia.Component.ExSearchListCombo cboBranch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFeeder;
        public Zentalia.Component.ExSearchListCombo cboFeeder;
        private System.Windows.Forms.Label lblTransformer;
        public Zentalia.Component.ExSearchListCombo cboTransformer;
        private Zentalia.Component.ExReportDatePicker dtpPeroid;
        private System.Windows.Forms.DateTimePicker dtpTransDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCustomerType;
        public Zentalia.Component.ExSearchListCombo cboCustomerType;
        private System.Windows.Forms.Label lblConnectionType;
        public Zentalia.Component.ExSearchListCombo cboConnectionType;
    }
}
