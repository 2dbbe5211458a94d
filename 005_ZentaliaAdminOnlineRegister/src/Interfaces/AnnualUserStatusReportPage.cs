/*
 * Windows Forms page that fetches an annual per-company user status report and either shows it in
 * a Crystal Report viewer or saves it as CSV. The constructor builds the controls, wires the
 * company combo's search source and fills the period picker with one year-to-date entry. View and
 * DownloadCsv each check that a period is chosen, put the period and the selected company ids into
 * a JSON object, and send it to ReportAnnualUserStatus. View loads the rows into a named report,
 * while DownloadCsv flattens them into monthly linked and unlinked columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.AdminOnlineRegister.Helpers;
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.OnlineRegister.Domain.SearchModels;
using Zentalia.Report.Helpers;
using Zentalia.AdminOnlineRegister.Properties;

namespace Zentalia.AdminOnlineRegister.Interfaces
{
    using CsvHelper = Zentalia.Report.Helpers.CsvHelper;
    /// <summary>
    /// Of the IPageReport members, only View and DownloadCsv do any work; Find and Reload are
    /// empty.
    /// </summary>
    public class AnnualUserStatusReportPage : ExPage, IPageReport
    {
        private System.ComponentModel.IContainer components = null;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ExReportDatePicker dtpPeroid;
        private ExSearchListCombo cboCompany;

        #region AnnualUserStatusReportPage()
        /// <summary>
        /// InitializeComponent must run first, since Bind and initEvent set properties on the
        /// controls it creates.
        /// </summary>
        public AnnualUserStatusReportPage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }
        #endregion AnnualUserStatusReportPage()

        #region Bind
        /// <summary>
        /// The combo supplies the search parameter, which the data source casts with as to
        /// ISearchModel before running the Company search and turning the hits into dropdown items.
        /// </summary>
        private void Bind()
        {
            //Company
            this.cboCompany.ExtDataSourceFn = (p) => TBaseAPILogic<OnlineRegister.Domain.Models.Company, int, CompanyConfigAPI>.Instance.Search(p as ISearchModel).ToONRDropDownItemModelList();
            this.cboCompany.ExtSearchParamFn = () => new CompanyConfigSearch();
            this.cboCompany.TextAll = Domain.Resources.Company;

        }

        #endregion Bind

        #region initEvent
        private void initEvent()
        {
            // One timestamp feeds both the period and the maximum date, so the two cannot drift
            // apart between separate clock reads.
            DateTime d = DateTime.Now;


            // The picker offers only one entry, the year-to-date period (months 1 to 12 of this
            // year) ending now, and dates after today cannot be chosen.
            dtpPeroid.CustomDateRang = CustomDateRang.YearToDate;
            // Clearing first leaves the single year-to-date entry as the only item.
            this.dtpPeroid.Items.Clear();
            ExReportDatePicker.GetPeroids(d);
            DateTimePeroid defaultPeriod = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, d, false);
            this.dtpPeroid.SetMaxDate(d);
            this.dtpPeroid.Items.Add(defaultPeriod);
            // Selecting index 0 opens the page with that period already chosen.
            this.dtpPeroid.SelectedIndex = 0;


        }
        #endregion

        #region IPageReport Methods
        public void Find()
        {

        }

        public async void View()
        {

            // Nothing is fetched when no period is selected.
            if (this.inValid()) return;

            // Each selected company becomes an object with one Idy property, so the JSON carries
            // that list beside D1 and D2, the period's start and end.
            var param = new
            {
                D1 = this.dtpPeroid.SelectedPeroid.FromDate,
                D2 = this.dtpPeroid.SelectedPeroid.ToDate,
                CompanyIds = this.cboCompany.SelectedItems.Select(x => new { Idy = x.Id }),
            };

            // These go to the report as parameters; Companies is the combo's displayed text, not
            // the ids.
            var reportHeader = new Dictionary<string, object>
            {
                { "D1", param.D1 },
                { "D2", param.D2 },
                { "Companies", this.cboCompany.Text },
            };
            var reportTitle = Resources.AnnualUserStatusReport;
            var reportName = "AnnualUserStatusReport";
            // Serialization, the fetch and the report load all run inside RunAsync on the view
            // button, and the await yields the loaded report.
            var reportDoc = await this.btnView.RunAsync(() =>
            {
                var json = TBaseAPILogic<OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.Serializer.Serialize(param);
                var list = TBaseAPILogic<OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.ReportAnnualUserStatus(json);
                var report = ReportHelper.Instance.Load(reportName, datasource: new List<System.Collections.IEnumerable> { list }, reportParameters: reportHeader);
                report.SummaryInfo.ReportTitle = reportTitle;
                return report;
            });

            // The designer sets this flag to true; it is switched to false right before each
            // report is shown.
            this.viewer.IsNotDrillSubReport = false;
            this.viewer.View(reportDoc);
        }

        /// <summary>
        /// Returns true when the input is unusable, which here means only that no period is
        /// selected; the company selection is not checked.
        /// </summary>
        private bool inValid()
        {
            if (!dtpPeroid.IsSelected())
            {
                return true;
            }
            return false;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            this.View();
        }

        public void Reload()
        {
        }

        public async void DownloadCsv()
        {
            if (this.inValid()) return;
            // Same parameter object and header as View, built separately here, so a change to one
            // needs the same change in the other.
            var param = new
            {
                D1 = this.dtpPeroid.SelectedPeroid.FromDate,
                D2 = this.dtpPeroid.SelectedPeroid.ToDate,
                CompanyIds = this.cboCompany.SelectedItems.Select(x => new { Idy = x.Id }),
            };
            var reportHeader = new Dictionary<string, object>
            {
                { "D1", param.D1 },
                { "D2", param.D2 },
                { "Companies", this.cboCompany.Text },
            };
            var reportTitle = Resources.AnnualUserStatusReport;
            // Unlike View, serialization runs before RunAsync and only the fetch runs inside it.
            string json = TBaseAPILogic<OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.Serializer.Serialize(param);
            var list = await this.btnDownLoadCsv.RunAsync(() => TBaseAPILogic<OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.ReportAnnualUserStatus(json));
            // A null or empty result writes nothing and shows no message.
            if (list != null && list.Any())
            {
                // Flattens each row into the CSV fields: company, then a Link and UnLink value for
                // each month M1 to M12, then the two totals.
                var csvData = list.Select(d => new
                {
                    Company = d.Company,   
                    M1Link = d.M1Link,
                    M1UnLink = d.M1UnLink,
                    M2Link = d.M2Link,
                    M2UnLink = d.M2UnLink,
                    M3Link = d.M3Link,
                    M3UnLink = d.M3UnLink,
                    M4Link = d.M4Link,
                    M4UnLink = d.M4UnLink,
                    M5Link = d.M5Link,
                    M5UnLink = d.M5UnLink,
                    M6Link = d.M6Link,
                    M6UnLink = d.M6UnLink,
                    M7Link = d.M7Link,
                    M7UnLink = d.M7UnLink,
                    M8Link = d.M8Link,
                    M8UnLink = d.M8UnLink,
                    M9Link = d.M9Link,
                    M9UnLink = d.M9UnLink,
                    M10Link = d.M10Link,
                    M10UnLink = d.M10UnLink,
                    M11Link = d.M11Link,
                    M11UnLink = d.M11UnLink,
                    M12Link = d.M12Link,
                    M12UnLink = d.M12UnLink,
                    TotalLink = d.TotalLink,
                    TotalUnLink = d.TotalUnLink
                });
                 var csv = CsvHelper.WriteCsv(reportHeader, csvData, reportTitle);
                 // reportName receives the localized title here, not the fixed name View passes to
                 // ReportHelper.
                 CsvHelper.DownloadCsvAsync(csv, this.btnDownLoadCsv, reportName: reportTitle);
                 // Collect, wait for finalizers, then collect again, so objects released by
                 // finalizers after the first pass are reclaimed in the second.
                 System.GC.Collect();
                 System.GC.WaitForPendingFinalizers();
                 System.GC.Collect();
            }
        }
        #endregion IPageReport Methods

        #region btnDownLoadCsv_Click
        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            this.DownloadCsv();
        }
        #endregion btnDownLoadCsv_Click

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.cboCompany = new ExSearchListCombo();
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
            this.graPanel1.Size = new Size(921, 35);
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
            this.flowLayoutPanel2.Size = new Size(729, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(4, 4);
            this.dtpPeroid.Margin = new Padding(4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(170, 27);
            this.dtpPeroid.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.flowLayoutPanel1.Location = new Point(729, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(192, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new Font("Khmer OS System", 8.25F);
            this.btnView.Location = new Point(99, 4);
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
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new Point(6, 4);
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
            this.viewer.ApplyExportShortcut = true;
            this.viewer.ApplyPrintShortcut = true;
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(921, 477);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // cboCompany
            // 
            this.cboCompany.AllowNoSelected = false;
            this.cboCompany.AllowShowAll = true;
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCompany.ExtDataSourceFn = null;
            this.cboCompany.ExtSearchParamFn = null;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new Point(178, 4);
            this.cboCompany.Margin = new Padding(0, 4, 3, 4);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.Size = new Size(180, 27);
            this.cboCompany.TabIndex = 3;
            this.cboCompany.TextAll = "";
            // 
            // AnnualUserStatusReportPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(921, 512);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "AnnualUserStatusReportPage";
            this.Text = "AnnualUserStatusReportPage";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion InitializeComponent
    }
}
