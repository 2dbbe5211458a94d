namespace Zentalia.Report.Interfaces.Audit
{
    partial class AuditTariffReportPage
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
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.cboTariff = new Zentalia.Component.ExSearchListCombo();
            this.cboFixedCharge = new Zentalia.Component.ExSearchListCombo();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.cboCompany = new Zentalia.Component.ExSearchListCombo();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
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
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Zentalia.Component.Corners.All;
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1363, 35);
            this.graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboTariff);
            this.flowLayoutPanel2.Controls.Add(this.cboFixedCharge);
            this.flowLayoutPanel2.Controls.Add(this.cboCompany);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1174, 35);
            this.flowLayoutPanel2.TabIndex = 0;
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
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // cboTariff
            // 
            this.cboTariff.AllowNoSelected = false;
            this.cboTariff.AllowShowAll = true;
            this.cboTariff.Choose = "";
            this.cboTariff.CustomSearchForm = null;
            this.cboTariff.DataSourceFn = null;
            this.cboTariff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTariff.FormattingEnabled = true;
            this.cboTariff.IsGirdViewColumn = false;
            this.cboTariff.LoadAll = true;
            this.cboTariff.Location = new System.Drawing.Point(411, 4);
            this.cboTariff.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.cboTariff.Name = "cboTariff";
            this.cboTariff.SearchParamFn = null;
            this.cboTariff.SelectedItems = null;
            this.cboTariff.SelectedObject = null;
            this.cboTariff.Size = new System.Drawing.Size(200, 27);
            this.cboTariff.TabIndex = 2;
            this.cboTariff.TextAll = "";
            // 
            // cboFixedCharge
            // 
            this.cboFixedCharge.AllowNoSelected = false;
            this.cboFixedCharge.AllowShowAll = true;
            this.cboFixedCharge.Choose = "";
            this.cboFixedCharge.CustomSearchForm = null;
            this.cboFixedCharge.DataSourceFn = null;
            this.cboFixedCharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFixedCharge.FormattingEnabled = true;
            this.cboFixedCharge.IsGirdViewColumn = false;
            this.cboFixedCharge.LoadAll = true;
            this.cboFixedCharge.Location = new System.Drawing.Point(615, 4);
            this.cboFixedCharge.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.cboFixedCharge.Name = "cboFixedCharge";
            this.cboFixedCharge.SearchParamFn = null;
            this.cboFixedCharge.SelectedItems = null;
            this.cboFixedCharge.SelectedObject = null;
            this.cboFixedCharge.Size = new System.Drawing.Size(200, 27);
            this.cboFixedCharge.TabIndex = 3;
            this.cboFixedCharge.TextAll = "";
            this.cboFixedCharge.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1174, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(189, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(96, 4);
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
            this.btnDownLoadCsv.Location = new System.Drawing.Point(3, 4);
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
            this.viewer.Size = new System.Drawing.Size(1363, 403);
            this.viewer.TabIndex = 0;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.CrystalReport;
            // 
            // cboCompany
            // 
            this.cboCompany.AllowNoSelected = false;
            this.cboCompany.AllowShowAll = true;
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(819, 4);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.Size = new System.Drawing.Size(200, 27);
            this.cboCompany.TabIndex = 4;
            this.cboCompany.TextAll = "";
            // 
            // AuditTariffReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1363, 438);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AuditTariffReportPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ExButtonLoading btnView;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ExSearchListCombo cboTariff;
        private Zentalia.Component.ExReportViewer viewer;
        private Zentalia.Component.ExButtonLoading btnDownLoadCsv;
        private Zentalia.Component.ExReportDatePicker dtpPeroid;
        private System.Windows.Forms.ComboBox cboTemplate;
        private Zentalia.Component.ExSearchListCombo cboFixedCharge;
        private Zentalia.Component.ExSearchListCombo cboCompany;
    }
}
