/*
 * A WinForms report page for the audit trail: the user picks a date period and users, then View
 * renders the result in a Crystal Reports viewer and Download writes a gzipped CSV. Both paths
 * serialize the filters to JSON, fetch rows through AuditReportAPI.AuditTrail and share the
 * Caching dictionary, which GetDataSource fills and WriteCsvData extends with the CSV text. The
 * Load handler fills _userIds and wires the user combo's search functions, and Reload fills the
 * period picker once.
 */
using CrystalDecisions.CrystalReports.Engine;

using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Audit
{
    public class AuditTrailReportPage : ExPage, IPageReport, ICachedReport
    {
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ExReportDatePicker dtpPeroid;
        private ExSearchListCombo cboUser;

        /// <summary>
        /// Branch-granted user ids set by the Load handler, or null when none are granted;
        /// GetJsonParamAsync sends them when the combo's all item is chosen.
        /// </summary>
        public List<int> _userIds = new List<int>();
        /// <summary>
        /// Starts empty, and only ReportTemplate.General is ever written, so the Caching.First()
        /// calls below read that single entry and need GetDataSource to have run first.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// View passes the first value to ReportHelper.Load as the report template name.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>() { { ReportTemplate.General, "AuditTrailReport" }
        };

        /// <summary>
        /// Guards Reload so the period picker items are added only once.
        /// </summary>
        private bool _isLoaded = false;

        private System.ComponentModel.IContainer components = null;

        public AuditTrailReportPage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }

        public async void View()
        {
            if (InValid())
                return;

            var reportHeader = GetReportHeader(null);

            // An empty JSON string ends the call without touching the viewer.
            var js = await GetJsonParamAsync(null);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await this.btnView.RunAsync(() =>
            {
                // GetDataSource must run before the Caching.First() lines, because on the first
                // view the dictionary is still empty and First() would throw.
                var data = GetDataSource(null, js);

                Caching[Caching.First().Key].ReportHeader = reportHeader;
                Caching[Caching.First().Key].ReportTitle = Domain.Resources.AuditTrail;
                Caching[Caching.First().Key].ReportFileName = ReportFileName.First().Value;

                var doc = ReportHelper.Instance.Load(Caching[Caching.First().Key].ReportFileName, data, null, reportHeader);
                doc.SummaryInfo.ReportTitle = Caching[Caching.First().Key].ReportTitle;
                return doc;
            });

            // The designer sets this to true; it is switched to false before each view.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        private bool InValid()
        {
            // The non-short-circuit | calls both IsSelected checks; the result is true when either
            // the period or the user is unselected.
            if (!dtpPeroid.IsSelected() | !cboUser.IsSelected())
            {
                return true;
            }

            return false;
        }

        private void Bind()
        {
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }


        void initEvent()
        {
            // This handler is empty; the designer also hooks AuditTrailReportPage_Load, which does
            // the real setup.
            Load += CancelCashCollectionTotalPage_Load;
        }

        private void CancelCashCollectionTotalPage_Load(object sender, EventArgs e)
        {
        }

        public void Find() { }

        public void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                var now = DateTime.Now;
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                var periods = ExReportDatePicker.GetPeroids(now);
                // The picker gets the standard periods plus one custom month-to-date period,
                // cannot go past now, and starts on this month.
                var customPeriod = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now);
                dtpPeroid.SetMaxDate(now);
                dtpPeroid.Items.AddRange(periods.ToArray());
                dtpPeroid.Items.Add(customPeriod);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }

        public async void DownloadCsv()
        {
            if (InValid())
                return;

            var js = await GetJsonParamAsync(null);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = GetReportHeader(null);
            // On a hit the cached rows are reused and the CSV is only built if it was not written
            // yet; on a miss GetDataSource replaces the entry.
            var cache = Caching.FirstOrDefault(x => x.Value.JsonParam == js);

            var success = await this.btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(null, cache.Value);
                    }
                }
                else
                {
                    GetDataSource(null, js);
                    // Header and title are stored before WriteCsvData because it reads them from
                    // the cache entry.
                    Caching[Caching.First().Key].ReportHeader = header;
                    Caching[Caching.First().Key].ReportTitle = Domain.Resources.AuditTrail;
                    WriteCsvData(null, Caching[Caching.First().Key]);
                }


                // Success means a non-empty CSV string; WriteCsvData leaves it empty when no
                // AuditTrailReportModel list is present.
                return !string.IsNullOrEmpty(Caching[Caching.First().Key].FileCSV);
            });

            if (success)
            {
                var cur = Caching[Caching.First().Key];
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(cur.FileCSV, this.btnDownLoadCsv, cur.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            Dictionary<string, object> para = new Dictionary<string, object>();
            DateTime FromDate = dtpPeroid.SelectedPeroid.FromDate;
            DateTime ToDate = dtpPeroid.SelectedPeroid.ToDate;
            string user = cboUser.Text;

            // Keys User, D1 and D2 are the header values handed to the report; User is the combo's
            // display text.
            para = new Dictionary<string, object>() { { "User", user }, { "D1", FromDate }, { "D2", ToDate } };
            return para;
        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            dynamic param = null;

            dynamic userIds;
            // Id 0 marks the all item; the branch-granted ids are sent instead, or an empty list
            // when _userIds is null. For _userIds [3, 7] the JSON gets UserIds
            // [{UserId:3},{UserId:7}].
            if (cboUser.SelectedItems.Any(x => x.Id.Equals(0)))
            {
                userIds = _userIds?.Select(x => new { UserId = x });
                if (userIds == null)
                {
                    userIds = new List<int>();
                }
            }
            else
            {
                userIds = cboUser.SelectedItems.Select(x => new { UserId = x.Id });
            }

            param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                UserIds = userIds,
            };

            // Serialization runs through btnView.RunAsync even when called from the download path.
            js = await this.btnView.RunAsync(() => AuditReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// The only key ever written is ReportTemplate.General, so a new query replaces the earlier
        /// entry. The cache holds a single query at a time.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            // Lookup compares JSON strings, so identical filters reuse the stored rows without
            // calling the API.
            var cache = Caching.FirstOrDefault(x => x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }

            List<IEnumerable> dataSource = new List<IEnumerable>();
            dataSource.Add(AuditReportAPI.Instance.AuditTrail(js));
            // Overwrites the single General entry and resets FileCSV to empty, so a new query
            // always rebuilds its CSV.
            Caching[ReportTemplate.General] = new ReportCaching { DataSource = dataSource, FileCSV = "", JsonParam = js };
            return dataSource;
        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader;
            var title = cache.ReportTitle;
            string fileCsv = "";

            // Only the first List<AuditTrailReportModel> in the data source is exported; if there
            // is none, FileCSV is left unchanged.
            var data = cache.DataSource.OfType<List<AuditTrailReportModel>>().FirstOrDefault();
            if (data == null)
                return;

            // Each output column joins a main and a detail value with a space; DisplayName "Price"
            // and DetailDisplayValue "Item" give Action "Price Item".
            var mapData = data.Select(x => new
            {
                x.Operation,
                x.CreateBy,
                x.TransactionDate,
                x.TransactionTime,
                Action = x.DisplayName + " " + x.DetailDisplayValue,
                Desc = x.OldValue + " " + x.DetailOldValue,
                Value = x.NewValue + " " + x.DetailNewValue,
            });

            fileCsv = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, mapData, title);
            // The CSV is stored on the dictionary's first entry, which is the same single entry
            // DownloadCsv passes in.
            Caching[Caching.First().Key].FileCSV = fileCsv;
        }

        private async void AuditTrailReportPage_Load(object sender, EventArgs e)
        {
            // Collects the branches authorized for the selected company to find which users are
            // granted on them.
            var grantSearch = new UserGrantSearch() { GrantType = (int)Domain.Enums.GrantType.BranchGranted, GrantIds = ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => x.Id).ToList() };
            var usersGrantByBranch = await viewer.RunAsync(() =>
            {
                return UserGrantAPI.Instance.GrantedUserByBranch(grantSearch).Select(x => x.UserId).Distinct().ToList();
            });

            // An empty result is stored as null, which the all-users path then sends as an empty
            // id list.
            _userIds = usersGrantByBranch.Any() ? usersGrantByBranch : null;

            cboUser.DataSourceFn = (ISearchModel p) => ShareAPI.Instance.SecurityAPIPostSearch<User>(p).ToDropDownItemModelList();
            // The lambda reads _userIds at call time, so the combo searches with the value set
            // just above.
            cboUser.SearchParamFn = () => new UserSearch() { IncludeUngranted = false, UserIds = _userIds };
            cboUser.TextAll = Domain.Resources.User;
        }


        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: filters fill the top panel, buttons are docked right in right-to-left
        /// order, and the viewer fills the rest; both Click handlers and the Load hook are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.cboUser = new Zentalia.Component.ExSearchListCombo();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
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
            this.graPanel1.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopRight | Zentalia.Component.Corners.TopLeft) 
            | Zentalia.Component.Corners.BottomRight) 
            | Zentalia.Component.Corners.BottomLeft)));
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
            this.graPanel1.Size = new System.Drawing.Size(1216, 35);
            this.graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = ((byte)(255));
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboUser);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1027, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(4, 4, 3, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 4;
            // 
            // cboUser
            // 
            this.cboUser.AllowNoSelected = false;
            this.cboUser.AllowShowAll = true;
            this.cboUser.Choose = "";
            this.cboUser.CustomSearchForm = null;
            this.cboUser.DataSourceFn = null;
            this.cboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUser.FormattingEnabled = true;
            this.cboUser.IsGirdViewColumn = false;
            this.cboUser.LoadAll = true;
            this.cboUser.Location = new System.Drawing.Point(207, 4);
            this.cboUser.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.cboUser.Name = "cboUser";
            this.cboUser.SearchParamFn = null;
            this.cboUser.SelectedItems = null;
            this.cboUser.SelectedObject = null;
            this.cboUser.Size = new System.Drawing.Size(200, 27);
            this.cboUser.TabIndex = 5;
            this.cboUser.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1027, 0);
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
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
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
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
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
            this.viewer.Size = new System.Drawing.Size(1216, 403);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Default;
            // 
            // AuditTrailReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 438);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AuditTrailReportPage";
            this.Text = "AuditTrailReportPage";
            this.Load += new System.EventHandler(this.AuditTrailReportPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
