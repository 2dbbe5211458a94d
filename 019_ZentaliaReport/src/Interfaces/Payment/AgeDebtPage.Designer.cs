using Zentalia.Component;
using System.ComponentModel;

namespace Zentalia.Report.Interfaces.Payment
{
    public partial class AgeDebtPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new Component.ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            cboReport = new System.Windows.Forms.ComboBox();
            cboTemplate = new System.Windows.Forms.ComboBox();
            dtpPeroid = new ExReportDatePicker();
            btnAdvanceSearch = new ExButtonLoading();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnView = new ExButtonLoading();
            btnDownLoadCsv = new ExButtonLoading();
            viewer = new ExReportViewer();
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
            graPanel1.Corners = Corners.All;
            graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            graPanel1.ImagePosition = ImagePositions.MiddleCenter;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(928, 35);
            graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(cboReport);
            flowLayoutPanel2.Controls.Add(cboTemplate);
            flowLayoutPanel2.Controls.Add(dtpPeroid);
            flowLayoutPanel2.Controls.Add(btnAdvanceSearch);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(734, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // cboReport
            // 
            cboReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReport.FormattingEnabled = true;
            cboReport.Location = new System.Drawing.Point(4, 4);
            cboReport.Margin = new System.Windows.Forms.Padding(4);
            cboReport.Name = "cboReport";
            cboReport.Size = new System.Drawing.Size(200, 27);
            cboReport.TabIndex = 0;
            // 
            // cboTemplate
            // 
            cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTemplate.FormattingEnabled = true;
            cboTemplate.Location = new System.Drawing.Point(208, 4);
            cboTemplate.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            cboTemplate.Name = "cboTemplate";
            cboTemplate.Size = new System.Drawing.Size(200, 27);
            cboTemplate.TabIndex = 1;
            // 
            // dtpPeroid
            // 
            dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new System.Drawing.Point(412, 4);
            dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new System.Drawing.Size(200, 27);
            dtpPeroid.TabIndex = 2;
            // 
            // btnAdvanceSearch
            // 
            btnAdvanceSearch.DefaultImage = null;            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new System.Drawing.Point(616, 3);
            btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            btnAdvanceSearch.Name = "btnAdvanceSearch";
            btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Left;
            btnAdvanceSearch.ShortcutText = "F";
            btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            btnAdvanceSearch.TabIndex = 3;
            btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            btnAdvanceSearch.UseVisualStyleBackColor = true;
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Controls.Add(btnDownLoadCsv);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            flowLayoutPanel1.Location = new System.Drawing.Point(734, 0);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(194, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;            btnView.Executing = false;
            btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            btnView.Location = new System.Drawing.Point(101, 4);
            btnView.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = ExButtonLoading.Aligment.Left;
            btnView.ShortcutText = "O";
            btnView.Size = new System.Drawing.Size(90, 27);
            btnView.TabIndex = 0;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += btnView_Click;
            // 
            // btnDownLoadCsv
            // 
            btnDownLoadCsv.DefaultImage = null;            btnDownLoadCsv.Executing = false;
            btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            btnDownLoadCsv.Location = new System.Drawing.Point(11, 3);
            btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 3, 3, 4);
            btnDownLoadCsv.Name = "btnDownLoadCsv";
            btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Left;
            btnDownLoadCsv.ShortcutText = "D";
            btnDownLoadCsv.Size = new System.Drawing.Size(87, 29);
            btnDownLoadCsv.TabIndex = 1;
            btnDownLoadCsv.Text = "ទាញយក";
            btnDownLoadCsv.UseVisualStyleBackColor = true;
            btnDownLoadCsv.Click += btnDownLoadCsv_Click;
            // 
            // viewer
            // 
            viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new System.Drawing.Point(0, 35);
            viewer.Name = "viewer";
            viewer.Size = new System.Drawing.Size(928, 705);
            viewer.TabIndex = 1;
            viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // AgeDebtPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(928, 740);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "AgeDebtPage";
            Text = "TotalCounterSessionReport";
            Load += AgeDebtSummaryByConnectionTypePage_Load;
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportDatePicker dtpPeroid;
        private Component.ExReportViewer viewer;
        private ExButtonLoading btnAdvanceSearch;
        private System.Windows.Forms.ComboBox cboReport;
        private ExButtonLoading btnDownLoadCsv;
        private System.Windows.Forms.ComboBox cboTemplate;
    }
}
