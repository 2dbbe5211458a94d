using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Windows.Forms;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Interfaces.Payment
{
    partial class ReceiptDetailByCounterPage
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
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            cboReportTemplate = new System.Windows.Forms.ComboBox();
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
            graPanel1.Corners = Zentalia.Component.Corners.All;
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
            graPanel1.ImagePosition = Zentalia.Component.ImagePositions.TopLeft;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(955, 35);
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
            flowLayoutPanel2.Controls.Add(cboReportTemplate);
            flowLayoutPanel2.Controls.Add(dtpPeroid);
            flowLayoutPanel2.Controls.Add(btnAdvanceSearch);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(754, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // cboReportTemplate
            // 
            cboReportTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportTemplate.FormattingEnabled = true;
            cboReportTemplate.Location = new System.Drawing.Point(4, 4);
            cboReportTemplate.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            cboReportTemplate.Name = "cboReportTemplate";
            cboReportTemplate.Size = new System.Drawing.Size(200, 27);
            cboReportTemplate.TabIndex = 0;
            cboReportTemplate.SelectedIndexChanged += new System.EventHandler(cboReportTemplate_SelectedIndexChanged);
            // 
            // dtpPeroid
            // 
            dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new System.Drawing.Point(208, 4);
            dtpPeroid.Margin = new System.Windows.Forms.Padding(4, 4, 3, 4);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new System.Drawing.Size(200, 27);
            dtpPeroid.TabIndex = 1;
            // 
            // btnAdvanceSearch
            // 
            btnAdvanceSearch.DefaultImage = null;
            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new System.Drawing.Point(411, 3);
            btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 0, 4);
            btnAdvanceSearch.Name = "btnAdvanceSearch";
            btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomCenter;
            btnAdvanceSearch.ShortcutText = null;
            btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            btnAdvanceSearch.TabIndex = 7;
            btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            btnAdvanceSearch.UseVisualStyleBackColor = true;
            btnAdvanceSearch.Click += new System.EventHandler(btnAdvanceSearch_Click);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Controls.Add(btnDownLoadCsv);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            flowLayoutPanel1.Location = new System.Drawing.Point(754, 0);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(201, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            btnView.Location = new System.Drawing.Point(108, 4);
            btnView.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomCenter;
            btnView.ShortcutText = "O";
            btnView.Size = new System.Drawing.Size(90, 27);
            btnView.TabIndex = 0;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += new System.EventHandler(btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            btnDownLoadCsv.DefaultImage = null;
            btnDownLoadCsv.Executing = false;
            btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            btnDownLoadCsv.Location = new System.Drawing.Point(15, 4);
            btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            btnDownLoadCsv.Name = "btnDownLoadCsv";
            btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomCenter;
            btnDownLoadCsv.ShortcutText = "D";
            btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            btnDownLoadCsv.TabIndex = 2;
            btnDownLoadCsv.Text = "ទាញយក";
            btnDownLoadCsv.UseVisualStyleBackColor = true;
            btnDownLoadCsv.Click += new System.EventHandler(btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new System.Drawing.Point(0, 35);
            viewer.Name = "viewer";
            viewer.Size = new System.Drawing.Size(955, 550);
            viewer.TabIndex = 2;
            viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            // 
            // ReceiptDetailByCounterPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(955, 585);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "ReceiptDetailByCounterPage";
            Text = "TotalCounterSessionReport";
            Load += new System.EventHandler(ReceiptDetailByCounterPage_Load);
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
        #region [Control]
        private bool _isAdvanceInvalid = false; //If the advance property that have been setted is not match with data source, showing validation
        private bool _isLoaded = false; // Check if the page is loaded, don't reload again
        ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Zentalia.Domain.Resources.Branch
        };
        ExSearchListCombo cboCounter = new ExSearchListCombo()
        {
            Name = "cboCounter",
            DataSourceFn = p => ShareAPI.Instance.Search<Counter>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CounterSearch(),
            TextAll = Zentalia.Domain.Resources.Counter
        };
        ExSearchListCombo cboPaymentMethod = new ExSearchListCombo()
        {
            Name = "cboPaymentMethod",
            DataSourceFn = p => ShareAPI.Instance.Search<PaymentMethod>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new PaymentMethodSearch(),
            TextAll = Zentalia.Domain.Resources.PaymentMethod
        };
        ExSearchListCombo cboAccountItem = new ExSearchListCombo()
        {
            Name = "cboAccountItem",
            DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new AccountItemSearch(),
            TextAll = Zentalia.Domain.Resources.AccountItem
        };
        ExSearchListCombo cboRefType = new ExSearchListCombo()
        {
            Name = "cboRefType",
            DataSourceFn = p => p.GetDropDownItemModelByEnum<Domain.Enums.CounterRefType>(Domain.Enums.CounterRefType.Deposit),
            SearchParamFn = () => new Domain.Models.BasicSearchModel(),
            TextAll = Domain.Resources.CounterRefType
        };
        private System.Windows.Forms.ComboBox cboReportTemplate;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportDatePicker dtpPeroid;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ExButtonLoading btnAdvanceSearch;
        private GRAPanel graPanel1;

        #endregion
    }
}
