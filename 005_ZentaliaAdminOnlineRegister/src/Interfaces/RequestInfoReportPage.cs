/*
 * Builds and exports a request-information report on a WinForms page, filtered by a date period
 * plus branch, service and service-type selections. The period picker is filled by Reload, and the
 * three combos are edited in an advanced-filter dialog opened by Find. View and DownloadCsv each
 * build the same parameter object, serialize it and fetch rows through ReportRequestInfo. View
 * renders those rows with currencies in the report viewer, while DownloadCsv joins them with
 * currencies into CSV rows. Changing the service selection reloads the service-type combo's
 * choices and enables or disables it.
 */
using CrystalDecisions.Shared;
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.AdminOnlineRegister.Properties;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain.Models;
using Zentalia.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.ListModels;
using Zentalia.OnlineRegister.Domain.ReportModels;
using Zentalia.OnlineRegister.Domain.SearchModels;
using Zentalia.Report.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Resource = Zentalia.Component.Properties.Resources;

namespace Zentalia.AdminOnlineRegister.Interfaces
{
    using CsvHelper = Zentalia.Report.Helpers.CsvHelper;
    /// <summary>
    /// Page implementing IPageReport, so the host can drive it through Reload, View, Find and
    /// DownloadCsv.
    /// </summary>
    public class RequestInfoReportPage: ExPage, IPageReport
    {
        /// <summary>
        /// Maps each advanced-filter control's Name to the control; it is handed to the dialog in
        /// InitAdvanceFilter.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Advanced-filter dialog, created once in InitAdvanceFilter and shown again on every Find.
        /// </summary>
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Set by inValidAdvanceFilter during the dialog and read by Find after the dialog closes,
        /// so the warning can be shown again on the page.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        /// <summary>
        /// Guards Reload so the period items are added only on the first call.
        /// </summary>
        private bool _isLoaded;
        private IContainer components;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportDatePicker dtpPeroid;
        /// <summary>
        /// Branch combo whose items come from a ShareAPI Branch search, converted to dropdown
        /// items.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance
                                .Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Zentalia.Domain.Resources.Branch,
        };
        /// <summary>
        /// Service combo that ignores its search argument p and lists every service from
        /// GetServices. Each service's Name is used as both Code and Name.
        /// </summary>
        private ExSearchListCombo cboService = new ExSearchListCombo()
        {
            Name = "cboService",
            DataSourceFn = p => 
                         Logic.TBaseAPILogic<Zentalia.OnlineRegister.Domain.Models.IssueTicket, int,
                            IssueTicketAPI>.Instance.
                            GetServices().Select(x => new DropDownItemModel
                            {
                                Id = x.Id,
                                Code = x.Name,
                                Name = x.Name,
                                ItemObject = x
                            }).ToList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Zentalia.OnlineRegister.Domain.Resources.Service,
        };
        /// <summary>
        /// Service-type combo with no data source of its own; CboService_SelectedIndexChanged
        /// installs one through ExtDataSourceFn once specific services are chosen.
        /// </summary>
        private ExSearchListCombo cboServiceType = new ExSearchListCombo()
        {
            Name = "cboServiceType",
            SearchParamFn = () => new Zentalia.Domain.Models.BasicSearchModel(),
            TextAll = Zentalia.OnlineRegister.Domain.Resources.ServiceType,
        };

        public RequestInfoReportPage()
        {
            // InitializeComponent must run first, because initEvent subscribes to
            // btnAdvanceSearch, which is created there.
            InitializeComponent();
            Bind();
            InitAdvanceFilter();
            initEvent();
        }
        void Bind()
        {
        }
        private void initEvent()
        {
            // Starts disabled unless the service combo already holds a non-zero value, since Id 0
            // is treated throughout as the "all" choice.
            cboServiceType.Enabled = (int)(cboService?.SelectedValue ?? 0) != 0;

            btnAdvanceSearch.Click += (s, e) => this.Find();
            cboService.SelectedIndexChanged += CboService_SelectedIndexChanged;
        }
        /// <summary>
        /// Async void so it can be fired from a click handler; the page awaits the report built by
        /// btnView.RunAsync, then hands it to the viewer.
        /// </summary>
        public async void View()
        {
            if (inValid())
            {
                return;
            }
            object selectedBranchIds = null;
            // If any selected branch has Id 0, every branch the user is authorized for in the
            // selected company is sent. For example, selecting {0, 5} sends all authorized
            // branches, not only 5.
            if(cboBranch.SelectedItems.Any(x => (int)x.Id == 0))
            {
                selectedBranchIds = ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id });
            }
            else
            {
                selectedBranchIds =  cboBranch.SelectedItems.Select(x => new { x.Id });
            }
            // Anonymous object serialized to JSON for the API; each id is wrapped as an object
            // with a single Id property.
            var param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                SelectedBranchIds = selectedBranchIds,
                ServiceIds = cboService.SelectedItems.Select(x => new { x.Id }),
                ServiceTypeIds = cboServiceType.SelectedItems.Select(x => new { x.Id })
            };
            // Header values passed to the report. AllBranch is true when Id 0 is among the
            // selected branches and null when SelectedItems is null.
            var reportHeader = new Dictionary<string, object>
            {
                { "D1",param.D1 },
                { "D2",param.D2 },
                { "Branch",cboBranch.Text},
                { "Service",cboService.Text},
                { "ServiceType",cboServiceType.Text},
                { "AllBranch",cboBranch.SelectedItems?.Select(x => (int)x.Id).Any(x => x == 0)},
            };
            const string reportName = "RequestInfoReport";
            string reportTitle = Resources.RequestInfo;
            // Serialization, the data fetch and the report load all run inside the button's
            // RunAsync. The loaded report gets the request rows and the currency list as its two
            // data sources.
            var rf = btnView.RunAsync(() =>
            {
                var json = Logic.TBaseAPILogic<Zentalia.OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.Serializer.Serialize(param);
                var dr = Logic.TBaseAPILogic<Zentalia.OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance
                         .ReportRequestInfo(json);
                var report = ReportHelper.Instance.Load(reportName,
                                                        new List<System.Collections.IEnumerable>
                                                        { dr, ShareAPI.Instance.Currencies },
                                                        null,
                                                        reportHeader);
                report.SummaryInfo.ReportTitle = reportTitle;
                return report;
            });
            // Overrides the designer's value of true before each display.
            viewer.IsNotDrillSubReport = false;
            viewer.View(await rf);
        }

        /// <summary>
        /// Checks only the period picker; the branch, service and service-type combos are validated
        /// by the dialog through inValidAdvanceFilter.
        /// </summary>
        private bool inValid()
        {
            if (!dtpPeroid.IsSelected())
            {
                return true;
            }
            return false;
        }

        private bool inValidAdvanceFilter()
        {
            // Cleared on each call so a previously failed check does not linger after a valid one.
            _isAdvanceInvalid = false;
            // Uses | rather than || so IsSelected runs on all three combos even after one fails.
            if (!cboBranch.IsSelected() | !cboService.IsSelected() | !cboServiceType.IsSelected())
            {
                _isAdvanceInvalid = true;
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }
            return false;
        }
       
        private void InitAdvanceFilter()
        {
            // Preselects the user's current branch before the dialog is built.
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name, cboBranch },
                { cboService.Name, cboService },
                { cboServiceType.Name, cboServiceType },
            };

            _advanceFilters.IniAdvanceFilter();
            // The dialog receives the validation callback, which it calls to decide whether its
            // selections are acceptable.
            dig = new CustomAdvanceFilter(_advanceFilters, inValidAdvanceFilter, true);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        public void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // The same timestamp is used for the period list, the custom-range item and the
                // maximum date, so they agree.
                var today = DateTime.Now;

                var peroids = ExReportDatePicker.GetPeroids(today);
                var lastItem = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, today);
                dtpPeroid.SetMaxDate(today);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                // The custom-range item is added after the standard periods, so it is last in the
                // list.
                dtpPeroid.Items.Add(lastItem);
                // LastMonth is the default period on first load.
                dtpPeroid.SetSelectePeroid(DatePeroid.LastMonth);
            }
        }
        /// <summary>
        /// Keeps the service-type choices in step with the selected services. When Id 0 is
        /// selected, the service-type combo is reset to its "all" entry without a fetch. Otherwise
        /// the service types for the chosen ids are fetched and become the combo's data source, and
        /// the combo is reset to "all".
        /// </summary>
        private async void CboService_SelectedIndexChanged(object sender, EventArgs e)
        {
            var serviceIds = cboService.SelectedItems.Select(x => new { x.Id });
            if (serviceIds?.Any() == true)
            {
                if (serviceIds.Any(x => (int)x.Id == 0))
                {
                    cboServiceType.SetValue(new List<DropDownItemModel> { cboServiceType.GetDropDownForAllText() });
                }
                else
                {
                    var mulIds = serviceIds.Select(x => (int)x.Id).ToList();
                    var search = new ServiceTypeSearch { ServiceIds = mulIds };
                    // The fetch runs through btnAdvanceSearch.RunAsync, and the handler waits for
                    // it before replacing the data source.
                    var serviceTypes = await btnAdvanceSearch.RunAsync(() =>
                    {
                        return Logic.TBaseAPILogic<Zentalia.OnlineRegister.Domain.Models.IssueTicket, int, IssueTicketAPI>.Instance
                            .GetServiceTypeByService(search);
                    });

                    cboServiceType.ExtDataSourceFn = p => serviceTypes.Select(x => new DropDownItemModel
                    {
                        Id = x.Id,
                        Code = x.DisplayText,
                        Name = x.DisplayText,
                        ItemObject = x
                    }).ToList();
                    cboServiceType.ExtSearchParamFn = () => new Zentalia.OnlineRegister.Domain.SearchModels.BasicSearchModel();
                    cboServiceType.SetValue(new List<DropDownItemModel> { cboServiceType.GetDropDownForAllText() });
                }
            }
            // With {0, 3} selected, no fetch happens but the combo is still enabled because 3 is
            // non-zero. An empty selection disables the combo.
            cboServiceType.Enabled = serviceIds.Any(x => (int)x.Id != 0);
        }

        /// <summary>
        /// Reached from the advanced-search button and from F3; it hides any earlier validation
        /// message first.
        /// </summary>
        public void Find()
        {
            btnAdvanceSearch.HideValidation();
            // Only an OK result triggers View; cancelling leaves the current report in place.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                View();
            }
            // Re-shows the validation message when the last validation run inside the dialog
            // failed.
            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }
        /// <summary>
        /// Builds the same filters and parameters as View, but turns the returned rows into a CSV
        /// file instead of a rendered report.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid())
            {
                return;
            }
            object selectedBranchIds = null;
            if(cboBranch.SelectedItems.Any(x => (int)x.Id == 0))
            {
                selectedBranchIds = ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id });
            }
            else
            {
                selectedBranchIds =  cboBranch.SelectedItems.Select(x => new { x.Id });
            }

            var param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                SelectedBranchIds = selectedBranchIds,
                ServiceIds = cboService.SelectedItems.Select(x => new { x.Id }),
                ServiceTypeIds = cboServiceType.SelectedItems.Select(x => new { x.Id })
            };
            var reportHeader = new Dictionary<string, object>
            {
                { "D1",param.D1 },
                { "D2",param.D2 },
                { "Branch",cboBranch.Text},
                { "Service",cboService.Text},
                { "ServiceType",cboServiceType.Text},
                { "AllBranch",cboBranch.SelectedItems?.Select(x => (int)x.Id).Any(x => x == 0)},
            };
            string reportTitle = Resources.RequestInfo;
            // Here the parameters are serialized before RunAsync, and only the fetch runs inside
            // it.
            var json = Logic.TBaseAPILogic<Zentalia.OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.Serializer.Serialize(param);
            var data = await btnDownLoadCsv.RunAsync(() =>
            {
                return Logic.TBaseAPILogic<Zentalia.OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.ReportRequestInfo(json);
            });
            // Nothing is written when the fetch returns null or no rows.
            if (data != null && data.Any())
            {
                // Left outer join on CurrencyId. Rows without a matching currency show "-" in both
                // amount columns and an empty currency code; otherwise each amount is formatted
                // with that currency's Format string.
                var recs = from d in data
                           join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                           from dccy in currencydata.DefaultIfEmpty()
                           select new
                           {
                               // When ServiceRefId is 33, ProductName takes the ModifyConnection
                               // resource text instead of ServiceTypeText.
                               SiteNid = d.Service,
                               ProductName = d.ServiceRefId == 33 ?
                                      Resources.ModifyConnection : d.ServiceTypeText,
                               requestType = d.InstallationRequestType,
                               requestNo = d.RequestNo,
                               NameKh = d.Name,
                               Name = d.NameLatin,
                               InstallationType = d.InstallationType,
                               Phone = d.Phone,
                               Address = d.AddressText,
                               CreatedBy = d.CreatedBy,
                               Branch = d.Branch,
                               RequesDate = d.RequestDate,
                               Status = ((RequestStatus)Zentalia.Domain.Helpers.Parse.ToInt(d.Status)).Translate(),
                               LogDate = d.LogDate,
                               InStallDate = dccy == null ? "-" : d.Bond.ToString(dccy.Format),
                               AppDate = dccy == null ? "-" : d.ConnectionFee.ToString(dccy.Format),
                               Currency = dccy == null ? "" : dccy.Code,
                               Remark = d.Note
                           };
                // WriteCsv receives the header dictionary, the rows, the title and an empty
                // string. DownloadCsvAsync is given the button and the title.
                CsvHelper.DownloadCsvAsync(CsvHelper.WriteCsv(reportHeader, recs, reportTitle, ""), btnDownLoadCsv, reportTitle);
                // Forces a full collection, waits for pending finalizers, then collects again.
                // This runs only after rows were written.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 opens the advanced filter, matching the shortcut text shown on btnAdvanceSearch;
            // returning true marks the key as handled, and all other keys go to the base class.
            if (keyData == Keys.F3)
            {
                this.Find();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer.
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
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.Fill;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(921, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(729, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(170, 27);
            this.dtpPeroid.TabIndex = 2;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(178, 3);
            this.btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 1;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(729, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(192, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(99, 4);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.btnDownLoadCsv.Location = new System.Drawing.Point(6, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new System.EventHandler(this.btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.ApplyExportShortcut = true;
            this.viewer.ApplyPrintShortcut = true;
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(921, 477);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            // 
            // RequestInfoReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 512);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RequestInfoReportPage";
            this.Text = "RequestInfoReportPage";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
