/*
 * Builds the installation consumption history report for a 6, 12 or 24 month template, either
 * shown in a Crystal viewer or exported as a CSV file. The toolbar holds a period, a template and
 * a last-consumption range. An advanced filter dialog narrows branches, transformers, feeders,
 * billing cycles, connection types, customer types and installation status. Both View and
 * DownloadCsv validate the inputs, build a header dictionary and a JSON parameter string, then
 * fetch rows through GetDataSource. GetDataSource replaces the per-template entry in Caching, and
 * header, title and file name are written into that entry only afterwards, so that call must come
 * first. The consumption range is saved to application settings on every edit and restored when
 * the page is built.
 */
namespace Zentalia.Report.Interfaces.Customer
{
    using Zentalia.Base.Helpers;
    using Zentalia.Base.Logics;
    using Zentalia.Component;
    using Zentalia.Component.Interfaces;
    using Zentalia.Component.Helpers;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Helpers;
    using Zentalia.Domain.Models;
    using Zentalia.Domain.ReportModels;
    using Zentalia.Report.Helpers;
    using Zentalia.Report.Logics;
    using Zentalia.Report.Properties;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Validator = Zentalia.Component.Helpers.Validator;

    public class InstallationConsumptionHistoryReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Maps each advanced filter combo's Name to the combo; the same dictionary is handed to
        /// both ControlExt.IniAdvanceFilter and the filter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Advanced filter dialog, created once in InitAdvanceFilter with inValid passed in as a
        /// callback.
        /// </summary>
        private CustomAdvanceFilter dig;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportDatePicker dtpPeroid;
        private ExReportViewer viewer;
        private ExLabel lblFromLastConsumption;
        private TextBox txtFromLastConsumption;
        private ExLabel lblToLastConsumption;
        /// <summary>
        /// Despite the txt prefix this is an editable ComboBox, so the user can type a number or
        /// pick the single Unlimited item added in Bind.
        /// </summary>
        private ComboBox txtToLastConsumption;
        private ComboBox cboTemplate;
        private ExButtonLoading btnDownLoadCsv;
        /// <summary>
        /// Set by inValid when any advanced filter combo has no selection; Find reads it after the
        /// dialog closes to flag the advanced search button.
        /// </summary>
        private bool _isAdvanceInvalid = false;

        #region Define Cache
        /// <summary>
        /// One cache entry per template, replaced wholesale by GetDataSource and then filled with
        /// header, title, file name or CSV path by View, DownloadCsv and WriteCsvDataTmp.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        #endregion

        /// <summary>
        /// Status choices come from the InstallationStatus enum rather than an API search;
        /// InitAdvanceFilter preselects On.
        /// </summary>
        private ExSearchListCombo cboInstallationStatus = new ExSearchListCombo
        {
            Name = "cboInstallationStatus",
            DataSourceFn = p => (p as BasicSearchModel).GetDropDownItemModelByEnum<InstallationStatus>(),
            SearchParamFn = () => new BasicSearchModel(),
            TextAll = Domain.Resources.InstallationStatus,
        };

        /// <summary>
        /// Each combo builds its own search object through SearchParamFn and receives it back in
        /// DataSourceFn, which casts it to the matching search type.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p as BranchSearch).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Domain.Resources.Branch,
        };

        private ExSearchListCombo cboBillingCycle = new ExSearchListCombo
        {
            Name = "cboBillingCycle",
            DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p as BillingCycleSearch).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Domain.Resources.BillingCycle,
        };

        private ExSearchListCombo cboConnectionType = new ExSearchListCombo
        {
            Name = "cboConnectionType",
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p as ConnectionTypeSearch).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Domain.Resources.ConnectionType,
        };

        private ExSearchListCombo cboCustomerType = new ExSearchListCombo
        {
            Name = "cboCustomerType",
            DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p as CustomerTypeSearch).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Domain.Resources.CustomerType,
        };

        private ExSearchListCombo cboTransformer = new ExSearchListCombo
        {
            Name = "cboTransformer",
            DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p as TransformerSearch).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Domain.Resources.Transformer,
        };

        /// <summary>
        /// Feeders are listed through a distinct-feeder helper, and GetJsonParamAsync later sends
        /// them by Name rather than by Id.
        /// </summary>
        private ExSearchListCombo cboFeeder = new ExSearchListCombo
        {
            Name = "cboFeeder",
            DataSourceFn = p => (p as FeederSearch).DistinctFeederDropDownItemModel(),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Domain.Resources.Feeder,
        };
        #region | report file name |

        /// <summary>
        /// Get|set report file name per template.
        /// </summary>
        public Dictionary<System.Enum, string> ReportFileName { get; set; } = new Dictionary<System.Enum, string>
        {
            { InstallationConsumptionHistoryTemplate.Template6Months, "InstallationConsumptionHistoryReport_6_Months" },
            { InstallationConsumptionHistoryTemplate.Template12Months, "InstallationConsumptionHistoryReport_12_Months" },
            { InstallationConsumptionHistoryTemplate.Template24Months, "InstallationConsumptionHistoryReport_24_Months" }
        };

        #endregion

        /// <summary>
        /// Designer container released in Dispose; nothing in this class adds components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: InitializeComponent creates the controls used by the later steps, and
        /// initEvent runs after Bind so the values Bind writes into the range fields are not saved
        /// straight back to settings.
        /// </summary>
        public InstallationConsumptionHistoryReportPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();
        }

        #region View

        /// <summary>
        /// Validates, builds header and JSON parameters, loads rows for the selected template and
        /// renders the matching Crystal report. Invalid input or an empty JSON string ends the
        /// method without touching the viewer.
        /// </summary>
        public async void View()
        {
            if (inValid())
                return;

            // Bind fills cboTemplate from the InstallationConsumptionHistoryTemplate enum, so
            // SelectedValue is one of its three members.
            InstallationConsumptionHistoryTemplate template = (InstallationConsumptionHistoryTemplate)cboTemplate.SelectedValue;

            var reportHeader = this.GetReportHeader(template);
            string js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var selectTemplate = template;
            var report = await btnView.RunAsync(() =>
            {
                // Must run before the Caching writes below, because GetDataSource creates the
                // Caching[template] entry that they assign into.
                var dataSource = this.GetDataSource(template, js);
                this.Caching[template].ReportHeader = reportHeader;
                this.Caching[template].ReportTitle = Domain.Resources.InstallationConsumptionHistoryReport + " (" + ResourceHelper.Translate(selectTemplate) + ")";
                // Picks the Crystal file from the ReportFileName map, for example Template12Months
                // loads InstallationConsumptionHistoryReport_12_Months.
                this.Caching[template].ReportFileName = this.ReportFileName[selectTemplate];

                //Pass all parameter to ReportView
                CrystalDecisions.CrystalReports.Engine.ReportDocument rd = ReportHelper.Instance.Load(this.Caching[template].ReportFileName, dataSource, null, reportHeader);
                rd.SummaryInfo.ReportTitle = this.Caching[template].ReportTitle;
                // This list is the same object GetDataSource stored in
                // Caching[template].DataSource, so clearing it empties the cached rows too.
                dataSource.Clear();
                dataSource = null;
                return rd;
            });

            viewer.View(report);
        }

        /// <summary>
        /// Returns true when any filter is unusable. The non-short-circuit | runs every validator
        /// in a group, so all bad fields show their messages at once rather than only the first.
        /// The toolbar group returns before the advanced group is checked. A failing advanced group
        /// also sets _isAdvanceInvalid.
        /// </summary>
        private bool inValid()
        {
            // Reset first so a previous failure is not reported after the advanced filters become
            // valid.
            _isAdvanceInvalid = false;

            if (
                !Validator.IsSelected(dtpPeroid, TabAlignment.Right)
                | !Validator.IsValidNumberic(txtFromLastConsumption, true, TabAlignment.Right)
                | !isToLastConsumption()
            ) return true;
            if (!Validator.IsSelected(cboBranch, TabAlignment.Right)
                | !Validator.IsSelected(cboBillingCycle, TabAlignment.Right)
                | !Validator.IsSelected(cboTransformer, TabAlignment.Right)
                | !Validator.IsSelected(cboFeeder, TabAlignment.Right)
                | !Validator.IsSelected(cboConnectionType, TabAlignment.Right)
                | !Validator.IsSelected(cboCustomerType, TabAlignment.Right)
            )
            {
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts the Unlimited item or any numeric text. Anything else shows a
        /// please-input-number message beside the combo and returns false. An earlier message is
        /// hidden before the check.
        /// </summary>
        private bool isToLastConsumption()
        {
            Validator.HideValidation(txtToLastConsumption);
            if (txtToLastConsumption.Text != Domain.Resources.Unlimited)
            {
                if (!Domain.Helpers.Validator.IsNumeric(txtToLastConsumption.Text))
                {
                    Validator.ShowValidation(txtToLastConsumption, Domain.Resources.MsgPleaseInputNumber, TabAlignment.Right);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Defaults of 0 and 500 are written first and then overwritten by the saved settings.
        /// </summary>
        private void Bind()
        {
            cboTemplate.SetDataSource<InstallationConsumptionHistoryTemplate>();

            txtFromLastConsumption.Text = "0";
            txtToLastConsumption.Text = "500";
            txtToLastConsumption.Items.Add(Domain.Resources.Unlimited);

            txtFromLastConsumption.Text = Properties.Settings.Default.FromLastConsumption
                .ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Custom]);

            var toLastConsumption = Properties.Settings.Default.ToLastConsumption;
            // The saved upper bound 999999999999999999 is the value initEvent and
            // GetJsonParamAsync use for Unlimited, so it is shown as the Unlimited item instead of
            // as digits.
            if (toLastConsumption == 999999999999999999)
            {
                txtToLastConsumption.Text = Domain.Resources.Unlimited;
            }
            else
            {
                txtToLastConsumption.Text = toLastConsumption
                    .ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Custom]);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }
        #endregion

        #region Find
        /// <summary>
        /// Sets default selections and the cascading search rules: branches restrict transformers
        /// and billing cycles, and transformers restrict feeders.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            cboInstallationStatus.SetEnumValue(InstallationStatus.On);

            // Branch ids are read once here and captured by value in the lambdas below;
            // cbo_SelectedChanged rebuilds the lambdas when the branch choice changes.
            var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
            
            cboTransformer.SearchParamFn = () => new TransformerSearch()
            {
                BranchIds = branchIds
            };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch()
            {
                BranchIds = branchIds
            };

            // Unlike the branch list, the transformer selection is read each time the feeder
            // search runs, not captured when the lambda is built.
            cboFeeder.SearchParamFn = () => new FeederSearch()
            {
                TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList()
            };
            
            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;

            _advanceFilters = new Dictionary<string, Control>
            {
                {cboBranch.Name,cboBranch},
                {cboTransformer.Name,cboTransformer},
                {cboFeeder.Name,cboFeeder},
                {cboBillingCycle.Name,cboBillingCycle},
                {cboConnectionType.Name,cboConnectionType},
                {cboCustomerType.Name,cboCustomerType},
                {cboInstallationStatus.Name,cboInstallationStatus},

            };
            ControlExt.IniAdvanceFilter(_advanceFilters);
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, true);

        }

        /// <summary>
        /// Rebuilds the dependent combos' search rules after a branch or transformer change. A
        /// branch change re-scopes transformers and billing cycles to the newly selected branch
        /// ids. A transformer change re-scopes feeders. TextAll is reset on each affected combo.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if ((sender as ExSearchListCombo).Name == cboBranch.Name)
            {
                var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();


                cboTransformer.SearchParamFn = () => new TransformerSearch()
                {
                    BranchIds = branchIds
                };
                cboTransformer.TextAll = Domain.Resources.Transformer;

                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch()
                {
                    BranchIds = branchIds
                };
                cboBillingCycle.TextAll = Domain.Resources.BillingCycle;
            }
            else if ((sender as ExSearchListCombo).Name == cboTransformer.Name)
            {
                cboFeeder.SearchParamFn = () => new FeederSearch()
                {
                    TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList()
                };

                cboFeeder.TextAll = Domain.Resources.Feeder;
            }


        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }
        /// <summary>
        /// Opens the advanced filter dialog and, afterwards, marks the button with a please-select
        /// message if the last validation left an advanced filter unselected.
        /// </summary>
        public void Find()
        {
            Validator.HideValidation(btnAdvanceSearch);

            // The dialog result is not used; only _isAdvanceInvalid decides whether a message
            // appears.
            if (dig.ShowDialog() == DialogResult.OK)
            {
            }
            if (_isAdvanceInvalid)
                Validator.ShowValidation(btnAdvanceSearch, Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
        }

        #endregion

        private void InstallationConsumptionHistoryReportPage_Load(object sender, EventArgs e)
        {

        }

        #region Reload
        private bool _isLoaded = false;
        /// <summary>
        /// Runs its body only on the first call. It sets the period picker to year-to-date ending
        /// at the date the ConsumptionHistory report data was last run, caps the picker at that
        /// date, and selects that period.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.YearToDate;
                // Looks up the last run date through the API on the viewer's RunAsync, and the
                // period calculation below waits for that date.
                var maxDate = await viewer.RunAsync(() => TBaseAPILogic<BaseModel, int, AgeOfDebtReportAPI>.Instance.GetReportLastRunDate(Domain.Enums.Report.ConsumptionHistory));
                var peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.Add(peroid);
                dtpPeroid.SelectedItem = peroid;
            }
        }

        #endregion

        #region DownloadCsv
        /// <summary>
        /// Same validation and parameter steps as View, but the rows go to WriteCsvDataTmp and the
        /// resulting temp file is handed to CsvHelper for download. A null file skips the download.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid())
                return;

            var template = (InstallationConsumptionHistoryTemplate)cboTemplate.SelectedValue;
            var js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = this.GetReportHeader(template);
            var result = await btnDownLoadCsv.RunAsync(() =>
            {
                var dataSource = this.GetDataSource(template, js);
                this.Caching[template].ReportHeader = header;
                this.Caching[template].ReportTitle = Domain.Resources.InstallationConsumptionHistoryReport + " (" + ResourceHelper.Translate(template) + ")";

                // GetDataSource has just replaced the cache entry, so the header and title written
                // above are the ones WriteCsvDataTmp reads.
                return this.WriteCsvDataTmp(template, this.Caching[template]);
            });

            if (result != null)
            {
                Helpers.CsvHelper.DownloadCsvAsync(result, btnDownLoadCsv, Caching[template].ReportTitle);
            }

            // Forces a full collection after the export, collecting again after finalizers have
            // run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }
        #endregion

        /// <summary>
        /// Saves each edit of the range fields to application settings immediately. Choosing
        /// Unlimited stores 999999999999999999, which Bind turns back into Unlimited on the next
        /// start.
        /// </summary>
        private void initEvent()
        {
            txtFromLastConsumption.TextChanged += (s, e) =>
            {
                Properties.Settings.Default.FromLastConsumption = Domain.Helpers.Parse.ToDecimal(txtFromLastConsumption.Text);
                Properties.Settings.Default.Save();
            };

            txtToLastConsumption.TextChanged += (s, e) =>
            {
                var txtToLastConsumptionValue = txtToLastConsumption.Text;
                if (txtToLastConsumptionValue == Domain.Resources.Unlimited)
                {
                    Properties.Settings.Default.ToLastConsumption = 999999999999999999;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    var toLastConsumption = Domain.Helpers.Parse.ToDecimal(txtToLastConsumption.Text);
                    Properties.Settings.Default.ToLastConsumption = toLastConsumption;
                    Properties.Settings.Default.Save();
                }
            };
        }

        /// <summary>
        /// Returns an empty dictionary when validation fails; otherwise returns the filter names,
        /// period end date and consumption range printed in the report header and used as CSV
        /// header rows. Unselected combos contribute an empty string.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var header = new Dictionary<string, object>();
            if (inValid())
            {
                return header;
            }

            var billingCycleName = cboBillingCycle.SelectedObject?.Name ?? string.Empty;
            var transformerName = cboTransformer.SelectedObject?.Name ?? string.Empty;
            var feederName = cboFeeder.SelectedObject?.Name ?? string.Empty;
            var connectionTypeName = cboConnectionType.SelectedObject?.Name ?? string.Empty;
            var customerTypeName = cboCustomerType.SelectedObject?.Name ?? string.Empty;
            var installationStatus = cboInstallationStatus.Text;
            var branchName = cboBranch.SelectedObject?.Name ?? string.Empty;
        
            var fromLastConsumption = Parse.ToDecimal(txtFromLastConsumption.Text);
            var toLastConsumption = Parse.ToDecimal(txtToLastConsumption.Text);
            var strFromLastConsumption = txtFromLastConsumption.Text;
            var toLastConsumptionText = txtToLastConsumption.Text;
            // Only numeric text gets the unit appended, so "500" becomes "500kWh" while Unlimited
            // is passed through as typed.
            if (Domain.Helpers.Validator.IsNumeric(toLastConsumptionText))
            {
                toLastConsumptionText += "kWh";
            }

            header = new Dictionary<string, object>
            {
                {"Branch", branchName },
                {"D2", dtpPeroid.SelectedPeroid.ToDate.Date },
                {"BillingCycle", billingCycleName },
                {"CustomerType", customerTypeName },
                {"ConnectionType", connectionTypeName },
                {"Transformer", transformerName },
                {"Feeder", feederName },
                {"InstallationStatus", installationStatus },
                {"FromLastConsumption", fromLastConsumption },
                {"ToLastConsumption", toLastConsumptionText }
            };

            return header;
        }

        /// <summary>
        /// Serializes the current filters into the JSON string sent to the report API, or returns
        /// an empty string when validation fails.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";
            if (inValid())
            {
                return js;
            }

            // A selected branch with Id 0 means all branches: the ids are then replaced by the
            // authorized branches of the selected company, fetched on btnView's RunAsync.
            // Otherwise the selected ids are sent as they are.
            object branchIds = cboBranch.SelectedItems.Any(x => x.Id.Equals(0)) ? await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id })) : cboBranch.SelectedItems.Select(x => new { x.Id });
            var fromLastConsumption = Parse.ToDecimal(txtFromLastConsumption.Text);
            // Unlimited is sent as 999999999999999999, so "from 0 to Unlimited" becomes the range
            // 0 to 999999999999999999.
            var toLastConsumption = txtToLastConsumption.Text == Domain.Resources.Unlimited ? 999999999999999999 : Parse.ToDecimal(txtToLastConsumption.Text);

            // Each list is sent as objects with an Id property, except feeders, which are sent by
            // Name with an Id 0 item sent as an empty name.
            var param = new
            {
                branchIds,
                D2 = dtpPeroid.SelectedPeroid.ToDate.Date,
                connectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { x.Id }),
                customerTypeIds = cboCustomerType.SelectedItems.Select(x => new { x.Id }),
                transformerIds = cboTransformer.SelectedItems.Select(x => new { x.Id }),
                billingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { x.Id }),
                feeders = cboFeeder.SelectedItems.Select(x => new { Name = x.Id.Equals(0) ? "" : x.Name }),
                installationStatusIds = cboInstallationStatus.SelectedItems.Select(x => new { x.Id }),
                fromLastConsumption,
                toLastConsumption
            };

            js = await btnView.RunAsync(() => TBaseAPILogic<Domain.Models.BaseModel, int, Logics.CustomerCoreReportAPI>.Instance.Serializer.Serialize(param));

            return js;
        }

        /// <summary>
        /// Calls the API method for the template: 6 months, 12 months, or the 24 month call for any
        /// other value. The single result is wrapped in a list. A new Caching entry for the
        /// template is stored holding that list, the JSON and an empty CSV path. Any header, title
        /// or file name cached earlier is dropped.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var dataSource = new List<IEnumerable>();

            if (template.Equals(InstallationConsumptionHistoryTemplate.Template6Months))
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, InstallationReportAPI>.Instance.InstallationConsumptionHistory_6_MonthsDynamicReport(js));
            }
            else if (template.Equals(InstallationConsumptionHistoryTemplate.Template12Months))
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, InstallationReportAPI>.Instance.InstallationConsumptionHistory_12_MonthsDynamicReport(js));
            }
            else
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, InstallationReportAPI>.Instance.InstallationConsumptionHistory_24_MonthsDynamicReport(js));
            }

            Caching[template] = new ReportCaching
            {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js
            };

            return dataSource;
        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
        }

        /// <summary>
        /// Writes the cached rows for the template to a temp CSV file. A cached list of another
        /// template's model type yields null before the cache is touched.
        /// </summary>
        public TempFile WriteCsvDataTmp(Enum template, ReportCaching cache)
        {
            // The header dictionary doubles as the CSV's leading rows, with any AllBranch key left
            // out.
            var column = cache.ReportHeader
                .Where(x => x.Key != "AllBranch")
                .ToDictionary(k => k.Key, v => v.Value);

            #region ខុសពី Stand4

            var title = cache.ReportTitle;

            TempFile file = null;
            if (template.Equals(InstallationConsumptionHistoryTemplate.Template6Months))
            {
                var dataSource = cache.DataSource.OfType<List<InstallationConsumptionHistory6MReportModel>>().FirstOrDefault();
                if (dataSource == null) return file;

                // Rows are grouped by branch, transformer and installation, then meter status.
                // Within those the latest reading comes first, with meter ordering breaking ties.
                // The 12 and 24 month branches use the same order.
                dataSource = dataSource.OrderBy(x => x.BranchCode)
                    .ThenBy(x => x.Transformer)
                    .ThenBy(x => x.InstalationId)
                    .ThenBy(x => x.InstallationMeterStatusId)
                    .ThenByDescending(x => x.LastReadingDate)
                    .ThenBy(x => x.MeterOrdering)
                   .ToList();

                // Column order here fixes the CSV column order; money and monthly values go
                // through ToStringCsv, and the 6 month layout stops at M6.
                var content = dataSource.Select(d => new
                {
                    d.BranchCode,
                    d.ConsumerCode,
                    d.Consumer,
                    d.InstallationTitle,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.CustomerTypeCode,
                    d.Tariff,
                    d.MeterCode,
                    Bond = d.Bond.ToStringCsv(),
                    Balance = d.Balance.ToStringCsv(),
                    d.LastReadingDateString,
                    d.InstallationStatus,
                    d.Address,
                    M1 = d.M1.ToStringCsv(),
                    M2 = d.M2.ToStringCsv(),
                    M3 = d.M3.ToStringCsv(),
                    M4 = d.M4.ToStringCsv(),
                    M5 = d.M5.ToStringCsv(),
                    M6 = d.M6.ToStringCsv()
                });

                file = Helpers.CsvHelper.WriteCsv(column, content, reportName: title);
                dataSource.Clear();
                dataSource = null;
                content = null;
            }
            else if (template.Equals(InstallationConsumptionHistoryTemplate.Template12Months))
            {
                var dataSource = cache.DataSource.OfType<List<InstallationConsumptionHistory12MReportModel>>().FirstOrDefault();
                if (dataSource == null) return file;

                dataSource = dataSource.OrderBy(x => x.BranchCode)
                     .ThenBy(x => x.Transformer)
                     .ThenBy(x => x.InstalationId)
                     .ThenBy(x => x.InstallationMeterStatusId)
                     .ThenByDescending(x => x.LastReadingDate)
                     .ThenBy(x => x.MeterOrdering)
                    .ToList();

                // Same columns as the 6 month layout, extended through M12.
                var content = dataSource.Select(d => new
                {
                    d.BranchCode,
                    d.ConsumerCode,
                    d.Consumer,
                    d.InstallationTitle,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.CustomerTypeCode,
                    d.Tariff,
                    d.MeterCode,
                    Bond = d.Bond.ToStringCsv(),
                    Balance = d.Balance.ToStringCsv(),
                    d.LastReadingDateString,
                    d.InstallationStatus,
                    d.Address,
                    M1 = d.M1.ToStringCsv(),
                    M2 = d.M2.ToStringCsv(),
                    M3 = d.M3.ToStringCsv(),
                    M4 = d.M4.ToStringCsv(),
                    M5 = d.M5.ToStringCsv(),
                    M6 = d.M6.ToStringCsv(),
                    M7 = d.M7.ToStringCsv(),
                    M8 = d.M8.ToStringCsv(),
                    M9 = d.M9.ToStringCsv(),
                    M10 = d.M10.ToStringCsv(),
                    M11 = d.M11.ToStringCsv(),
                    M12 = d.M12.ToStringCsv(),
                });

                file = Helpers.CsvHelper.WriteCsv(column, content, reportName: title);
                dataSource.Clear();
                dataSource = null;
                content = null;
            }
            else
            {

                var dataSource = cache.DataSource.OfType<List<InstallationConsumptionHistory24MReportModel>>().FirstOrDefault();
                if (dataSource == null) return file;

                dataSource = dataSource.OrderBy(x => x.BranchCode)
                    .ThenBy(x => x.Transformer)
                    .ThenBy(x => x.InstalationId)
                    .ThenBy(x => x.InstallationMeterStatusId)
                    .ThenByDescending(x => x.LastReadingDate)
                    .ThenBy(x => x.MeterOrdering)
                    .ToList();

                // Same columns as the other layouts, extended through M24.
                var content = dataSource.Select(d => new
                {
                    d.BranchCode,
                    d.ConsumerCode,
                    d.Consumer,
                    d.InstallationTitle,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.CustomerTypeCode,
                    d.Tariff,
                    d.MeterCode,
                    Bond = d.Bond.ToStringCsv(),
                    Balance = d.Balance.ToStringCsv(),
                    d.LastReadingDateString,
                    d.InstallationStatus,
                    d.Address,
                    M1 = d.M1.ToStringCsv(),
                    M2 = d.M2.ToStringCsv(),
                    M3 = d.M3.ToStringCsv(),
                    M4 = d.M4.ToStringCsv(),
                    M5 = d.M5.ToStringCsv(),
                    M6 = d.M6.ToStringCsv(),
                    M7 = d.M7.ToStringCsv(),
                    M8 = d.M8.ToStringCsv(),
                    M9 = d.M9.ToStringCsv(),
                    M10 = d.M10.ToStringCsv(),
                    M11 = d.M11.ToStringCsv(),
                    M12 = d.M12.ToStringCsv(),
                    M13 = d.M13.ToStringCsv(),
                    M14 = d.M14.ToStringCsv(),
                    M15 = d.M15.ToStringCsv(),
                    M16 = d.M16.ToStringCsv(),
                    M17 = d.M17.ToStringCsv(),
                    M18 = d.M18.ToStringCsv(),
                    M19 = d.M19.ToStringCsv(),
                    M20 = d.M20.ToStringCsv(),
                    M21 = d.M21.ToStringCsv(),
                    M22 = d.M22.ToStringCsv(),
                    M23 = d.M23.ToStringCsv(),
                    M24 = d.M24.ToStringCsv()
                });

                file = Helpers.CsvHelper.WriteCsv(column, content, reportName: title);
                dataSource.Clear();
                dataSource = null;
                content = null;
            }

            #endregion

            // After a successful write the cached rows are released and only the CSV path is kept
            // in the cache entry.
            Caching[template].DataSource.Clear();
            Caching[template].DataSource = null;
            Caching[template].FileCSV = file.Path;

            return file;
        }

        #region Designer

        /// <summary>
        /// Disposes designer components when called from Dispose rather than from a finalizer, then
        /// lets the base page clean up.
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
        /// Builds the toolbar docked at the top, with filters on the left and the view and download
        /// buttons flowing right to left. The report viewer fills the rest of the page and is set
        /// to the Crystal viewer type. Both buttons' Click events are wired to View and
        /// DownloadCsv.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.cboTemplate = new ComboBox();
            this.btnAdvanceSearch = new ExButtonLoading();
            this.lblFromLastConsumption = new ExLabel();
            this.txtFromLastConsumption = new TextBox();
            this.lblToLastConsumption = new ExLabel();
            this.txtToLastConsumption = new ComboBox();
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
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1138, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Controls.Add(this.lblFromLastConsumption);
            this.flowLayoutPanel2.Controls.Add(this.txtFromLastConsumption);
            this.flowLayoutPanel2.Controls.Add(this.lblToLastConsumption);
            this.flowLayoutPanel2.Controls.Add(this.txtToLastConsumption);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(946, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new Padding(4, 4, 3, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(207, 4);
            this.cboTemplate.Margin = new Padding(0, 4, 3, 3);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboTemplate.TabIndex = 7;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(410, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 2;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            this.btnAdvanceSearch.Click += new EventHandler(this.btnAdvanceSearch_Click);
            // 
            // lblFromLastConsumption
            // 
            this.lblFromLastConsumption.AutoSize = true;
            this.lblFromLastConsumption.Location = new System.Drawing.Point(508, 8);
            this.lblFromLastConsumption.Margin = new Padding(0, 8, 3, 0);
            this.lblFromLastConsumption.Name = "lblFromLastConsumption";
            this.lblFromLastConsumption.Required = true;
            this.lblFromLastConsumption.Size = new System.Drawing.Size(160, 19);
            this.lblFromLastConsumption.TabIndex = 3;
            this.lblFromLastConsumption.Text = "ការប្រើប្រាស់ខែចុងក្រោយចាប់ពី";
            // 
            // txtFromLastConsumption
            // 
            this.txtFromLastConsumption.Location = new System.Drawing.Point(671, 4);
            this.txtFromLastConsumption.Margin = new Padding(0, 4, 3, 3);
            this.txtFromLastConsumption.Name = "txtFromLastConsumption";
            this.txtFromLastConsumption.Size = new System.Drawing.Size(80, 27);
            this.txtFromLastConsumption.TabIndex = 4;
            this.txtFromLastConsumption.TextAlign = HorizontalAlignment.Right;
            // 
            // lblToLastConsumption
            // 
            this.lblToLastConsumption.AutoSize = true;
            this.lblToLastConsumption.Location = new System.Drawing.Point(754, 8);
            this.lblToLastConsumption.Margin = new Padding(0, 8, 0, 0);
            this.lblToLastConsumption.Name = "lblToLastConsumption";
            this.lblToLastConsumption.Required = true;
            this.lblToLastConsumption.Size = new System.Drawing.Size(32, 19);
            this.lblToLastConsumption.TabIndex = 5;
            this.lblToLastConsumption.Text = "ដល់";
            // 
            // txtToLastConsumption
            // 
            this.txtToLastConsumption.FormattingEnabled = true;
            this.txtToLastConsumption.Location = new System.Drawing.Point(789, 4);
            this.txtToLastConsumption.Margin = new Padding(3, 4, 3, 3);
            this.txtToLastConsumption.Name = "txtToLastConsumption";
            this.txtToLastConsumption.Size = new System.Drawing.Size(80, 27);
            this.txtToLastConsumption.TabIndex = 6;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(946, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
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
            this.btnView.Margin = new Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new System.Drawing.Point(6, 4);
            this.btnDownLoadCsv.Margin = new Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 2;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new EventHandler(this.btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1138, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // InstallationConsumptionHistoryReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "InstallationConsumptionHistoryReportPage";
            this.Text = "TotalCounterSessionReport";
            this.Load += new EventHandler(this.InstallationConsumptionHistoryReportPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
