/*
 * Builds a report page on installation status changes, with a second template for disconnections
 * and reconnections. The constructor creates the controls, wires the advanced filter dialog, binds
 * the template and status lists, and then attaches events. View checks the selections, serializes
 * them to JSON, and fetches the data on a background path through the view button's RunAsync. It
 * loads a Crystal report from that data and writes a gzipped CSV as it goes. The path of that CSV
 * is kept in _tmpFileName so that DownloadCsv can export it later, which means the download always
 * matches the last report that was viewed.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Zentalia.Customer.Interfaces
{
    public class InstallationChangeStatusReportPage : ExPage, IPageReport
    {

        /// <summary>
        /// Path returned by CsvHelper.WriteCsvToGZip for the last report. It is reset to "" before
        /// each write, so a failed cast leaves DownloadCsv with nothing to export.
        /// </summary>
        private string _tmpFileName;
        private string _reportName;
        /// <summary>
        /// Maps each advanced filter combo's Name to the combo itself, and is handed to the
        /// CustomAdvanceFilter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Set by inValid only when the main selections pass and an advanced filter has no
        /// selection. Find and View use it to decide whether to flag the advanced search button.
        /// </summary>
        private bool _isAdvanceInvalid;
        /// <summary>
        /// Makes Reload fill the period picker once per page instance.
        /// </summary>
        private bool _isLoaded = false;

        private IContainer components;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ComboBox cboTemplate;
        private ExSearchListCombo cboStatusChange;

        /// <summary>
        /// These combos are created in field initializers rather than in InitializeComponent and
        /// are never added to the page. They live only inside the advanced filter dialog. Each one
        /// loads its items through ShareAPI search and uses its TextAll text as the caption for
        /// "all".
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo { Name = "cboBranch", DataSourceFn = (p) => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(), SearchParamFn = () => new BranchSearch(), TextAll = Resources.Branch };
        private ExSearchListCombo cboBillingCycle = new ExSearchListCombo { Name = "cboBillingCycle", DataSourceFn = (p) => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(), SearchParamFn = () => new BillingCycleSearch(), TextAll = Resources.BillingCycle };
        private ExSearchListCombo cboConnectionType = new ExSearchListCombo { Name = "cboConnectionType", DataSourceFn = (p) => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(), SearchParamFn = () => new ConnectionTypeSearch(), TextAll = Resources.ConnectionType };
        private ExSearchListCombo cboCustomerType = new ExSearchListCombo { Name = "cboCustomerType", DataSourceFn = (p) => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(), SearchParamFn = () => new CustomerTypeSearch(), TextAll = Resources.CustomerType };
        private ExSearchListCombo cboTransformer = new ExSearchListCombo { Name = "cboTransformer", DataSourceFn = (p) => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(), SearchParamFn = () => new TransformerSearch(), TextAll = Resources.Transformer };
        /// <summary>
        /// Feeder items come from a distinct-feeder helper instead of a plain search. View sends
        /// feeders by name, not by Id.
        /// </summary>
        private ExSearchListCombo cboFeeder = new ExSearchListCombo { Name = "cboFeeder", DataSourceFn = (p) => ExSearchComboExt.DistinctFeederDropDownItemModel(p), SearchParamFn = () => new FeederSearch(), TextAll = Resources.Feeder };

        /// <summary>
        /// The order matters here. The designer controls must exist before Bind. Bind also runs
        /// before initEvent, so setting cboTemplate.SelectedValue during binding does not yet fire
        /// the visibility handler.
        /// </summary>
        public InstallationChangeStatusReportPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();
        }
        /// <summary>
        /// Returns true when the report cannot run. It uses the non-short-circuit `|` operator, so
        /// every IsSelected call is evaluated even after one of them fails. The period and status
        /// are checked first; if either is missing, it returns true with _isAdvanceInvalid left
        /// false. Only when those pass does a missing advanced filter set the flag.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (
                !dtpPeroid.IsSelected() |
                !cboStatusChange.IsSelected()
                )
            {
                return true;
            }
            if (
                !cboBranch.IsSelected() |
                !cboBillingCycle.IsSelected() |
                !cboTransformer.IsSelected() |
                !cboConnectionType.IsSelected() |
                !cboCustomerType.IsSelected() |
                !cboFeeder.IsSelected()
                               )
            {
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
        }
        /// <summary>
        /// The method is async void because it is fired from a button and from Find. On failure it
        /// marks the advanced search button only when the problem lies in the advanced filters.
        /// </summary>
        public async void View()
        {
            Validator.HideValidation(btnAdvanceSearch);
            if (inValid())
            {
                if (_isAdvanceInvalid)
                {
                    Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue, TabAlignment.Right);
                }
                return;
            }

            object branches = null;
            // A selected branch item with Id 0 swaps the whole selection for every authorized
            // branch of the selected company. For example, choosing {0, 5} sends all authorized
            // branches, not just branch 5.
            if (cboBranch.SelectedItems.Any(x => (int)x.Id == 0))
            {
                branches = ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id });
            }
            else
            {
                branches = cboBranch.SelectedItems.Select(x => new { Id = x.Id });
            }

            // Every filter is reduced to objects with an Id so that the JSON sent to the report
            // API has a uniform shape.
            var param = new
            {
                Branches = branches,
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                ConnectionType = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }).Cast<object>(),
                CustomerType = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }).Cast<object>(),
                Transformer = cboTransformer.SelectedItems.Select(x => new { Id = x.Id }).Cast<object>(),
                BillingCycle = cboBillingCycle.SelectedItems.Select(x => new { Id = x.Id }).Cast<object>(),
                Feeders = cboFeeder.SelectedItems.Select(x => new { Id = (int)x.Id == 0 ? "" : x.Name }).Cast<object>(),
                InstallationStatus = cboStatusChange.SelectedItems.Select(x => new { Id = x.Id }).Cast<object>()
            };
            var json = CustomerCoreReportAPI.Instance.Serializer.Serialize(param);

            // The captions and the all-branch flag are read here, before RunAsync. The delegate
            // below only uses these captured values and the serialized json.
            var isAllBranch = cboBranch.SelectedItems.Any(x => (int)x.Id == 0);
            var branch = cboBranch.Text;
            var billngCycle = cboBillingCycle.Text;
            var connetionType = cboConnectionType.Text;
            var customerType = cboCustomerType.Text;
            var transformer = cboTransformer.Text;
            var feeder = cboFeeder.Text;
            var status = cboStatusChange.Text;

            // A null template selection falls back to the installation status change template.
            var template = (InstallationStatusTemplate)(cboTemplate.SelectedValue??InstallationStatusTemplate.InstallationChageStatus);

            var report = await btnView.RunAsync(() =>
            {
                switch (template)
                {
                    case InstallationStatusTemplate.InstallationChageStatus:
                        {
                            var data = CustomerCoreReportAPI.Instance.InstallationChangeStatusDynamicReport(json);
                            // D1 and D2 carry the period bounds. These keys, together with the
                            // filter captions, are passed as report header values to both the
                            // Crystal report and the CSV.
                            var header = new Dictionary<string, object> {
                                { "D1", param.FromDate },{ "D2", param.ToDate },
                                { "StatusChange", status },
                                { "Branch", branch},
                                { "BillingCycle", billngCycle},
                                { "ConnectionType", connetionType},
                                { "CustomerType", customerType},
                                { "Transformer", transformer},
                                { "Feeder", feeder},
                                { "AllBranch", isAllBranch}
                            };
                            // Rows whose BranchId is -1 are left out of the CSV only. The Crystal
                            // report on the next line still receives the full data.
                            WriteCsvData(Resources.InstallationStatusChangeReport, header, data
                                .Where(x=>x.BranchId!=-1)
                                .ToList());
                            
                            var r_Data = ReportHelper.Instance.Load("InstallationChangeStatusReport", data, null, header);
                            r_Data.SummaryInfo.ReportTitle = Resources.InstallationStatusChangeReport;
                            return r_Data;
                        }
                    case InstallationStatusTemplate.DisconnectReconnect:
                        {
                            // This template sends the same json but has no status caption in its
                            // header. initEvent also hides the status combo when this template is
                            // selected.
                            var data = CustomerCoreReportAPI.Instance.InstallationDisconnectReconnection(json);
                            var header = new Dictionary<string, object>
                            {
                                { "D1", param.FromDate },
                                { "D2", param.ToDate },
                                { "Branch", branch },
                                { "BillingCycle", billngCycle },
                                { "ConnectionType", connetionType },
                                { "CustomerType", customerType },
                                { "Transformer", transformer },
                                { "Feeder", feeder }
                            };
                            WriteInstallationDisconnectReconnectCsvData(Resources.InstallationStatusTemplate_DisconnectReconnect, header, data.ToList());
                            var r_Data = ReportHelper.Instance.Load("InstallationDisconnectReconnectReport", data, null, header);
                            r_Data.SummaryInfo.ReportTitle = Resources.InstallationStatusTemplate_DisconnectReconnect;
                            return r_Data;
                        }
                    default:
                        {
                            // Any other template value yields null, and that null is passed to
                            // viewer.View.
                            return null;
                        }
                }
            });
            viewer.View(report);

        }

        /// <summary>
        /// Fills cboTemplate from the InstallationStatusTemplate enum. It limits the status combo
        /// to six InstallationStatus values and preselects Using.
        /// </summary>
        private void Bind()
        {
            cboTemplate.SetDataSource<InstallationStatusTemplate>("");
            cboTemplate.SelectedValue = InstallationStatusTemplate.InstallationChageStatus;

            cboStatusChange.DataSourceFn = (p) => p.GetDropDownItemModelByEnum<InstallationStatus>(new Enum[]
                {
                    InstallationStatus.PaidToCompleteInstallation,
                    InstallationStatus.CompleteInstallation,
                    InstallationStatus.VerifyCompletedInstallation,
                    InstallationStatus.Disturbing,
                    InstallationStatus.Using,
                    InstallationStatus.ReadyToUse
                });
            cboStatusChange.SearchParamFn = () => new BasicSearchModel();
            cboStatusChange.SetEnumValue(InstallationStatus.Using);


        }

        private void btnView_Click(object sender, EventArgs e)
        {

            View();
        }

        /// <summary>
        /// The visibility handler treats a null template selection the same way View does. The
        /// status combo is shown only for the status change template.
        /// </summary>
        private void initEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            this.cboTemplate.SelectedIndexChanged += (s,e) => {
                cboStatusChange.Visible= (InstallationStatusTemplate)(cboTemplate.SelectedValue ?? InstallationStatusTemplate.InstallationChageStatus)==InstallationStatusTemplate.InstallationChageStatus;
            };
            this.Load += installationStatusChangeReportPage_Load;
        }
        
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void installationStatusChangeReportPage_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Selects the current ShareAPI branch first, then builds the transformer and billing cycle
        /// searches from that branch list. That list is captured once here, and cbo_SelectedChanged
        /// rebuilds it whenever the branch changes. The feeder search reads cboTransformer at call
        /// time instead. The dialog gets inValid as its validation callback.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };
            cboFeeder.SearchParamFn =() => new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };

            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;

            _advanceFilters = new Dictionary<string, Control>()
            {
                {cboBranch.Name,cboBranch },
                {cboTransformer.Name,cboTransformer },
                {cboFeeder.Name,cboFeeder },
                {cboBillingCycle.Name,cboBillingCycle },
                {cboConnectionType.Name,cboConnectionType },
                {cboCustomerType.Name,cboCustomerType }
            };
            _advanceFilters.IniAdvanceFilter();
            dig = new CustomAdvanceFilter(_advanceFilters , inValid, true);
        }

        /// <summary>
        /// Branches are told apart by control Name. A branch change rescopes the transformer and
        /// billing cycle searches and resets their "all" captions. A transformer change does the
        /// same for feeders.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "cboBranch")// change branch
            {
                var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
                cboTransformer.TextAll = Resources.Transformer;             
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };
                cboBillingCycle.TextAll = Resources.BillingCycle;
            }            
            else if (((Control)sender).Name == "cboTransformer")
            {
                cboFeeder.SearchParamFn =() => new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
                cboFeeder.TextAll = Resources.Feeder;

            }
            
        }

        /// <summary>
        /// Hides any earlier mark, shows the modal filter dialog, and runs View only when the
        /// dialog returns OK. Afterwards, _isAdvanceInvalid, as last set by inValid, decides
        /// whether the mark is shown again.
        /// </summary>
        public void Find()
        {
            Validator.HideValidation(btnAdvanceSearch);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                View();
            }
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }
        /// <summary>
        /// Only the first call has any effect. It fills the period picker with the preset periods
        /// built from the current time, plus one period for CustomDateRang.None. It caps the picker
        /// at now and selects Today.
        /// </summary>
        public void Reload()
        {
            if (_isLoaded == false)
            {
                _isLoaded = true;
                var dt = DateTime.Now;
                dtpPeroid.CustomDateRang = CustomDateRang.None;
                var dateTimePeroids = ExReportDatePicker.GetPeroids(dt);
                var period = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, dt, false);
                dtpPeroid.SetMaxDate(dt);
                dtpPeroid.Items.AddRange(dateTimePeroids.ToArray());
                dtpPeroid.Items.Add(period);
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
        }

        /// <summary>
        /// Does nothing until a CSV has been written successfully.
        /// </summary>
        public void DownloadCsv()
        {
            if (string.IsNullOrEmpty(_tmpFileName))
            {
                return;
            }

            Zentalia.Report.Helpers.CsvHelper.ExportToCsv(_tmpFileName, btnDownLoadCsv, _reportName);
        }
        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }
        /// <summary>
        /// Drops the AllBranch key, which only the Crystal report uses, from the CSV header. If
        /// sdata does not cast to the status change model list, it returns with _tmpFileName still
        /// empty.
        /// </summary>
        public void WriteCsvData(string reportName, Dictionary<string, object> reportHeader, object sdata)
        {
            _tmpFileName = "";
            _reportName = reportName;
            reportHeader = reportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k=>k.Key, v=>v.Value);
            var data = ReportHelper.Instance.TryCast<List<InstallationChangeStatusReportModel>>(sdata);
            if (data == null)
                return;

            // Rows are sorted by branch code, transformer, feeder and then box code. The anonymous
            // property names become the CSV column headers.
            data = data.OrderBy(x=>x.BranchCode).ThenBy(x=>x.Transformer).ThenBy(x=>x.Feeder).ThenBy(x=>x.BoxCode).ToList();
            var rows = data.Select(d => new
               {
                   ប្រទេសកូដ = d.BranchCode,
                   លេខកូដ = d.Consumer,
                   ឈ្មោះ = d.Name,
                   ប្រភេទកូដ = d.CustomerTypeCode,
                   Transformer = d.Transformer,
                   Feeder = d.Feeder,
                   BoxSerial = d.BoxCode,
                   Room = d.Room,
                   ថ្ងៃ = d.ChangeDate.ToShortDateString(),
                   ពី = d.OldStatusString,
                   ទៅ = d.NewStatusString,
                   ប្ដូរដោយ = d.ChangeBy,
                   Note = d.Note
               });
            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, rows, Resources.InstallationStatusChangeReport);
        }

        /// <summary>
        /// Works like WriteCsvData but for the disconnect and reconnect model. It adds consumer
        /// code as the last sort key and names the file after reportName instead of a fixed
        /// resource. Its header has no AllBranch key to strip.
        /// </summary>
        public void WriteInstallationDisconnectReconnectCsvData(string reportName, Dictionary<string, object> reportHeader, object sdata)
        {
            _tmpFileName = "";
            _reportName = reportName;
            var data = ReportHelper.Instance.TryCast<List<InstallationDisconnectReconnectionReportModel>>(sdata);
            if (data == null)
                return;

            data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer).ThenBy(x => x.Feeder).ThenBy(x => x.BoxCode).ThenBy(x => x.ConsumerCode).ToList();
            var rows = data.Select(d => new
            {
                ប្រទេសកូដ = d.BranchCode,
                លេខកូដភ្នាក់ងារ = d.ConsumerCode,
                ឈ្មោះភ្នាក់ងារ = d.Consumer,
                ប្រភេទភ្នាក់ងារ = d.CustomerType,
                Transformer = d.Transformer,
                Feeder = d.Feeder,
                BoxSerial = d.BoxCode,
                Room = d.Room,
                លេខមាត់ដៃ = d.MeterSerials,
                ថ្ងៃបិទកុងទ័រ = d.DisconnectDate,
                ប្រធានក្រុម = d.DisconnectBy,
                ថ្ងៃបើកកុងទ័រ = d.ReconnectDate,
                បេសាកម្ម = d.ReconnectBy,
                Note = d.Note
            });
            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, rows, reportName);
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
        /// Creates only the visible controls: the template, period and status combos, the advanced
        /// search, view and download buttons, and the report viewer. It docks the filter panel at
        /// the top and the viewer below it. cboStatusChange starts with null sources, which Bind
        /// fills in afterward.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.cboTemplate = new ComboBox();
            this.dtpPeroid = new ExReportDatePicker();
            this.btnAdvanceSearch = new ExButtonLoading();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.cboStatusChange = new ExSearchListCombo();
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
            this.graPanel1.GradientMode = LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = WrapMode.Tile;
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
            this.graPanel1.Size = new Size(928, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboStatusChange);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(741, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new Point(4, 4);
            this.cboTemplate.Margin = new Padding(4, 4, 0, 4);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new Size(200, 27);
            this.cboTemplate.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(208, 4);
            this.dtpPeroid.Margin = new Padding(4, 4, 3, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new Point(614, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 3;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new Point(741, 0);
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
            this.btnDownLoadCsv.ShortcutText = "O";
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
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(928, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // cboStatusChange
            // 
            this.cboStatusChange.AllowShowAll = false;
            this.cboStatusChange.Choose = "";
            this.cboStatusChange.CustomSearchForm = null;
            this.cboStatusChange.DataSourceFn = null;
            this.cboStatusChange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStatusChange.FormattingEnabled = true;
            this.cboStatusChange.IsGirdViewColumn = false;
            this.cboStatusChange.LoadAll = true;
            this.cboStatusChange.Location = new Point(411, 4);
            this.cboStatusChange.Margin = new Padding(0, 4, 3, 4);
            this.cboStatusChange.Name = "cboStatusChange";
            this.cboStatusChange.SearchParamFn = null;
            this.cboStatusChange.SelectedItems = null;
            this.cboStatusChange.SelectedObject = null;
            this.cboStatusChange.Size = new Size(200, 27);
            this.cboStatusChange.TabIndex = 2;
            this.cboStatusChange.TextAll = "";
            // 
            // InstallationChangeStatusReportPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(928, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "InstallationChangeStatusReportPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
