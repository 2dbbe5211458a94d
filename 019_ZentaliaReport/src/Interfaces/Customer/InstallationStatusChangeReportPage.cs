/*
 * Builds a report of installation status changes for a chosen period and status. Optional branch,
 * transformer, feeder, billing cycle, connection type and customer type filters are set in a
 * separate advance filter dialog. The constructor wires the designer controls, the cascading
 * filter combos, the status list and the events, and Reload fills the period picker once from the
 * report's last run date. View validates the inputs through inValid, builds the search from the
 * controls, and runs the fetch on btnView. It shows the resulting document in the viewer and
 * writes the same rows to a gzipped CSV file that DownloadCsv exports. inValid sets
 * _isAdvanceInvalid, which View and Find then read to decide whether to put the validation message
 * on the advance search button.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Zentalia.Report.Interfaces.Customer
{
    public partial class InstallationStatusChangeReportPage : ExPage, IPageReport
    {
        /// <summary>
        /// Path returned by WriteCsvToGZip for the most recent view; null or empty means there is
        /// nothing to download yet.
        /// </summary>
        string _tmpFileName;
        /// <summary>
        /// True only when the period and status passed validation but an advance filter did not, so
        /// the message goes on the advance search button.
        /// </summary>
        bool _isAdvanceInvalid = false;
        /// <summary>
        /// Advance filter combos keyed by control Name; the same dictionary is handed to the
        /// dialog.
        /// </summary>
        private Dictionary<string, System.Windows.Forms.Control> _advanceFilters;
        /// <summary>
        /// Advance filter dialog, created once in InitAdvanceFilter and reused by every Find call.
        /// </summary>
        private Zentalia.Component.Interfaces.CustomAdvanceFilter dig;
        #region InitControls
        /// <summary>
        /// These filter combos are not added to the page's Controls here; they reach the user only
        /// through the advance filter dialog via _advanceFilters.
        /// </summary>
        private ExSearchCombo cboBranch = new ExSearchCombo
        {
            Name = nameof(cboBranch),
            DataSourceFn = search => ShareAPI.Instance.Search<Branch>(search).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch
        };
        private ExSearchCombo cboBillingCycle = new ExSearchCombo
        {
            Name = nameof(cboBillingCycle),
            DataSourceFn = search => ShareAPI.Instance.Search<BillingCycle>(search).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Resources.BillingCycle
        };
        private ExSearchCombo cboConnectionType = new ExSearchCombo
        {
            Name = nameof(cboConnectionType),
            DataSourceFn = search => ShareAPI.Instance.Search<ConnectionType>(search).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Resources.ConnectionType
        };
        private ExSearchCombo cboCustomerType = new ExSearchCombo
        {
            Name = nameof(cboCustomerType),
            DataSourceFn = search => ShareAPI.Instance.Search<CustomerType>(search).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Resources.CustomerType
        };
        private ExSearchCombo cboTransformer = new ExSearchCombo
        {
            Name = nameof(cboTransformer),
            DataSourceFn = search => ShareAPI.Instance.Search<Transformer>(search).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Resources.Transformer
        };
        /// <summary>
        /// No SearchParamFn is set here; InitAdvanceFilter assigns one that limits feeders to the
        /// selected transformer.
        /// </summary>
        private ExSearchCombo cboFeeder = new ExSearchCombo
        {
            Name = nameof(cboFeeder),
            DataSourceFn = search => ShareAPI.Instance.Search<Feeder>(search).ToDropDownItemModelList(),

            TextAll = Resources.Feeder
        };
        #endregion InitControls
        /// <summary>
        /// Makes Reload fill the period picker only on its first call.
        /// </summary>
        bool _isLoaded = false;

        public InstallationStatusChangeReportPage()
        {
            // Designer controls must exist before the filters, data binding and event hookups
            // below touch them.
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();
        }
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            // The non-short-circuit | runs every IsSelected call, so each empty control gets its
            // own mark rather than only the first one. Advance filters are checked only after the
            // period and status pass.
            if (!Validator.IsSelected(dtpPeroid, System.Windows.Forms.TabAlignment.Right) | !Validator.IsSelected(cboStatusChange, System.Windows.Forms.TabAlignment.Right))
            {
                return true;
            }
            else if (!Validator.IsSelected(cboBranch, System.Windows.Forms.TabAlignment.Right) | !Validator.IsSelected(cboBillingCycle, System.Windows.Forms.TabAlignment.Right) | !Validator.IsSelected(cboTransformer, System.Windows.Forms.TabAlignment.Right) | !Validator.IsSelected(cboFeeder, System.Windows.Forms.TabAlignment.Right) | !Validator.IsSelected(cboConnectionType, System.Windows.Forms.TabAlignment.Right) | !Validator.IsSelected(cboCustomerType, System.Windows.Forms.TabAlignment.Right))
            {
                // Tells the caller that the failure came from the advance filters, which are not
                // on the page itself.
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
        }
        public async void View()
        {
           
            // Clears any earlier message from the advance search button before validating again.
            Validator.HideValidation(btnAdvanceSearch);
            if (inValid())
            {
                if (_isAdvanceInvalid)
                {
                    Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue, System.Windows.Forms.TabAlignment.Right);
                }
                return;
            }
            // The status cast relies on Bind having filled cboStatusChange with InstallationStatus
            // values. An advance filter with no selection is sent as 0.
            InstallationStatusChangeSearch param = new InstallationStatusChangeSearch()
            {
                StatusChange = (InstallationStatus)cboStatusChange.SelectedValue,
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                BranchId = (int)(cboBranch.SelectedValue ?? 0),
                ConnectionTypeId = (int)(cboConnectionType.SelectedValue ?? 0),
                CustomerTypeId = (int)(cboCustomerType.SelectedValue ?? 0),
                FeederId = (int)(cboFeeder.SelectedValue ?? 0),
                TransformerId = (int)(cboTransformer.SelectedValue ?? 0),
                BillingCycleId = (int)(cboBillingCycle.SelectedValue ?? 0)
            };

            // Display texts are read here on the click path so the report header uses the
            // selections made at the time of the click instead of reading the controls inside the
            // lambda.
            var branch = cboBranch.Text;
            var billngCycle = cboBillingCycle.Text;
            var connetionType = cboConnectionType.Text;
            var customerType = cboCustomerType.Text;
            var transformer = cboTransformer.Text;
            var feeder = cboFeeder.Text;

            // The fetch, the CSV write and the report load all run inside RunAsync on btnView, and
            // the awaited document is passed to the viewer.
            var report = await btnView.RunAsync(() => {
                var data = CustomerReportAPI.Instance.InstallationStatusChangeReport(param);
                var header = new Dictionary<string, object>
                {
                    { "D1", param.FromDate },
                    { "D2", param.ToDate },
                    { "StatusChange", param.StatusChange.Translate() },
                    {"Branch",branch },
                    {"BillingCycle",billngCycle },
                    {"ConnectionType",connetionType },
                    {"CustomerType",customerType },
                    {"Transformer",transformer },
                    {"Feeder",feeder }
                };
                // The CSV is written from the same data and header as the report, so a later
                // download matches what is shown.
                WriteCsvData(header, data);
                var document = ReportHelper.Instance.Load("InstallationStatusChangeReport", data, null, header);
                document.SummaryInfo.ReportTitle = Resources.InstallationStatusChangeReport;
                return document;
            });
            viewer.View(report);
        }
        void Bind()
        {
          
            // Fills the status combo from the InstallationStatus enum, passing Signed and Active
            // as arguments.
            cboStatusChange.SetDataSource<InstallationStatus>(string.Empty, InstallationStatus.Signed, InstallationStatus.Active);
            // Preselects Suspended as the default status change.
            cboStatusChange.SelectedValue = InstallationStatus.Suspended;
        }
        void btnView_Click(object sender, System.EventArgs e)
        {
            View();
        }

        void initEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;

            Load += installationStatusChangeReportPage_Load;
        }


        void btnAdvanceSearch_Click(object sender, System.EventArgs e)
        {
            Find();
        }

        void installationStatusChangeReportPage_Load(object sender, System.EventArgs e)
        {
        }

        private void InitAdvanceFilter()
        {
            // The branch filter starts on ShareAPI.Instance.Branch.
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            // Cascading lookups: transformers are filtered by branch, feeders by transformer, and
            // billing cycles by branch and feeder. Each lambda reads the selection when a search
            // runs, not when it is assigned.
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchId = (int)(cboBranch.SelectedValue ?? 0) };
            cboFeeder.SearchParamFn = () => new FeederSearch { TransformerId = (int)(cboTransformer.SelectedValue ?? 0) };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchId = (int)(cboBranch.SelectedValue ?? 0), FeederId = (int)(cboFeeder.SelectedValue ?? 0) };
            _advanceFilters = new Dictionary<string, System.Windows.Forms.Control>
            {
                { cboBranch.Name, cboBranch },
                { cboTransformer.Name, cboTransformer },
                { cboFeeder.Name,cboFeeder},
                { cboBillingCycle.Name, cboBillingCycle },
                { cboConnectionType.Name, cboConnectionType },
                { cboCustomerType.Name, cboCustomerType },
            };

            _advanceFilters.IniAdvanceFilter();
            // inValid is passed to the dialog so it can apply the same validation as View.
            dig = new Zentalia.Component.Interfaces.CustomAdvanceFilter(_advanceFilters, inValid);
            // Forces each combo's handle to exist, then copies its first selected item into
            // SelectedValue so that View reads a value even before the dialog is opened.
            foreach (var kv in _advanceFilters.Values)
            {
                if (kv is ExSearchCombo c)
                {
                    if (!c.IsHandleCreated)
                    {
                        c.CreateControl();
                    }
                    if (c.SelectedItems.Any())
                    {
                        c.SelectedValue = c.SelectedItems[0].Id;
                    }
                }
            }
            // A cleared branch (index -1) leaves the dependent search parameters unchanged.
            // Otherwise the billing cycle and transformer lookups are rebuilt and their "all"
            // texts reset.
            cboBranch.SelectedIndexChanged += (s, e) =>
            {
                if (cboBranch.SelectedIndex == -1)
                    return;
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchId = (int)(cboBranch.SelectedValue), FeederId = (int)(cboFeeder.SelectedValue ?? 0) };
                cboTransformer.SearchParamFn = () => new TransformerSearch { BranchId = (int)(cboBranch.SelectedValue ?? 0) };
                cboBillingCycle.TextAll = Resources.BillingCycle;
                cboTransformer.TextAll = Resources.Transformer;
            };
            // Changing the transformer rescopes only the feeder lookup.
            cboTransformer.SelectedIndexChanged += (s, e) =>
            {
                if (cboTransformer.SelectedIndex == -1)
                    return;
                cboFeeder.SearchParamFn = () => new FeederSearch { TransformerId = (int)(cboTransformer.SelectedValue) };
                cboFeeder.TextAll = Resources.Feeder;
            };
            // Changing the feeder rescopes the billing cycle lookup, which also keeps its branch
            // condition.
            cboFeeder.SelectedIndexChanged += (s, e) =>
            {
                if (cboFeeder.SelectedIndex == -1)
                    return;
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchId = (int)(cboBranch.SelectedValue ?? 0), FeederId = (int)(cboFeeder.SelectedValue) };
                cboBillingCycle.TextAll = Resources.BillingCycle;
            };
        }
         public void Find()
        {

            Validator.HideValidation(btnAdvanceSearch);
            // The report runs only when the dialog closes with OK.
            if (dig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                View();
            }
            // _isAdvanceInvalid holds the result of the latest inValid call, whether it came from
            // the dialog or from View.
            if (_isAdvanceInvalid)
            {
              Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue, System.Windows.Forms.TabAlignment.Right);
            }
        }
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // The report's last run date bounds the picker, and all period choices are
                // computed from it.
                var maxDate = await viewer.RunAsync(() => InstallationReportAPI.Instance.GetReportLastRunDate(Zentalia.Domain.Enums.Report.InstallationStatusChangeReport));
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                // The standard periods are added first, then a month-to-date custom period, and
                // Yesterday is selected by default.
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Yesterday);
            }
        }
        public void DownloadCsv()
        {
            // Does nothing until a view has written a CSV file.
            if (string.IsNullOrEmpty(_tmpFileName))
            {
                return;
            }
            Zentalia.Report.Helpers.CsvHelper.ExportToCsv(_tmpFileName, btnDownLoadCsv, Resources.InstallationStatusChangeReport);
        }
        private void btnDownLoadCsv_Click(object sender, System.EventArgs e)
        {
            DownloadCsv();
        }
        public void WriteCsvData(Dictionary<string, object> reportHeader, object sdata)
        {
            // Reset first so a failed cast leaves nothing to download instead of the previous
            // report's file.
            _tmpFileName = "";
            var dataSource = ReportHelper.Instance.TryCast<List<InstallationStatusChangeReportModel>>(sdata);
            if (dataSource == null)
            {
                return;
            }
            // Rows are sorted by BranchCode and then CurrencyId, although CurrencyId is not
            // exported. The anonymous projection fixes the CSV columns and their order.
            dataSource = dataSource.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ToList(); var data = dataSource.Select(d => new
                {
                    d.BranchCode,

                    d.InstallationCode,
                    d.Consumer,
                    d.InstallationTitle,
                    d.Transformer,
                    d.Feeder,
                    d.CustomerType,
                    d.RefNo,
                    d.ChangeDate,
                    d.OldStatusString,
                    d.NewStatusString,
                    d.ExpectedResumeDateString,
                    d.ChangeBy,
                    d.Note,
                });
            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, data, Resources.InstallationStatusChangeReport);
        }
    }
}
