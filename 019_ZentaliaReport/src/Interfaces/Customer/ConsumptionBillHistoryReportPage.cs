/*
 * Builds a consumption and bill history report for 6, 12 or 24 months, either shown in a Crystal
 * viewer or written to a CSV file. View and DownloadCsv follow the same path: inValid checks the
 * inputs, GetReportHeader and GetJsonParamAsync build the header and the serialized filter, and
 * GetDataSource calls the API for the chosen template and stores the rows in Caching. View then
 * loads the report document from those rows, while DownloadCsv has WriteCsvDataTmp sort and
 * project the cached rows into a temporary CSV. The last-consumption range is saved to Settings on
 * every edit and restored in Bind, with large sentinel decimals standing for "Unlimited".
 * _isAdvanceInvalid is written by inValid and read by Find to flag the advance-search button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using Zentalia.Report.Properties;
using Parse = Zentalia.Domain.Helpers.Parse;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Report.Interfaces.Customer
{
    public class ConsumptionBillHistoryReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Advance-filter controls keyed by their Name, handed to IniAdvanceFilter and to the
        /// CustomAdvanceFilter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        private Component.Interfaces.CustomAdvanceFilter dig;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportDatePicker dtpPeroid;
        private ExReportViewer viewer;
        private ExLabel lblFromLastConsumption;
        private ExLabel lblToLastConsumption;
        private ComboBox txtToLastConsumption;
        private ComboBox cboTemplate;
        private ExButtonLoading btnDownLoadCsv;
        private ComboBox txtFromLastConsumption;
        private IContainer components = null;

        /// <summary>
        /// Per-template cache, rebuilt by GetDataSource on every run; View and DownloadCsv add the
        /// header and title after that call.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Maps each template to the report file that ReportHelper.Load opens; View reads it, so
        /// every selectable template needs an entry here.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {Component.InstallationConsumptionHistoryTemplate.Template6Months, "ConsumptionBillHistoryReport_6_Months"},
            {Component.InstallationConsumptionHistoryTemplate.Template12Months, "ConsumptionBillHistoryReport_12_Months"},
            {Component.InstallationConsumptionHistoryTemplate.Template24Months, "ConsumptionBillHistoryReport_24_Months"}
        };

        /// <summary>
        /// Set only when the period and consumption inputs pass but an advance filter has no
        /// selection; reset at the start of every inValid call.
        /// </summary>
        private bool _isAdvanceInvalid = false;

        /// <summary>
        /// Installation status options come from the enum, not an API search; inValid does not
        /// check this combo.
        /// </summary>
        private ExSearchListCombo cboInstallationStatus = new ExSearchListCombo
        {
            Name = "cboInstallationStatus",
            DataSourceFn = p => p.GetDropDownItemModelByEnum<Domain.Enums.InstallationStatus>(),
            SearchParamFn = () => new BasicSearchModel(),
            TextAll = Domain.Resources.InstallationStatus
        };

        /// <summary>
        /// Branch selection also drives the search parameters of cboTransformer and cboBillingCycle
        /// (see cbo_SelectedChanged).
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Domain.Resources.Branch
        };

        private ExSearchListCombo cboBillingCycle = new ExSearchListCombo
        {
            Name = "cboBillingCycle",
            DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Domain.Resources.BillingCycle
        };

        private ExSearchListCombo cboConnectionType = new ExSearchListCombo
        {
            Name = "cboConnectionType",
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Domain.Resources.ConnectionType
        };

        private ExSearchListCombo cboCustomerType = new ExSearchListCombo
        {
            Name = "cboCustomerType",
            DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Domain.Resources.CustomerType
        };

        private ExSearchListCombo cboTransformer = new ExSearchListCombo
        {
            Name = "cboTransformer",
            DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Domain.Resources.Transformer
        };

        /// <summary>
        /// Order matters: controls must exist before InitAdvanceFilter and Bind use them, and
        /// initEvent runs after Bind so that Bind's own Text assignments (such as the "0" and "500"
        /// defaults) do not overwrite the saved Settings before they are read.
        /// </summary>
        public ConsumptionBillHistoryReportPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();
        }

        public async void View()
        {
            // inValid also shows the validation messages, so an early return leaves them visible
            // to the user.
            if (inValid()) return;

            var template = (InstallationConsumptionHistoryTemplate) cboTemplate.SelectedValue;
            var reportHeader = GetReportHeader(template);
            var js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var selectTemplate = (InstallationConsumptionHistoryTemplate) cboTemplate.SelectedValue;

            // The work runs through btnView.RunAsync. GetDataSource must come first because it
            // replaces Caching[template], and the header, title and file name written afterwards
            // would otherwise be lost.
            var report = await btnView.RunAsync(() =>
            {
                var dataSource = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle =
                    $"{Domain.Resources.ConsumptionBillHistory} ({selectTemplate.Translate()})";
                Caching[template].ReportFileName = ReportFileName[selectTemplate];

                var reportDocument =
                    ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                reportDocument.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                // dataSource is the same list object stored in Caching[template].DataSource, so
                // clearing it here also empties the cached rows.
                dataSource.Clear();
                dataSource = null;
                return reportDocument;
            });

            viewer.View(report);
        }

        /// <summary>
        /// Returns true when the request must not run. The non-short-circuit | evaluates every
        /// IsSelected call even after one fails. The else-if means the advance filters are checked
        /// only after the period and consumption inputs pass.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected() | !isValidConsumption())
            {
                return true;
            }
            else if (!cboBranch.IsSelected() | !cboBillingCycle.IsSelected() | !cboTransformer.IsSelected() |
                     !cboConnectionType.IsSelected() | !cboCustomerType.IsSelected())
            {
                _isAdvanceInvalid = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each field accepts either the localized Unlimited text or a numeric string. Both fields
        /// are checked, and old messages are hidden first, so each field shows only its current
        /// error. Example: From "abc" and To "Unlimited" marks only From.
        /// </summary>
        private bool isValidConsumption()
        {
            bool isValid = true;

            txtToLastConsumption.HideValidation();
            if (txtToLastConsumption.Text != Domain.Resources.Unlimited)
            {
                if (!Domain.Helpers.Validator.IsNumeric(txtToLastConsumption.Text))
                {
                    txtToLastConsumption.ShowValidation(Domain.Resources.MsgPleaseInputNumber);
                    isValid = false;
                }
            }

            txtFromLastConsumption.HideValidation();
            if (txtFromLastConsumption.Text != Domain.Resources.Unlimited)
            {
                if (!Domain.Helpers.Validator.IsNumeric(txtFromLastConsumption.Text))
                {
                    txtFromLastConsumption.ShowValidation(Domain.Resources.MsgPleaseInputNumber);
                    isValid = false;
                }
            }


            return isValid;
        }

        /// <summary>
        /// Fills the template list and the Unlimited choice, then restores the last range from
        /// Settings. A stored -999999999999999999 (From) or 999999999999999999 (To) is shown as
        /// Unlimited; any other value is formatted with the general decimal format.
        /// </summary>
        private void Bind()
        {
            cboTemplate.SetDataSource<Component.InstallationConsumptionHistoryTemplate>();

            txtFromLastConsumption.Text = "0";
            txtToLastConsumption.Text = "500";
            txtFromLastConsumption.Items.Add(Domain.Resources.Unlimited);
            txtToLastConsumption.Items.Add(Domain.Resources.Unlimited);
            var fromLastConsumption = Settings.Default.BillFromLastConsumption;

            if (fromLastConsumption == -999999999999999999M)
            {
                txtFromLastConsumption.Text = Domain.Resources.Unlimited;
            }
            else
            {
                txtFromLastConsumption.Text = fromLastConsumption.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.General]);
            }

            var toLastConsumption = Settings.Default.BillToLastConsumption;

            if (toLastConsumption == 999999999999999999M)
            {
                txtToLastConsumption.Text = Domain.Resources.Unlimited;
            }
            else
            {
                txtToLastConsumption.Text = toLastConsumption.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.General]);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// Defaults the branch to ShareAPI.Instance.Branch and the status to Active. Transformer
        /// and billing cycle searches are then limited to the branch ids selected at this moment.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            cboInstallationStatus.SetEnumValue(InstallationStatus.Active);

            // The list is captured by the lambdas below, so later branch changes reach them only
            // through cbo_SelectedChanged, which builds new lambdas.
            var branchIds = cboBranch.SelectedItems.Select(x => (int) x.Id).ToList();

            cboTransformer.SearchParamFn = () => new TransformerSearch()
            {
                BranchIds = branchIds
            };

            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch()
            {
                BranchIds = branchIds
            };

            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;
            _advanceFilters = new Dictionary<string, Control>
            {
                {cboBranch.Name, cboBranch},
                {cboTransformer.Name, cboTransformer},
                {cboBillingCycle.Name, cboBillingCycle},
                {cboConnectionType.Name, cboConnectionType},
                {cboCustomerType.Name, cboCustomerType},
                {cboInstallationStatus.Name, cboInstallationStatus}
            };
            _advanceFilters.IniAdvanceFilter();
            // The dialog is built once and reused by Find. It receives inValid as a callback, so
            // its checks also update _isAdvanceInvalid.
            dig = new Component.Interfaces.CustomAdvanceFilter(_advanceFilters, inValid, true);
        }

        /// <summary>
        /// Subscribed by both the branch and transformer combos, but only a branch change acts. It
        /// takes a new snapshot of branch ids for the transformer and billing cycle searches and
        /// resets their "all" text.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((ExSearchListCombo) sender).Name == cboBranch.Name)
            {
                var branchIds = cboBranch.SelectedItems.Select(x => (int) x.Id).ToList();
                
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
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// The dialog result is not used. After it closes, the flag left by the last inValid call
        /// decides whether the advance-search button shows a "select a value" message.
        /// </summary>
        public void Find()
        {
            btnAdvanceSearch.HideValidation();
            if (dig.ShowDialog() == DialogResult.OK)
            {
            }

            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Domain.Resources.MsgPleaseSelectValue);
            }
        }

        private void InstallationConsumptionHistoryReportPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes Reload set up the period picker only on its first call; later calls do nothing.
        /// </summary>
        private bool _isLoaded = false;
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                // The last run date of the consumption history report caps the picker, and the
                // default month-to-date period is computed against it.
                var maxDate = await viewer.RunAsync(() => TBaseAPILogic<BaseModel, int, AgeOfDebtReportAPI>.Instance
                    .GetReportLastRunDate(Domain.Enums.Report.ConsumptionHistory));
                var peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.Add(peroid);
                dtpPeroid.SelectedItem = peroid;
            }
        }

        /// <summary>
        /// Same validation and parameter steps as View. The rows reach WriteCsvDataTmp only through
        /// Caching, so the return value of GetDataSource is not needed here.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid()) return;
            var template = (InstallationConsumptionHistoryTemplate) cboTemplate.SelectedValue;
            var js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = GetReportHeader(template);
            
            var tmp = await btnDownLoadCsv.RunAsync(() =>
            {
                GetDataSource(template, js);
                Caching[template].ReportHeader = header;
                Caching[template].ReportTitle = $"{Domain.Resources.ConsumptionBillHistory} ({template.Translate()})";
                return WriteCsvDataTmp(template, Caching[template]);
            });

            // tmp is null when the cache held no list of the template's model type; in that case
            // nothing is downloaded.
            if (tmp != null)
            {
                Report.Helpers.CsvHelper.DownloadCsvAsync(tmp, btnDownLoadCsv, Caching[template].ReportTitle);
            }

            // Two collections with finalizers in between, after the large row lists are released.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Every edit saves to Settings straight away. The Unlimited text is stored as the sentinel
        /// ±999999999999999999, and any other text goes through ToDecimal. Example: typing "120" in
        /// From stores 120.
        /// </summary>
        private void initEvent()
        {
            txtFromLastConsumption.TextChanged += (s, e) =>
            {
                var lastConsumption = txtFromLastConsumption.Text;

                if (lastConsumption == Domain.Resources.Unlimited)
                {
                    Settings.Default.BillFromLastConsumption = -999999999999999999M;
                    Settings.Default.Save();
                }
                else
                {
                    decimal fromLastConsumption = lastConsumption.ToDecimal();
                    Settings.Default.BillFromLastConsumption = fromLastConsumption;
                    Settings.Default.Save();
                }
            };
            
            txtToLastConsumption.TextChanged += (s, e) =>
            {
                var lastConsumption = txtToLastConsumption.Text;

                if (lastConsumption == Domain.Resources.Unlimited)
                {
                    Settings.Default.BillToLastConsumption = 999999999999999999M;
                    Settings.Default.Save();
                }
                else
                {
                    decimal toLastConsumption = lastConsumption.ToDecimal();
                    Settings.Default.BillToLastConsumption = toLastConsumption;
                    Settings.Default.Save();
                }
            };
        }

        /// <summary>
        /// Returns an empty dictionary when the inputs are invalid. Otherwise it returns the
        /// display values for the report header, using the selected object's Name, or an empty
        /// string when none is selected.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var reportHeader = new Dictionary<string, object>();

            if (inValid())
            {
                return reportHeader;
            }

            var billingCycle = cboBillingCycle.SelectedObject?.Name ?? string.Empty;
            var transformer = cboTransformer.SelectedObject?.Name ?? string.Empty;
            var connectionType = cboConnectionType.SelectedObject?.Name ?? string.Empty;
            var customerType = cboCustomerType.SelectedObject?.Name ?? string.Empty;
            var installationStatus = cboInstallationStatus.Text;
            var branchname = cboBranch.SelectedObject?.Name ?? string.Empty;

            var fromLastConsumption = txtFromLastConsumption.Text;
            var toLastConsumption = txtToLastConsumption.Text;

            // Numeric bounds get a unit suffix ("500" becomes "500kWh"); Unlimited text is passed
            // on unchanged.
            if (Domain.Helpers.Validator.IsNumeric(toLastConsumption))
            {
                toLastConsumption += "kWh";
            }

            if (Domain.Helpers.Validator.IsNumeric(fromLastConsumption))
            {
                fromLastConsumption += "kWh";
            }

            reportHeader = new Dictionary<string, object>
            {
                {"Branch", branchname},
                {"D2", dtpPeroid.SelectedPeroid.ToDate.Date},
                {"BillingCycle", billingCycle},
                {"CustomerType", customerType},
                {"ConnectionType", connectionType},
                {"Transformer", transformer},
                {"InstallationStatus", installationStatus},
                {"FromLastConsumption", fromLastConsumption},
                {"ToLastConsumption", toLastConsumption}
            };

            return reportHeader;
        }

        /// <summary>
        /// Returns an empty string when the inputs are invalid, which makes both callers stop.
        /// Otherwise it serializes the filter ids, the period end date and the numeric consumption
        /// range.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";

            if (inValid())
            {
                return js;
            }

            object branchIds;

            // A selected branch with Id 0 is replaced by every branch in
            // AuthorizedBranchesBySelectedCompany; otherwise only the selected ids are sent.
            if (cboBranch.SelectedItems.Any(x => (int) x.Id == 0))
            {
                branchIds = await btnView.RunAsync(()=> ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id }));
            }
            else
                branchIds = cboBranch.SelectedItems.Select(x => new { x.Id });

            // Unlimited becomes the same sentinel values that initEvent saves, so an open range is
            // sent as -999999999999999999 to 999999999999999999.
            var fromLastConsumption = txtFromLastConsumption.Text == Domain.Resources.Unlimited ? -999999999999999999M : txtFromLastConsumption.Text.ToDecimal();
            var toLastConsumption = txtToLastConsumption.Text == Domain.Resources.Unlimited ? 999999999999999999M : txtToLastConsumption.Text.ToDecimal();

            var param = new
            {
                BranchIds = branchIds,
                D2 = dtpPeroid.SelectedPeroid.ToDate.Date,
                ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { x.Id }),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { x.Id }),
                TransformerIds = cboTransformer.SelectedItems.Select(x => new { x.Id }),
                BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { x.Id }),
                InstallationStatusIds = cboInstallationStatus.SelectedItems.Select(x => new { x.Id }),
                FromLastConsumption = fromLastConsumption,
                ToLastConsumption = toLastConsumption
            };

            js = await btnView.RunAsync(() => TBaseAPILogic<BaseModel, int, CustomerCoreReportAPI>.Instance.Serializer.Serialize(param));
            
            return js;
        }

        /// <summary>
        /// Picks the API call by template; any value other than 6 or 12 months goes to the 24-month
        /// call. The new ReportCaching fully replaces the previous entry for that template and
        /// holds the list that it returns.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var dataSource = new List<IEnumerable>();

            if (template.Equals(Component.InstallationConsumptionHistoryTemplate.Template6Months))
            {
                dataSource.Add(
                    TBaseAPILogic<BaseModel, int, InstallationReportAPI>.Instance
                        .ConsumptionBillHistory_6_MonthsDynamicReport(js));
            }
            else if (template.Equals(Component.InstallationConsumptionHistoryTemplate.Template12Months))
            {
                dataSource.Add(
                    TBaseAPILogic<BaseModel, int, InstallationReportAPI>.Instance
                        .ConsumptionBillHistory_12_MonthsDynamicReport(js));
            }
            else
            {
                dataSource.Add(
                    TBaseAPILogic<BaseModel, int, InstallationReportAPI>.Instance
                        .ConsumptionBillHistory_24_MonthsDynamicReport(js));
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
        /// Requires GetDataSource to have filled Caching[template] first. OfType finds the first
        /// list of the model type that matches the template and returns null if there is none. Rows
        /// are sorted by branch, transformer, installation, newest bill date, then consumer code,
        /// before the month columns for the template are written.
        /// </summary>
        public TempFile WriteCsvDataTmp(Enum template, ReportCaching cache)
        {
            // The header key "AllBranch" is left out of the CSV header.
            var headers = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var reportName = cache.ReportTitle;
            TempFile tmp = null;


            if (template.Equals(InstallationConsumptionHistoryTemplate.Template6Months))
            {
                var dataSource = cache.DataSource.OfType<List<ConsumptionBillHistory6MReportModel>>()
                    .FirstOrDefault();

                if (dataSource == null)
                {
                    return tmp;
                }

                dataSource = dataSource.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer)
                    .ThenBy(x => x.InstalationId).ThenByDescending(x => x.LastBillDate)
                    .ThenBy(x => x.ConsumerCode).ToList();
                // Column order in the CSV follows this anonymous type. Bond and Balance go through
                // ToStringCsv, and the date uses the short date format; the 12- and 24-month
                // branches repeat this layout with more month columns.
                var dataCsv = dataSource.Select((d) => new
                {
                    d.BranchCode,
                    d.ConsumerCode,
                    Consumer = d.Consumer,
                    InstallationName = d.InstallationTitle,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.CustomerType,
                    d.Tariff,
                    Bond = d.Bond.ToStringCsv(),
                    Balance = d.Balance.ToStringCsv(),
                    LastBillDate = d.LastBillDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]),
                    InstallationStatus = d.InstallationStatus,
                    d.Address,
                    d.M1String,
                    d.M2String,
                    d.M3String,
                    d.M4String,
                    d.M5String,
                    d.M6String
                });

                tmp = Report.Helpers.CsvHelper.WriteCsv(headers, dataCsv, reportName);
                dataSource.Clear();
                dataSource = null;
                dataCsv = null;
            }
            else if (template.Equals(InstallationConsumptionHistoryTemplate.Template12Months))
            {
                var dataSource = cache.DataSource.OfType<List<ConsumptionBillHistory12MReportModel>>()
                    .FirstOrDefault();

                if (dataSource == null)
                {
                    return tmp;
                }

                dataSource = dataSource.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer)
                    .ThenBy(x => x.InstalationId).ThenByDescending(x => x.LastBillDate)
                    .ThenBy(x => x.ConsumerCode).ToList();
                var dataCsv = dataSource.Select((d) => new
                {
                    d.BranchCode,
                    d.ConsumerCode,
                    Consumer = d.Consumer,
                    InstallationName = d.InstallationTitle,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.CustomerType,
                    d.Tariff,
                    Bond = d.Bond.ToStringCsv(),
                    Balance = d.Balance.ToStringCsv(),
                    LastBillDate = d.LastBillDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]),
                    InstallationStatus = d.InstallationStatus,
                    d.Address,
                    d.M1String,
                    d.M2String,
                    d.M3String,
                    d.M4String,
                    d.M5String,
                    d.M6String,
                    d.M7String,
                    d.M8String,
                    d.M9String,
                    d.M10String,
                    d.M11String,
                    d.M12String
                });

                tmp = Report.Helpers.CsvHelper.WriteCsv(headers, dataCsv, reportName);
                dataSource.Clear();
                dataSource = null;
                dataCsv = null;
            }
            else
            {
                var dataSource = cache.DataSource.OfType<List<ConsumptionBillHistory24MReportModel>>()
                    .FirstOrDefault();

                if (dataSource == null)
                {
                    return tmp;
                }

                dataSource = dataSource.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer)
                    .ThenBy(x => x.InstalationId).ThenByDescending(x => x.LastBillDate)
                    .ThenBy(x => x.ConsumerCode).ToList();
                var dataCsv = dataSource.Select((d) => new
                {
                    d.BranchCode,
                    d.ConsumerCode,
                    Consumer = d.Consumer,
                    InstallationName = d.InstallationTitle,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.CustomerType,
                    d.Tariff,
                    Bond = d.Bond.ToStringCsv(),
                    Balance = d.Balance.ToStringCsv(),
                    LastBillDate = d.LastBillDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]),
                    InstallationStatus = d.InstallationStatus,
                    d.Address,
                    d.M1String,
                    d.M2String,
                    d.M3String,
                    d.M4String,
                    d.M5String,
                    d.M6String,
                    d.M7String,
                    d.M8String,
                    d.M9String,
                    d.M10String,
                    d.M11String,
                    d.M12String,
                    d.M13String,
                    d.M14String,
                    d.M15String,
                    d.M16String,
                    d.M17String,
                    d.M18String,
                    d.M19String,
                    d.M20String,
                    d.M21String,
                    d.M22String,
                    d.M23String,
                    d.M24String
                });

                tmp = Report.Helpers.CsvHelper.WriteCsv(headers, dataCsv, reportName);
                dataSource.Clear();
                dataSource = null;
                dataCsv = null;
            }


            // Once the file is written, the cached rows are dropped and only the CSV path remains
            // in the cache entry.
            Caching[template].DataSource.Clear();
            Caching[template].DataSource = null;
            Caching[template].FileCSV = tmp.Path;
            return tmp;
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
        /// Builds the filter bar and the viewer. The two consumption boxes are editable ComboBoxes
        /// (no DropDownList style), so the user can either type a number or pick Unlimited.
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
            this.lblToLastConsumption = new ExLabel();
            this.txtToLastConsumption = new ComboBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.txtFromLastConsumption = new ComboBox();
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
            this.graPanel1.Corners = Corners.All;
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
            this.dtpPeroid.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(207, 4);
            this.cboTemplate.Margin = new Padding(0, 4, 3, 3);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboTemplate.TabIndex = 1;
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
            // lblToLastConsumption
            // 
            this.lblToLastConsumption.AutoSize = true;
            this.lblToLastConsumption.Location = new System.Drawing.Point(757, 8);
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
            this.txtToLastConsumption.Location = new System.Drawing.Point(792, 4);
            this.txtToLastConsumption.Margin = new Padding(3, 4, 3, 3);
            this.txtToLastConsumption.Name = "txtToLastConsumption";
            this.txtToLastConsumption.Size = new System.Drawing.Size(80, 27);
            this.txtToLastConsumption.TabIndex = 4;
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
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1138, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // txtFromLastConsumption
            // 
            this.txtFromLastConsumption.FormattingEnabled = true;
            this.txtFromLastConsumption.Location = new System.Drawing.Point(674, 4);
            this.txtFromLastConsumption.Margin = new Padding(3, 4, 3, 3);
            this.txtFromLastConsumption.Name = "txtFromLastConsumption";
            this.txtFromLastConsumption.Size = new System.Drawing.Size(80, 27);
            this.txtFromLastConsumption.TabIndex = 3;
            // 
            // ConsumptionBillHistoryReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ConsumptionBillHistoryReportPage";
            this.Text = "TotalCounterSessionReport";
            this.Load += new EventHandler(this.InstallationConsumptionHistoryReportPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
