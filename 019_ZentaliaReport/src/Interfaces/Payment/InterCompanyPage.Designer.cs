namespace Zentalia.Report.Interfaces.Payment {
    partial class InterCompanyPage {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.pnlFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.pnlOutGoing = new System.Windows.Forms.FlowLayoutPanel();
            this.cboBranch = new Zentalia.Component.ExSearchListCombo();
            this.cboCounter = new Zentalia.Component.ExSearchListCombo();
            this.lblPayTo = new Zentalia.Component.ExLabel();
            this.cboCompany = new Zentalia.Component.ExSearchListCombo();
            this.pnlIncoming = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPayFrom = new Zentalia.Component.ExLabel();
            this.cboIncomingCompany = new Zentalia.Component.ExSearchListCombo();
            this.cboIncomingBranch = new Zentalia.Component.ExSearchListCombo();
            this.cboIncomingCounter = new Zentalia.Component.ExSearchListCombo();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.graPanel1.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.pnlOutGoing.SuspendLayout();
            this.pnlIncoming.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.pnlFilter);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight | Zentalia.Component.Corners.BottomLeft | Zentalia.Component.Corners.BottomRight;
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1924, 70);
            this.graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.cboTemplate);
            this.pnlFilter.Controls.Add(this.dtpPeroid);
            this.pnlFilter.Controls.Add(this.pnlOutGoing);
            this.pnlFilter.Controls.Add(this.pnlIncoming);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(1737, 35);
            this.pnlFilter.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(4, 4);
            this.cboTemplate.Margin = new System.Windows.Forms.Padding(4);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboTemplate.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(208, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // pnlOutGoing
            // 
            this.pnlOutGoing.Controls.Add(this.cboBranch);
            this.pnlOutGoing.Controls.Add(this.cboCounter);
            this.pnlOutGoing.Controls.Add(this.lblPayTo);
            this.pnlOutGoing.Controls.Add(this.cboCompany);
            this.pnlOutGoing.Location = new System.Drawing.Point(412, 0);
            this.pnlOutGoing.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOutGoing.Name = "pnlOutGoing";
            this.pnlOutGoing.Size = new System.Drawing.Size(740, 35);
            this.pnlOutGoing.TabIndex = 5;
            // 
            // cboBranch
            // 
            this.cboBranch.AllowNoSelected = false;
            this.cboBranch.AllowShowAll = false;
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(0, 4);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new System.Drawing.Size(190, 27);
            this.cboBranch.TabIndex = 0;
            this.cboBranch.TextAll = "";
            // 
            // cboCounter
            // 
            this.cboCounter.AllowNoSelected = false;
            this.cboCounter.AllowShowAll = false;
            this.cboCounter.Choose = "";
            this.cboCounter.CustomSearchForm = null;
            this.cboCounter.DataSourceFn = null;
            this.cboCounter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCounter.FormattingEnabled = true;
            this.cboCounter.IsGirdViewColumn = false;
            this.cboCounter.LoadAll = true;
            this.cboCounter.Location = new System.Drawing.Point(193, 4);
            this.cboCounter.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboCounter.Name = "cboCounter";
            this.cboCounter.SearchParamFn = null;
            this.cboCounter.SelectedItems = null;
            this.cboCounter.SelectedObject = null;
            this.cboCounter.Size = new System.Drawing.Size(190, 27);
            this.cboCounter.TabIndex = 1;
            this.cboCounter.TextAll = "";
            // 
            // lblPayTo
            // 
            this.lblPayTo.AutoSize = true;
            this.lblPayTo.Location = new System.Drawing.Point(386, 8);
            this.lblPayTo.Margin = new System.Windows.Forms.Padding(0, 8, 3, 0);
            this.lblPayTo.Name = "lblPayTo";
            this.lblPayTo.Required = false;
            this.lblPayTo.Size = new System.Drawing.Size(76, 19);
            this.lblPayTo.TabIndex = 3;
            this.lblPayTo.Text = "ទូទាត់ទៅកាន់";
            // 
            // cboCompany
            // 
            this.cboCompany.AllowNoSelected = false;
            this.cboCompany.AllowShowAll = false;
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(465, 4);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.Size = new System.Drawing.Size(190, 27);
            this.cboCompany.TabIndex = 2;
            this.cboCompany.TextAll = "";
            // 
            // pnlIncoming
            // 
            this.pnlIncoming.Controls.Add(this.lblPayFrom);
            this.pnlIncoming.Controls.Add(this.cboIncomingCompany);
            this.pnlIncoming.Controls.Add(this.cboIncomingBranch);
            this.pnlIncoming.Controls.Add(this.cboIncomingCounter);
            this.pnlIncoming.Location = new System.Drawing.Point(1072, 0);
            this.pnlIncoming.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIncoming.Name = "pnlIncoming";
            this.pnlIncoming.Size = new System.Drawing.Size(650, 35);
            this.pnlIncoming.TabIndex = 6;
            this.pnlIncoming.Visible = false;
            // 
            // lblPayFrom
            // 
            this.lblPayFrom.AutoSize = true;
            this.lblPayFrom.Location = new System.Drawing.Point(0, 8);
            this.lblPayFrom.Margin = new System.Windows.Forms.Padding(0, 8, 3, 0);
            this.lblPayFrom.Name = "lblPayFrom";
            this.lblPayFrom.Required = false;
            this.lblPayFrom.Size = new System.Drawing.Size(68, 19);
            this.lblPayFrom.TabIndex = 3;
            this.lblPayFrom.Text = "ទូទាត់ដោយ";
            // 
            // cboIncomingCompany
            // 
            this.cboIncomingCompany.AllowNoSelected = false;
            this.cboIncomingCompany.AllowShowAll = false;
            this.cboIncomingCompany.Choose = "";
            this.cboIncomingCompany.CustomSearchForm = null;
            this.cboIncomingCompany.DataSourceFn = null;
            this.cboIncomingCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIncomingCompany.FormattingEnabled = true;
            this.cboIncomingCompany.IsGirdViewColumn = false;
            this.cboIncomingCompany.LoadAll = true;
            this.cboIncomingCompany.Location = new System.Drawing.Point(71, 4);
            this.cboIncomingCompany.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboIncomingCompany.Name = "cboIncomingCompany";
            this.cboIncomingCompany.SearchParamFn = null;
            this.cboIncomingCompany.SelectedItems = null;
            this.cboIncomingCompany.SelectedObject = null;
            this.cboIncomingCompany.Size = new System.Drawing.Size(190, 27);
            this.cboIncomingCompany.TabIndex = 0;
            this.cboIncomingCompany.TextAll = "";
            // 
            // cboIncomingBranch
            // 
            this.cboIncomingBranch.AllowNoSelected = false;
            this.cboIncomingBranch.AllowShowAll = false;
            this.cboIncomingBranch.Choose = "";
            this.cboIncomingBranch.CustomSearchForm = null;
            this.cboIncomingBranch.DataSourceFn = null;
            this.cboIncomingBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIncomingBranch.FormattingEnabled = true;
            this.cboIncomingBranch.IsGirdViewColumn = false;
            this.cboIncomingBranch.LoadAll = true;
            this.cboIncomingBranch.Location = new System.Drawing.Point(264, 4);
            this.cboIncomingBranch.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboIncomingBranch.Name = "cboIncomingBranch";
            this.cboIncomingBranch.SearchParamFn = null;
            this.cboIncomingBranch.SelectedItems = null;
            this.cboIncomingBranch.SelectedObject = null;
            this.cboIncomingBranch.Size = new System.Drawing.Size(190, 27);
            this.cboIncomingBranch.TabIndex = 1;
            this.cboIncomingBranch.TextAll = "";
            // 
            // cboIncomingCounter
            // 
            this.cboIncomingCounter.AllowNoSelected = false;
            this.cboIncomingCounter.AllowShowAll = false;
            this.cboIncomingCounter.Choose = "";
            this.cboIncomingCounter.CustomSearchForm = null;
            this.cboIncomingCounter.DataSourceFn = null;
            this.cboIncomingCounter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIncomingCounter.FormattingEnabled = true;
            this.cboIncomingCounter.IsGirdViewColumn = false;
            this.cboIncomingCounter.LoadAll = true;
            this.cboIncomingCounter.Location = new System.Drawing.Point(457, 4);
            this.cboIncomingCounter.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboIncomingCounter.Name = "cboIncomingCounter";
            this.cboIncomingCounter.SearchParamFn = null;
            this.cboIncomingCounter.SelectedItems = null;
            this.cboIncomingCounter.SelectedObject = null;
            this.cboIncomingCounter.Size = new System.Drawing.Size(190, 27);
            this.cboIncomingCounter.TabIndex = 2;
            this.cboIncomingCounter.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1737, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(187, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(94, 4);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new System.Drawing.Point(1, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new System.EventHandler(this.btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1924, 521);
            this.viewer.TabIndex = 1;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.CrystalReport;
            // 
            // InterCompanyPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1924, 556);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "InterCompanyPage";
            this.Text = "TotalCounterSessionReport";
            this.Load += new System.EventHandler(this.AgeDebtSummaryByConnectionTypePage_Load);
            this.graPanel1.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.pnlOutGoing.ResumeLayout(false);
            this.pnlOutGoing.PerformLayout();
            this.pnlIncoming.ResumeLayout(false);
            this.pnlIncoming.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel pnlFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ExButtonLoading btnView;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ExReportViewer viewer;
        private System.Windows.Forms.ComboBox cboTemplate;
        private Zentalia.Component.ExSearchListCombo cboBranch;
        private Zentalia.Component.ExButtonLoading btnDownLoadCsv;
        private Zentalia.Component.ExReportDatePicker dtpPeroid;
        private Zentalia.Component.ExSearchListCombo cboCompany;
        private Zentalia.Component.ExLabel lblPayTo;
        private System.Windows.Forms.FlowLayoutPanel pnlOutGoing;
        private System.Windows.Forms.FlowLayoutPanel pnlIncoming;
        private Zentalia.Component.ExSearchListCombo cboIncomingBranch;
        private Zentalia.Component.ExLabel lblPayFrom;
        private Zentalia.Component.ExSearchListCombo cboIncomingCompany;
        private Zentalia.Component.ExSearchListCombo cboCounter;
        private Zentalia.Component.ExSearchListCombo cboIncomingCounter;
    }
}
