/*
 * Shows a branch summary by cashier as a Crystal report and saves the same rows as a gzip CSV that
 * can be downloaded afterwards. View checks that a branch is chosen, builds the branch and period
 * parameters, and fetches the data through btnView.RunAsync. Inside that call it writes the CSV
 * and loads the report. WriteCsvData records the temp file path in _tmpFileName, and DownloadCsv
 * reads it, so a download depends on an earlier View. Reload fills the period picker once per page
 * instance.
 */
namespace Zentalia.Report.Interfaces.Payment
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using CrystalDecisions.CrystalReports.Engine;

    using Zentalia.Base.Logics;
    using Zentalia.Component;
    using Zentalia.Component.Helpers;
    using Zentalia.Domain.Models;
    using Zentalia.Report.Helpers;
    using Zentalia.Report.Logics;
    using Zentalia.Domain;
    using Zentalia.Domain.ReportModels;

    public class BranchSummaryByCashierPage : ExPage, IPageReport
    {
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExSearchListCombo cboBranch;
        private ExButtonLoading btnDownLoadCsv;
        private ExReportDatePicker dtpPeroid;
        private System.ComponentModel.IContainer components = null;

        #region Constructors and Destructors

          /// <summary>
          /// Keeps Reload from rebuilding the period list after its first run.
          /// </summary>
          private bool _isLoaded = false;
        /// <summary>
        /// Initializes a new instance of the <see cref="BranchSummaryByCashierPage"/> class.
        /// </summary>
        public BranchSummaryByCashierPage()
        {
            this.InitializeComponent();
            this.Bind();
            this.initEvent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The init event.
        /// </summary>
        private void initEvent()
        {
          
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The find.
        /// </summary>
        public void Find()
        {
        }

        #endregion
         /// <summary>
         /// Holds the gzip CSV path from the last View. It is null before any View and empty when
         /// the last data could not be cast to report rows.
         /// </summary>
         private string _tmpFileName;

        /// <summary>
        /// The view.
        /// </summary>
        public async void View()
        {
            if (this.inValid())
            {
                return;
            }
            // If any selected item has Id 0, every branch authorized for the selected company is
            // sent instead of the selection. The cast to object gives both arms of the conditional
            // one type. Because param is dynamic, param.FromDate and param.ToDate can be read
            // inside the delegate below.
            dynamic param = new
            {
                BranchIds =
                    this.cboBranch.SelectedItems.Any(x => (int)x.Id == 0)
                        ? (object)ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id })
                        : this.cboBranch.SelectedItems.Select(x => new { x.Id }),
                this.dtpPeroid.SelectedPeroid.FromDate,
                this.dtpPeroid.SelectedPeroid.ToDate
            };
            // The combo text is read before RunAsync so the delegate works with a plain string
            // instead of reading the control.
            var branch = this.cboBranch.Text;
            var report = await this.btnView.RunAsync(
                             () =>
                                 {
                                     var dataFromServer = PaymentCoreReportAPI.Instance.BranchSummaryByCashierReport(
                                         PaymentCoreReportAPI.Instance.Serializer.Serialize(param));
                                     // When the company has no address, Id 0 is looked up, and a
                                     // null result gives an empty province.
                                     var companyAddress = AddressAPI.Instance.Find(
                                         ShareAPI.Instance.Company.Address?.Id ?? 0);
                                     var companyProvince = companyAddress?.Province ?? string.Empty;

                                     var header = new Dictionary<string, object>();
                                     header.Add("Branch", branch);
                                     header.Add("D1", param.FromDate);
                                     header.Add("D2", param.ToDate);
                                     // The CSV is written before CompanyProvince is added. The CSV
                                     // header gets Branch, D1 and D2, while the report gets all
                                     // four entries.
                                     this.WriteCsvData(header, dataFromServer);
                                     header.Add("CompanyProvince", companyProvince);

                                     // The report takes two data sources in this order: the shared
                                     // currency list first, then the server rows.
                                     var reportDocument = ReportHelper.Instance.Load("BranchSummaryByCashierReport",
                                         new List<IEnumerable>() { ShareAPI.Instance.GetSameFormatCurrencies(), dataFromServer }, null,
                                         header);
                                     reportDocument.SummaryInfo.ReportTitle = Resources.BranchSummaryByCashier;
                                     return reportDocument;
                                 });
            this.viewer.View(report);
        }

        /// <summary>
        /// Determines whether the input is invalid.
        /// </summary>
        /// <returns>The System.Boolean.</returns>
        private bool inValid()
        {
            {
                // Only the branch selection is checked. The period is always taken as the picker
                // has it.
                if (!Validator.IsSelected(this.cboBranch))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The bind.
        /// </summary>
        private void Bind()
        {
            {
                // Branches are searched on demand through these delegates. The combo starts with
                // the user's current branch selected.
                this.cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
                this.cboBranch.SearchParamFn = () => new BranchSearch();
                this.cboBranch.TextAll = Resources.Branch;
                this.cboBranch.SetValue(ShareAPI.Instance.Branch);
            }
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            this.View();
        }

        private void BranchSummaryByCashierPage_Load(object sender, EventArgs e)
        {

        }

        public void Reload()
        {
            if (!this._isLoaded)
            {
                this._isLoaded = true;
                // The month-to-date custom period is appended after the standard periods, and then
                // This Month is selected.
                this.dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                this.dtpPeroid.Items.Clear();
                var peroid = ExReportDatePicker.GetPeroids(DateTime.Now).ToArray();
                this.dtpPeroid.Items.AddRange(peroid);
                this.dtpPeroid.Items.Add(ExReportDatePicker.GetPeriod(this.dtpPeroid.CustomDateRang, DateTime.Now));
                this.dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }

        public void DownloadCsv()
        {
            // Without a CSV from a successful View there is nothing to export, so the click does
            // nothing.
            if (string.IsNullOrEmpty(this._tmpFileName))
                return;
            Helpers.CsvHelper.ExportToCsv(this._tmpFileName, this.btnDownLoadCsv, Resources.BranchSummaryByCashier);
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            this.DownloadCsv();
        }

        public void WriteCsvData(Dictionary<string, object> reportHeader, object sdata)
        {
            // Cleared first, so a failed cast below leaves no file from an earlier view for
            // DownloadCsv to pick up.
            this._tmpFileName = "";
            var rows = ReportHelper.Instance.TryCast<List<BranchSummaryByCashierReportModel>>(sdata);
            if (rows == null)
                return;

            // Rows are ordered by branch, then currency, then counter. For example, branch A
            // currency 1 comes before branch A currency 2, which comes before branch B currency 1.
            rows = rows.OrderBy(x => x.BranchCode)
                .ThenBy(x => x.CurrencyId)
                .ThenBy(x => x.CounterCode)
                .ToList();
            // A left join on currencies, so a row with an unknown CurrencyId is kept and gets an
            // empty currency code.
            var query = from d in rows
                        join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                        from dccy in currencydata.DefaultIfEmpty()
                        select new
                        {
                            BranchCode = d.BranchCode,
                            CurrencyCode = dccy == null ? "" : dccy.Code,
                            CounterCode = d.CounterCode,
                            TransDebtor = d.TransDebtor,
                            Debtor = d.Debtor,
                            TransBond = d.TransBond,
                            Bond = d.Bond,
                            ConnectionFee = d.ConnectionFee,
                            TransMisc = d.TransMisc,
                            Misc = d.Misc,
                            TransCash = d.TransCash,
                            Cash = d.Cash,
                            TransCheque = d.TransCheque,
                            Cheque = d.Cheque,
                            TransBank = d.TransBank,
                            Bank = d.Bank,
                            TransTotal = d.TransTotal,
                            Total = d.Total,
                        };
            // The header dictionary and the joined rows are written to a gzip CSV, and its
            // returned path becomes the file DownloadCsv exports.
            this._tmpFileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, query, Resources.BranchSummaryByCashier);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, not from the
            // finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter bar is docked to the top, with the period and branch pickers filling its left
        /// side. The buttons flow right to left, so View sits at the far right. The report viewer
        /// fills the rest of the page.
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
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(745, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(0, 4);
            this.dtpPeroid.Margin = new Padding(0, 4, 4, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // cboBranch
            // 
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new Point(204, 4);
            this.cboBranch.Margin = new Padding(0, 4, 3, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new Size(200, 27);
            this.cboBranch.TabIndex = 2;
            this.cboBranch.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new Point(745, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(187, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new Font("Khmer OS System", 8.25F);
            this.btnView.Location = new Point(94, 4);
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
            this.btnDownLoadCsv.Location = new Point(1, 4);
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
            this.viewer.Executing = false;
            this.viewer.Location = new Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(932, 527);
            this.viewer.TabIndex = 1;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // BranchSummaryByCashierPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(932, 562);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "BranchSummaryByCashierPage";
            this.Text = "TotalCounterSessionReport";
            this.Load += new EventHandler(this.BranchSummaryByCashierPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
