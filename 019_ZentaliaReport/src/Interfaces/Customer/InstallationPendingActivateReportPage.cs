/*
 * Lists installations pending activation, filtered by period, branch, connection type and customer
 * type, shows them as a Crystal Reports document and keeps a gzipped CSV of the same rows for the
 * download button. Reload reads the report's last run date once and builds the period choices.
 * View validates the four filters, then fetches data, writes the CSV and loads the report inside
 * btnView.RunAsync. _tmpFileName carries the CSV path from WriteCsvData to DownloadCsv.
 * InitializeComponent builds a filter strip docked at the top with the buttons on its right and a
 * viewer below.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using Zentalia.Report.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Customer
{
    public class InstallationPendingActivateReportPage : ExPage, IPageReport
    {
        private GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportDatePicker dtpPeroid;
        private ExSearchCombo cboBranch;
        private ExSearchCombo cboConnectionType;
        private ExSearchCombo cboCustomerType;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private System.ComponentModel.IContainer components = null;

        public InstallationPendingActivateReportPage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }

        /// <summary>
        /// The filter texts are copied into locals before RunAsync, so the delegate only fetches
        /// data, writes the CSV and loads the report, without reading controls.
        /// </summary>
        public async void View()
        {
            if (inValid())
                return;

            // A combo with no selection sends 0, since a null SelectedValue becomes 0 through ??.
            // A boxed value that is not an int would throw InvalidCastException at the cast.
            var param = new InstallationPendingActivateSearch
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                BranchId = (int)(cboBranch.SelectedValue ?? 0),
                ConnectionTypeId = (int)(cboConnectionType.SelectedValue ?? 0),
                CustomerTypeId = (int)(cboCustomerType.SelectedValue ?? 0),
            };

            var branch = cboBranch.Text;
            var connetionType = cboConnectionType.Text;
            var customerType = cboCustomerType.Text;

            var report = await btnView.RunAsync(() =>
            {
                var data = CustomerReportAPI.Instance.InstallationPendingActivateReport(param);

                // The same dictionary serves as the CSV header and the report parameters. D1 and
                // D2 are the period bounds, and the other keys hold the filter texts shown to the
                // user.
                var dics = new Dictionary<string, object>
                {
                    { "D1", param.FromDate },
                    { "D2", param.ToDate },
                    { "Branch", branch },
                    { "ConnectionType", connetionType },
                    { "CustomerType", customerType }
                };
                WriteCsvData(dics, data);

                var doc = ReportHelper.Instance.Load("InstallationPendingActivateReport", data, null, dics);
                doc.SummaryInfo.ReportTitle = Resources.InstallationPendingActivateReport;
                return doc;
            });

            viewer.View(report);
        }

        private bool inValid()
        {
            // The non-short-circuit | makes IsSelected run on all four controls even after one
            // fails. The page is invalid when any of them returns false.
            if (!dtpPeroid.IsSelected(TabAlignment.Right) |
               !cboBranch.IsSelected(TabAlignment.Right) |
               !cboConnectionType.IsSelected(TabAlignment.Right) |
               !cboCustomerType.IsSelected(TabAlignment.Right))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each combo queries ShareAPI with a fresh search object per lookup. Only the branch combo
        /// starts with a value, the current branch.
        /// </summary>
        private void Bind()
        {
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            cboConnectionType.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.ConnectionType>(p).ToDropDownItemModelList();
            cboConnectionType.SearchParamFn = () => new ConnectionTypeSearch();
            cboConnectionType.TextAll = Resources.ConnectionType;

            cboCustomerType.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.CustomerType>(p).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
            cboCustomerType.TextAll = Resources.CustomerType;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void initEvent()
        {
            this.Load += CancelCashCollectionTotalPage_Load;
        }

        private void CancelCashCollectionTotalPage_Load(object sender, EventArgs e)
        {

        }

        public void Find()
        {

        }

        private bool _isLoaded = false;
        /// <summary>
        /// _isLoaded is set before the await, so an overlapping call cannot append the periods a
        /// second time. The items are added, not replaced, so repeating the body would duplicate
        /// them.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;

                var maxDate = await viewer.RunAsync(() =>
                {
                    return InstallationReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.InstallNotActivated);
                });

                // This is set before GetPeriod reads it to build the custom period entry, which is
                // placed after the standard periods.
                dtpPeroid.CustomDateRang = CustomDateRang.None;
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }

        /// <summary>
        /// Holds the path returned by WriteCsvToGZip. An empty value means no CSV exists, and
        /// DownloadCsv then returns without exporting.
        /// </summary>
        private string _tmpFileName;

        public void DownloadCsv()
        {
            if (string.IsNullOrEmpty(_tmpFileName))
                return;

            Helpers.CsvHelper.ExportToCsv(_tmpFileName, btnDownLoadCsv, "");
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public void WriteCsvData(Dictionary<string, object> reportHeader, object sdata)
        {
            // Reset first so that data of an unexpected type leaves no earlier file available for
            // download.
            _tmpFileName = "";
            var rptData = ReportHelper.Instance.TryCast<List<InstallationPendingActivateReportModel>>(sdata);
            if (rptData == null)
                return;

            rptData = rptData.OrderBy(x => x.BranchCode).ToList();

            // DefaultIfEmpty makes this a left join. Rows whose CurrencyId matches no currency
            // stay, with an empty CurrencyCode, and duplicate currency Ids would repeat a row.
            // Rows keep their BranchCode order.
            var csvData = from d in rptData
                          join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                          from dccy in currencydata.DefaultIfEmpty()
                          select new
                          {
                              // RequestDate is formatted with ToShortDateString, which follows the
                              // current culture, while LastPaidDate takes the model's own
                              // preformatted string.
                              BranchCode = d.BranchCode,
                              CurrencyCode = dccy == null ? "" : dccy.Code,
                              InstallationCode = d.InstallationCode,
                              Consumer = d.Consumer,
                              InstallationTitle = d.InstallationTitle,
                              CustomerTypeCode = d.CustomerTypeCode,
                              RequestDate = d.RequestDate.ToShortDateString(),
                              LastPaidDate = d.LastPaidDateString,
                              Bond = d.Bond,
                              UnpaidBond = d.UnpaidBond
                          };

            _tmpFileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, csvData, "");

        }

        /// <summary>
        /// Designer components are released only when disposing is true, meaning a Dispose call
        /// rather than a finalizer. The base class is then always given the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Filters flow left to right in one panel, and the View and Download buttons sit in a
        /// right-to-left panel docked right. Both panels are inside a top-docked container, and the
        /// viewer fills the area below.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.cboBranch = new ExSearchCombo();
            this.cboConnectionType = new ExSearchCombo();
            this.cboCustomerType = new ExSearchCombo();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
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
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = ((Corners)((((Corners.TopLeft | Corners.TopRight)
            | Corners.BottomLeft)
            | Corners.BottomRight)));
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
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1092, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboBranch);
            this.flowLayoutPanel2.Controls.Add(this.cboConnectionType);
            this.flowLayoutPanel2.Controls.Add(this.cboCustomerType);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(903, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 0;
            // 
            // cboBranch
            // 
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(208, 4);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new System.Drawing.Size(200, 27);
            this.cboBranch.TabIndex = 1;
            this.cboBranch.TextAll = "";
            // 
            // cboConnectionType
            // 
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.IsGirdViewColumn = false;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new System.Drawing.Point(412, 4);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.Size = new System.Drawing.Size(200, 27);
            this.cboConnectionType.TabIndex = 2;
            this.cboConnectionType.TextAll = "";
            // 
            // cboCustomerType
            // 
            this.cboCustomerType.Choose = "";
            this.cboCustomerType.CustomSearchForm = null;
            this.cboCustomerType.DataSourceFn = null;
            this.cboCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerType.FormattingEnabled = true;
            this.cboCustomerType.IsGirdViewColumn = false;
            this.cboCustomerType.LoadAll = true;
            this.cboCustomerType.Location = new System.Drawing.Point(616, 4);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerType.TabIndex = 3;
            this.cboCustomerType.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(903, 0);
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
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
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
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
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
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1092, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // InstallationPendingActivateReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "InstallationPendingActivateReportPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
