using System.ComponentModel;
using System.Windows.Forms;
using Zentalia.Component;

namespace Zentalia.Report.Interfaces.Power
{
    public partial class AccrualPage
    {
        private IContainer components = null;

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
            graPanel1 = new Zentalia.Component.GRAPanel();
            colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            cboTemplate = new ComboBox();
            cboBranch = new Zentalia.Component.ExSearchListCombo();
            btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            exLabel1 = new Zentalia.Component.ExLabel();
            dtpTransDate = new DateTimePicker();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnView = new Zentalia.Component.ExButtonLoading();
            btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
            splitter1 = new Splitter();
            btnRun = new Zentalia.Component.ExButtonLoading();
            viewer = new Zentalia.Component.ExReportViewer();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // graPanel1
            // 
            graPanel1.BackColor = System.Drawing.Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);

            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.TopLeft | Corners.BottomLeft | Corners.BottomRight;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            graPanel1.ImagePosition = ImagePositions.Center;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(1294, 35);
            graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(cboTemplate);
            flowLayoutPanel2.Controls.Add(cboBranch);
            flowLayoutPanel2.Controls.Add(btnAdvanceSearch);
            flowLayoutPanel2.Controls.Add(exLabel1);
            flowLayoutPanel2.Controls.Add(dtpTransDate);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(990, 35);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // cboTemplate
            // 
            cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTemplate.FormattingEnabled = true;
            cboTemplate.Location = new System.Drawing.Point(3, 4);
            cboTemplate.Margin = new System.Windows.Forms.Padding(3, 4, 4, 4);
            cboTemplate.Name = "cboTemplate";
            cboTemplate.Size = new System.Drawing.Size(200, 27);
            cboTemplate.TabIndex = 0;
            // 
            // cboBranch
            // 
            cboBranch.AllowNoSelected = false;
            cboBranch.AllowShowAll = true;
            cboBranch.Choose = "";
            cboBranch.CustomSearchForm = null;
            cboBranch.DataSourceFn = null;
            cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBranch.FormattingEnabled = true;
            cboBranch.IsGirdViewColumn = false;
            cboBranch.LoadAll = true;
            cboBranch.Location = new System.Drawing.Point(207, 4);
            cboBranch.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            cboBranch.Name = "cboBranch";
            cboBranch.SearchParamFn = null;
            cboBranch.SelectedItems = null;
            cboBranch.SelectedObject = null;
            cboBranch.Size = new System.Drawing.Size(200, 27);
            cboBranch.TabIndex = 1;
            cboBranch.TextAll = "";
            // 
            // btnAdvanceSearch
            // 
            btnAdvanceSearch.DefaultImage = null;
            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new System.Drawing.Point(411, 3);
            btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            btnAdvanceSearch.Name = "btnAdvanceSearch";
            btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdvanceSearch.ShortcutText = null;
            btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            btnAdvanceSearch.TabIndex = 2;
            btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            btnAdvanceSearch.UseVisualStyleBackColor = true;
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            // 
            // exLabel1
            // 
            exLabel1.AutoSize = true;
            exLabel1.Location = new System.Drawing.Point(509, 8);
            exLabel1.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            exLabel1.Name = "exLabel1";
            exLabel1.Required = false;
            exLabel1.Size = new System.Drawing.Size(81, 19);
            exLabel1.TabIndex = 8;
            exLabel1.Text = "គណនាដល់ថ្ងៃ";
            // 
            // dtpTransDate
            // 
            dtpTransDate.Format = DateTimePickerFormat.Short;
            dtpTransDate.Location = new System.Drawing.Point(590, 4);
            dtpTransDate.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            dtpTransDate.Name = "dtpTransDate";
            dtpTransDate.Size = new System.Drawing.Size(119, 27);
            dtpTransDate.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Controls.Add(btnDownLoadCsv);
            flowLayoutPanel1.Controls.Add(splitter1);
            flowLayoutPanel1.Controls.Add(btnRun);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            flowLayoutPanel1.Location = new System.Drawing.Point(990, 0);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(304, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            btnView.Location = new System.Drawing.Point(211, 3);
            btnView.Margin = new System.Windows.Forms.Padding(0, 3, 3, 4);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnView.ShortcutText = "O";
            btnView.Size = new System.Drawing.Size(90, 29);
            btnView.TabIndex = 1;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += btnView_Click;
            // 
            // btnDownLoadCsv
            // 
            btnDownLoadCsv.DefaultImage = null;
            btnDownLoadCsv.Executing = false;
            btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            btnDownLoadCsv.Location = new System.Drawing.Point(118, 3);
            btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 3, 3, 4);
            btnDownLoadCsv.Name = "btnDownLoadCsv";
            btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnDownLoadCsv.ShortcutText = "D";
            btnDownLoadCsv.Size = new System.Drawing.Size(90, 29);
            btnDownLoadCsv.TabIndex = 2;
            btnDownLoadCsv.Text = "ទាញយក";
            btnDownLoadCsv.UseVisualStyleBackColor = true;
            btnDownLoadCsv.Click += btnDownLoadCsv_Click;
            // 
            // splitter1
            // 
            splitter1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            splitter1.Cursor = Cursors.Arrow;
            splitter1.Location = new System.Drawing.Point(114, 8);
            splitter1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(1, 20);
            splitter1.TabIndex = 3;
            splitter1.TabStop = false;
            // 
            // btnRun
            // 
            btnRun.DefaultImage = null;
            btnRun.Executing = false;
            btnRun.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            btnRun.Location = new System.Drawing.Point(21, 3);
            btnRun.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            btnRun.Name = "btnRun";
            btnRun.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnRun.ShortcutText = "R";
            btnRun.Size = new System.Drawing.Size(90, 29);
            btnRun.TabIndex = 0;
            btnRun.Text = "ដំណើរការ";
            btnRun.UseVisualStyleBackColor = true;
            btnRun.Click += btnRun_Click;
            // 
            // viewer
            // 
            viewer.Dock = DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new System.Drawing.Point(0, 35);
            viewer.Name = "viewer";
            viewer.Size = new System.Drawing.Size(1294, 705);
            viewer.TabIndex = 2;
            viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // AccrualPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1294, 740);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "AccrualPage";
            Text = "Bond Detail";
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Zentalia.Component.GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ExButtonLoading btnView;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ExReportViewer viewer;
        private Zentalia.Component.ExButtonLoading btnDownLoadCsv;
        private Zentalia.Component.ExButtonLoading btnRun;
        private Zentalia.Component.ExButtonLoading btnAdvanceSearch;
        private ComboBox cboTemplate;
        public Zentalia.Component.ExSearchListCombo cboBranch;
        private Splitter splitter1;
        private DateTimePicker dtpTransDate;
        private Zentalia.Component.ExLabel exLabel1;
    }
}
