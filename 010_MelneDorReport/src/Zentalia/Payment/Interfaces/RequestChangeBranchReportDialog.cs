/*
 * Shows a report of branch-change requests inside a dialog. The constructor fills the date picker
 * and the preselected branches, hooks up the events and sets up both branch combos. View packs the
 * selected branch ids and the date range into one parameter object and serializes it. It then
 * calls the report API inside btnView.RunAsync, loads the report document with title parameters
 * and hands it to the viewer. View runs once when the form loads and again on each View click.
 */
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ReportHelper = Zentalia.Report.Helpers.ReportHelper;

namespace Zentalia.Payment.Interfaces
{
    public class RequestChangeBranchReportDialog : ExDialog, IPageReport
    {
        private List<DropDownItemModel> _fromBranches;
        private List<DropDownItemModel> _toBranches;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel pnlRight;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel4;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExButtonLoading btnView;
        private ExSearchCombo cboFromBranch;
        private ExSearchCombo cboToBranch;
        private ReportDatePicker rdtpPicker;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates every control the later steps
        /// touch; the picker values set here replace the designer's default dates.
        /// </summary>
        public RequestChangeBranchReportDialog(ReportDatePicker.DateRanges dateRanges, DateTime fromDate, DateTime toDate, List<DropDownItemModel> fromBranches, List<DropDownItemModel> toBranches)
        {
            InitializeComponent();
            rdtpPicker.Value = dateRanges;
            rdtpPicker.FromDate = fromDate;
            rdtpPicker.ToDate = toDate;

            _fromBranches = fromBranches;
            _toBranches = toBranches;

            initEvent();
            bind();
        }

        private void initEvent()
        {
            btnView.Click += (s, e) => View();
            // Running View on Load produces a report right away from the values passed to the
            // constructor.
            Load += (s, e) => View();
            btnClose.Click += (s, e) => Close();
        }

        private void bind()
        {
            cboToBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboToBranch.SearchParamFn = () => new BranchSearch() { IgnoreUserGrantBranch = true, CompanyId = CCShareValue.Instance.Company.Id };
            cboToBranch.TextAll = Resources.ToBranch;

            // Only the from-branch list gets the extra first entry with Id -1; when a user picks
            // it, -1 travels in FromBranchIds like any other branch id.
            cboFromBranch.DataSourceFn = p =>
            {
                var result = ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
                result.Insert(0, new DropDownItemModel()
                {
                    Id = -1,
                    DisplayText = "សំណើដែលផ្ទេរសាខា ពេលមិនទាន់ស្ថិតក្នុងសាខា",
                    Code = "ពីមិនមានសាខា",
                    Name = "ពីមិនមានសាខា"
                });
                return result;
            };
            cboFromBranch.SearchParamFn = () => new BranchSearch() { IgnoreUserGrantBranch = true, CompanyId = CCShareValue.Instance.Company.Id };
            cboFromBranch.TextAll = Resources.FromBranch;

            // SetValue is called after the data-source and search functions are assigned.
            cboFromBranch.SetValue(_fromBranches);
            cboToBranch.SetValue(_toBranches);
        }

        public async void View()
        {
            // Returns at once while the viewer or the dialog reports it is executing, so repeated
            // clicks or a click during Load do not start a second request.
            if (viewer.Executing || Executing) return;

            // Each selected item becomes an object with only an Id property, so the serialized
            // lists hold entries such as {Id = 3}.
            var fromBranchIds = cboFromBranch.SelectedItems.Select(x => new { Id = x.Id });
            var toBranchIds = cboToBranch.SelectedItems.Select(x => new { Id = x.Id });
            // Declared dynamic so that param.FromDate and param.ToDate can be read as members
            // inside the lambda below.
            dynamic param = new
            {
                FromBranchIds = fromBranchIds,
                ToBranchIds = toBranchIds,
                FromDate = rdtpPicker.FromDate,
                ToDate = rdtpPicker.ToDate
            };

            // The combo texts are read here, before RunAsync, and the lambda uses these captured
            // strings for the FromBranch and ToBranch report parameters.
            var fromBranch = cboFromBranch.Text;
            var toBranch = cboToBranch.Text;

            var report = await btnView.RunAsync(() =>
            {
                var jsonData = MelneDor.Logics.TBaseAPILogic<ReportSource, int, SystemReportAPILogic>.Instance.Serializer.Serialize(param);
                var result = MelneDor.Logics.TBaseAPILogic<ReportSource, int, SystemReportAPILogic>.Instance.RequestChangeBranchSummaryLineReport(jsonData);

                var reportParam = new Dictionary<string, object>();
                reportParam.Add("FromBranch", fromBranch);
                reportParam.Add("ToBranch", toBranch);
                // D1 and D2 receive the same dates that were sent to the API, so the report header
                // matches the queried range.
                reportParam.Add("D1", param.FromDate);
                reportParam.Add("D2", param.ToDate);

                var dataTables = new List<IEnumerable>();
                dataTables.Add(result);
                var reportDoc = ReportHelper.Instance.Load("RequestChangeBranchSummaryReport", dataTables, null, reportParam);
                reportDoc.SummaryInfo.ReportTitle = MelneDor.Report.Properties.Resources.RequestChangeBranch;

                return reportDoc;
            });
            // Runs after the await, with the document that the RunAsync lambda returned.
            viewer.View(report);
        }

        public void DownloadCsv() { }

        public void Find() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the inherited container with a top bar that holds the date picker, both combos
        /// and View on the right, a bottom bar with Close, and the report viewer filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            rdtpPicker = new ReportDatePicker();
            cboFromBranch = new ExSearchCombo();
            cboToBranch = new ExSearchCombo();
            pnlRight = new FlowLayoutPanel();
            btnView = new ExButtonLoading();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            flowLayoutPanel4 = new FlowLayoutPanel();
            viewer = new ExReportViewer();
            container.SuspendLayout();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            pnlRight.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(viewer);
            container.Controls.Add(exPanel);
            container.Controls.Add(graPanel1);
            container.Size = new Size(920, 599);
            container.Text = "container";
            // 
            // graPanel1
            // 
            graPanel1.BackColor = Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(pnlRight);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new Size(0, 0);
            graPanel1.GradientWrapMode = WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = ImagePositions.BottomRight;
            graPanel1.ImageSize = new Size(48, 48);
            graPanel1.Location = new Point(1, 1);
            graPanel1.Margin = new Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new Size(918, 35);
            graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.BackColor = Color.Transparent;
            flowLayoutPanel2.Controls.Add(rdtpPicker);
            flowLayoutPanel2.Controls.Add(cboFromBranch);
            flowLayoutPanel2.Controls.Add(cboToBranch);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(812, 35);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // rdtpPicker
            // 
            rdtpPicker.AutoSave = true;
            rdtpPicker.BackgroundImageLayout = ImageLayout.None;
            rdtpPicker.DateFilterTypes = ReportDatePicker.DateFilterType.None;
            rdtpPicker.Font = new Font("Khmer OS System", 8.25F);
            rdtpPicker.FromDate = new DateTime(2021, 5, 2, 0, 0, 0, 0);
            rdtpPicker.LastCustomDays = 30;
            rdtpPicker.Location = new Point(4, 4);
            rdtpPicker.Margin = new Padding(4, 4, 3, 3);
            rdtpPicker.Name = "rdtpPicker";
            rdtpPicker.Size = new Size(200, 27);
            rdtpPicker.TabIndex = 0;
            rdtpPicker.ToDate = new DateTime(2021, 5, 8, 23, 59, 59, 0);
            rdtpPicker.Value = ReportDatePicker.DateRanges.ThisWeek;
            // 
            // cboFromBranch
            // 
            cboFromBranch.Choose = "";
            cboFromBranch.CustomSearchForm = null;
            cboFromBranch.DataSourceFn = null;
            cboFromBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFromBranch.ExtDataSourceFn = null;
            cboFromBranch.ExtSearchParamFn = null;
            cboFromBranch.FormattingEnabled = true;
            cboFromBranch.IsGirdViewColumn = false;
            cboFromBranch.LoadAll = true;
            cboFromBranch.Location = new Point(207, 4);
            cboFromBranch.Margin = new Padding(0, 4, 3, 3);
            cboFromBranch.Name = "cboFromBranch";
            cboFromBranch.SearchParamFn = null;
            cboFromBranch.SelectedItems = null;
            cboFromBranch.SelectedObject = null;
            cboFromBranch.ShowAll = false;
            cboFromBranch.Size = new Size(200, 27);
            cboFromBranch.TabIndex = 1;
            cboFromBranch.TextAll = "";
            // 
            // cboToBranch
            // 
            cboToBranch.Choose = "";
            cboToBranch.CustomSearchForm = null;
            cboToBranch.DataSourceFn = null;
            cboToBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboToBranch.ExtDataSourceFn = null;
            cboToBranch.ExtSearchParamFn = null;
            cboToBranch.FormattingEnabled = true;
            cboToBranch.IsGirdViewColumn = false;
            cboToBranch.LoadAll = true;
            cboToBranch.Location = new Point(410, 4);
            cboToBranch.Margin = new Padding(0, 4, 3, 3);
            cboToBranch.Name = "cboToBranch";
            cboToBranch.SearchParamFn = null;
            cboToBranch.SelectedItems = null;
            cboToBranch.SelectedObject = null;
            cboToBranch.ShowAll = false;
            cboToBranch.Size = new Size(200, 27);
            cboToBranch.TabIndex = 2;
            cboToBranch.TextAll = "";
            // 
            // pnlRight
            // 
            pnlRight.Controls.Add(btnView);
            pnlRight.Dock = DockStyle.Right;
            pnlRight.FlowDirection = FlowDirection.RightToLeft;
            pnlRight.Location = new Point(812, 0);
            pnlRight.Margin = new Padding(3, 4, 3, 4);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new Size(106, 35);
            pnlRight.TabIndex = 0;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Location = new Point(12, 4);
            btnView.Margin = new Padding(0, 4, 4, 2);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnView.ShortcutText = "O";
            btnView.Size = new Size(90, 27);
            btnView.TabIndex = 0;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel4);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(918, 36);
            exPanel.TabIndex = 327;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(778, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(701, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 0;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Dock = DockStyle.Left;
            flowLayoutPanel4.Location = new Point(2, 2);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(136, 32);
            flowLayoutPanel4.TabIndex = 0;
            // 
            // viewer
            // 
            viewer.Dock = DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new Point(1, 36);
            viewer.Name = "viewer";
            viewer.Size = new Size(918, 526);
            viewer.TabIndex = 1;
            viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // RequestChangeBranchReportDialog
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(920, 620);
            Location = new Point(0, 0);
            Name = "RequestChangeBranchReportDialog";
            Text = "RequestChangeBranchReportDialog";
            WindowState = FormWindowState.Maximized;
            container.ResumeLayout(false);
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            pnlRight.ResumeLayout(false);
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
