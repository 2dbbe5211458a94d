/*
 * Lays out the period and branch filters, View and Download buttons and a viewer, and leaves each
 * report to a subclass that supplies its file name, title and a function from filter JSON to rows.
 * Reload builds the period list once, on its first call. View validates, reads the header and JSON
 * from the controls, then inside the button's run fetches the rows, writes the CSV and loads the
 * report before showing it. DownloadCsv only exports the file the last View wrote.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces
{
    /// <summary>
    /// The layout the single-report pages of the report tree share (as BranchSummaryByCashierPage):
    /// a period and a branch filter, View and Download buttons and the report viewer. A page names
    /// its report file and title and reads its rows from the report server with the filter JSON
    /// (D1, D2 and BranchId as a list of { Id }); the report gets the rows and the currencies, and
    /// Download writes the same rows as a compressed CSV.
    /// </summary>
    public class BranchPeriodReportPage : ExPage, IPageReport
    {
        protected GRAPanel graPanel1;
        protected FlowLayoutPanel flowLayoutPanel2;
        protected FlowLayoutPanel flowLayoutPanel1;
        protected ExButtonLoading btnView;
        protected ColorWithAlpha colorWithAlpha1;
        protected ExReportViewer viewer;
        protected ExSearchListCombo cboBranch;
        protected ExButtonLoading btnDownLoadCsv;
        protected ExReportDatePicker dtpPeroid;
        private System.ComponentModel.IContainer components = null;

        private readonly string _reportName;
        private readonly string _reportTitle;
        /// <summary>
        /// Null when the designer constructor is used, in which case inValid refuses every View.
        /// </summary>
        private readonly Func<string, IEnumerable> _getRows;
        /// <summary>
        /// Guards Reload so the period list is built only once per page.
        /// </summary>
        private bool _isLoaded = false;
        /// <summary>
        /// Path of the CSV written by the last View. Each View empties it first and leaves it empty
        /// when there are no rows.
        /// </summary>
        private string _tmpFileName;

        /// <summary>
        /// The designer's form (no report); a page passes its report file name, its title and how
        /// it reads its rows from the filter JSON.
        /// </summary>
        public BranchPeriodReportPage() : this(null, null, null)
        {
        }

        protected BranchPeriodReportPage(string reportName, string reportTitle, Func<string, IEnumerable> getRows)
        {
            _reportName = reportName;
            _reportTitle = reportTitle;
            _getRows = getRows;
            InitializeComponent();
            // A null title keeps the form's own text.
            Text = reportTitle ?? Text;
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            // The page opens with the user's current branch selected.
            cboBranch.SetValue(ShareAPI.Instance.Branch);
        }

        public virtual void Find()
        {
        }

        public async void View()
        {
            if (inValid()) return;
            var header = GetReportHeader();
            var js = await GetJsonParamAsync();
            // The header and JSON are read from the controls before this run starts, so the work
            // inside it touches no control.
            var report = await btnView.RunAsync(() =>
            {
                var rows = _getRows(js);
                WriteCsvData(header, rows);
                // Data sources are passed in order: the page's rows first, then the currency list.
                var doc = ReportHelper.Instance.Load(_reportName, new List<IEnumerable> { rows, ShareAPI.Instance.Currencies }, null, header);
                doc.SummaryInfo.ReportTitle = _reportTitle;
                return doc;
            });
            viewer.View(report);
        }

        public void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // The custom entry, added after the preset periods, covers month to date as of
                // now, while the selection starts on this month.
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                dtpPeroid.Items.Clear();
                dtpPeroid.Items.AddRange(ExReportDatePicker.GetPeroids(DateTime.Now).ToArray());
                dtpPeroid.Items.Add(ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, DateTime.Now));
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }

        public void DownloadCsv()
        {
            // Nothing can be downloaded until a View has written a CSV file.
            if (string.IsNullOrEmpty(_tmpFileName)) return;
            Helpers.CsvHelper.ExportToCsv(_tmpFileName, btnDownLoadCsv, _reportTitle);
        }

        /// <summary>
        /// True when no report is named or the period or branch is not chosen.
        /// </summary>
        private bool inValid()
        {
            // The | runs every check, so each unset filter is marked at once.
            return _getRows == null | !Validator.IsSelected(dtpPeroid) | !Validator.IsSelected(cboBranch);
        }

        private Dictionary<string, object> GetReportHeader()
        {
            // D1 and D2 carry the selected period's bounds, and AllBranch is true when the Id 0
            // entry is among the selected branches.
            return new Dictionary<string, object>
            {
                { "D1", dtpPeroid.SelectedPeroid.FromDate },
                { "D2", dtpPeroid.SelectedPeroid.ToDate },
                { "Branch", cboBranch.Text },
                { "AllBranch", cboBranch.SelectedItems.Any(x => x.Id.Equals(0)) },
            };
        }

        private async System.Threading.Tasks.Task<string> GetJsonParamAsync()
        {
            // The all entry (Id 0) is sent as the branches the user may see in the selected company.
            object branchIds = cboBranch.SelectedItems.Any(x => x.Id.Equals(0))
                ? await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id }).ToList())
                : cboBranch.SelectedItems.Select(x => new { x.Id }).ToList();
            // These anonymous property names become the JSON keys sent with the request, so
            // renaming one changes the filter the server receives.
            var param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                BranchId = branchIds,
            };
            return Logics.ReportDynamicAPI.Instance.Serializer.Serialize(param);
        }

        private void WriteCsvData(Dictionary<string, object> header, IEnumerable rows)
        {
            // Cleared first, so a View with no rows leaves no file from an earlier View to
            // download.
            _tmpFileName = "";
            if (rows == null) return;
            _tmpFileName = header.WriteCsvToGZip(rows.Cast<object>(), _reportTitle);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer is added before the filter bar, so the bar docks to the top first and the
        /// viewer fills what is left; the buttons flow right to left at the bar's right end.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.cboBranch = new ExSearchListCombo();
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
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Corners.All;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Margin = new Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(932, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboBranch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(745, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Margin = new Padding(0, 4, 4, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // cboBranch
            // 
            this.cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Margin = new Padding(0, 4, 3, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.Size = new Size(200, 27);
            this.cboBranch.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(187, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.Margin = new Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.Margin = new Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new EventHandler(this.btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.IsNotDrillSubReport = false;
            this.viewer.Name = "viewer";
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // BranchPeriodReportPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(932, 562);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Name = "BranchPeriodReportPage";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
