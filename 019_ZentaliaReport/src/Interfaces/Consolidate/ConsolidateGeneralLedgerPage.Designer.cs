using System.Drawing;
using System.Windows.Forms;
using Zentalia.Component;

namespace Zentalia.Report.Interfaces.Consolidate {
    partial class ConsolidateGeneralLedgerPage {
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ExSearchListCombo cboCompany;
        private ExReportDatePicker dtpPeroid;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.cboCompany = new ExSearchListCombo();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Corners.All;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(1135, 35);
            this.graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboCompany);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(946, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(4, 4);
            this.dtpPeroid.Margin = new Padding(4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(200, 27);
            this.dtpPeroid.TabIndex = 0;
            // 
            // cboCompany
            // 
            this.cboCompany.AllowNoSelected = false;
            this.cboCompany.AllowShowAll = true;
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new Point(208, 4);
            this.cboCompany.Margin = new Padding(0, 4, 4, 4);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.Size = new Size(200, 27);
            this.cboCompany.TabIndex = 1;
            this.cboCompany.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new Point(946, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(189, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new Font("Khmer OS System", 8.25F);
            this.btnView.Location = new Point(98, 3);
            this.btnView.Margin = new Padding(0, 3, 4, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new Size(87, 29);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new Point(7, 3);
            this.btnDownLoadCsv.Margin = new Padding(0, 3, 4, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new Size(87, 29);
            this.btnDownLoadCsv.TabIndex = 0;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new System.EventHandler(this.btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(1135, 553);
            this.viewer.TabIndex = 1;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // ConsolidateGeneralLedgerPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1135, 588);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ConsolidateGeneralLedgerPage";
            this.Text = "TotalCounterSessionReport";
            this.Load += new System.EventHandler(this.GeneralLedgerPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
