namespace MelneDor.Report.Interfaces
{
    using System.Linq;
    using MelneDor.Domain;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.SearchModels;
    using MelneDor.Helpers;
    using MelneDor.Logics;
    using Zentalia.Component;

    partial class ReportActivityStationPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ExReportDatePicker dtpPeroid;
        public System.Collections.Generic.List<MelneDor.Domain.Models.ReportSource> reportSources;
        private System.Collections.Generic.List<MelneDor.Domain.OutfaceModels.ReportFilter> reportFilters;
        private System.Collections.Generic.List<string> reportNames;
        private ExSearchCombo cboPattern;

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

        #region Component Designer generated code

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
            this.cboPattern = new Zentalia.Component.ExSearchCombo();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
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
            this.graPanel1.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) | Zentalia.Component.Corners.BottomLeft) | Zentalia.Component.Corners.BottomRight)));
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.TopLeft;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1066, 35);
            this.graPanel1.TabIndex = 11;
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
            this.flowLayoutPanel2.Controls.Add(this.cboPattern);
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(921, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            //
            // cboTemplate
            //
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(4, 4);
            this.cboTemplate.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboTemplate.TabIndex = 0;
            //
            // cboPattern
            //
            this.cboPattern.Choose = "";
            this.cboPattern.CustomSearchForm = null;
            this.cboPattern.DataSourceFn = null;
            this.cboPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPattern.ExtDataSourceFn = null;
            this.cboPattern.ExtSearchParamFn = null;
            this.cboPattern.FormattingEnabled = true;
            this.cboPattern.IsGirdViewColumn = false;
            this.cboPattern.LoadAll = true;
            this.cboPattern.Location = new System.Drawing.Point(207, 4);
            this.cboPattern.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboPattern.Name = "cboPattern";
            this.cboPattern.SearchParamFn = null;
            this.cboPattern.SelectedItems = null;
            this.cboPattern.SelectedObject = null;
            this.cboPattern.ShowAll = false;
            this.cboPattern.Size = new System.Drawing.Size(200, 27);
            this.cboPattern.TabIndex = 1;
            this.cboPattern.TextAll = "";
            //
            // dtpPeroid
            //
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(410, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 2;
            //
            // btnAdvanceSearch
            //
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(613, 3);
            this.btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 3;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(921, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(145, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            //
            // btnView
            //
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Location = new System.Drawing.Point(51, 4);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            //
            // viewer
            //
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1066, 647);
            this.viewer.TabIndex = 12;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            //
            // ReportActivityStationPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 682);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReportActivityStationPage";
            this.Text = "ReportSourceServicePage";
            this.Load += new System.EventHandler(this.ReportActivityStationPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            TextAll = Resources.Branch,
            DataSourceFn = (p) => Zentalia.Base.Logics.ShareAPI.Instance.Search<Zentalia.Domain.Models.Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new Zentalia.Domain.Models.BranchSearch(),
            Choose = Report.Properties.Resources.AllBranch,
        };

        private ExSearchCombo cboStation = new ExSearchCombo
        {
            Name = "cboStation",
            ExtDataSourceFn = (p) => TBaseAPILogic<Station, int, StationAPI>.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch(),
            CustomSearchForm = () => new StationSearchDialog(null, false, true),
        };

        private ExSearchListCombo cboService = new ExSearchListCombo
        {
            Name = "cboService",
            TextAll = Resources.Service,
            ExtDataSourceFn = (p) => TBaseAPILogic<Service, int, ServiceAPI>.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch { StationIds = new System.Collections.Generic.List<int> { -1 } }
        };

        private System.Windows.Forms.ComboBox cboReportDateRule = new System.Windows.Forms.ComboBox { Name = "cboReportDateRule" };
        private System.Windows.Forms.ComboBox cboReportSigner = new System.Windows.Forms.ComboBox { Name = "cboReportSigner" };

        private ExSearchListCombo cboStatusTransition = new ExSearchListCombo
        {
            Name = "Status",
            TextAll = Resources.ServiceStatus,
            ExtDataSourceFn = (p) => TBaseAPILogic<StatusTransition, int, StatusTransitionAPI>.Instance.StatusTransitionsByMultiService(p as StatusTransitionSearch).GroupBy(g => g.ActionName).Select((x, index) => new Service { Id = index + 1, Name = x.Key }).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StatusTransitionSearch { FromStationId = selectedStation.Id },
        };

        private static Station selectedStation = new Station();
        private ExReportViewer viewer;
        private System.Windows.Forms.ComboBox cboTemplate;
        private ExButtonLoading btnAdvanceSearch;
        private string reportName = Resources.ReportActivityByStationDaily;

        private GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
    }
}
