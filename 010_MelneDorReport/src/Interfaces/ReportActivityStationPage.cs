/*
 * Lets the user pick an activity report template, a period and advanced filters (branch, station,
 * services, date rule, and a signer or service statuses depending on the template), then runs the
 * matching report source's script with JSON parameters and shows the result in the Crystal viewer.
 * The constructor builds the controls and the advanced-filter dialog before wiring events. On
 * load, signer titles and a default station are fetched, then BindAsync fills the template list
 * and derives report sources and periods. Changing the template rebuilds those and the dialog's
 * filter set. View validates, gathers ids, runs the script and renders the document. The fields
 * reportSources, activity and the static selectedStation carry state between these steps.
 */
using Component = Zentalia.Component;
namespace MelneDor.Report.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using Helpers;
    using MelneDor.Domain;
    using MelneDor.Domain.Enums;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.OutfaceModels;
    using MelneDor.Domain.SearchModels;
    using MelneDor.Helpers;
    using MelneDor.Logics;
    using Zentalia.Component;
    using Zentalia.Component.Helpers;
    using Zentalia.Component.Interfaces;
    using MelneDor.Report.Logics;
    using CustomDateRang = Zentalia.Component.CustomDateRang;

    public partial class ReportActivityStationPage : Component.ExPage, IPage
    {
        /// <summary>
        /// Filter controls keyed by their Name, handed to the advanced-filter dialog; rebuilt on
        /// every InitAdvanceFilter call.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Template chosen by the last SetCboPatternAsync; View reads it to decide how the report
        /// source is picked.
        /// </summary>
        private ActivityReport activity;
        /// <summary>
        /// Set by inValid only when the failing input sits behind the advanced-search button, so
        /// Find can re-show the marker there after the dialog closes.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        /// <summary>
        /// Recreated by each InitAdvanceFilter call with the current filter set and inValid as its
        /// check.
        /// </summary>
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Held in a field because cboStatusTransition's parameter function returns this same
        /// instance on every search.
        /// </summary>
        private StatusTransitionSearch search;

        /// <summary>
        /// InitAdvanceFilter must run before InitEvent, because InitEvent subscribes to
        /// dig.FormClosed and dig is only created there.
        /// </summary>
        public ReportActivityStationPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            InitEvent();
        }

        /// <summary>
        /// Fills the template list and the date rule default, then derives report sources and
        /// periods for the selected template.
        /// </summary>
        private async Task BindAsync()
        {
            cboTemplate.SetDataSource<ActivityReport>(string.Empty);
            cboReportDateRule.SelectedValue = ReportDateRule.TransitionDate;
            await SetCboPatternAsync();
        }

        /// <summary>
        /// Wires the template, advanced-search and dialog events; also gates the view button on the
        /// user's authorization key.
        /// </summary>
        private void InitEvent()
        {
            cboReportDateRule.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTemplate.SelectedIndexChanged += CboTemplate_SelectedIndexChangedAsync;
            btnAdvanceSearch.Click += BtnAdvanceSearch_Click;
            dig.FormClosed += Dig_FormClosed;
            // View's shortcut paths (ProcessCmdKey, Find) also check Enabled, so an unauthorized
            // user cannot run the report by keyboard either.
            btnView.Enabled = Zentalia.Base.Logics.ShareAPI.Instance.IsAuthorized(Zentalia.Domain.Enums.AuthKey.CCReportActivityByStation);
        }

        /// <summary>
        /// Closing the dialog clears both the advanced-search marker and the flag, so a stale error
        /// does not outlive the dialog.
        /// </summary>
        private void Dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        private void BtnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Report sources and periods are rebuilt first; the advanced filter set is then rebuilt,
        /// since the signer and status filters depend on the template.
        /// </summary>
        private async void CboTemplate_SelectedIndexChangedAsync(object sender, EventArgs e)
        {
            await SetCboPatternAsync();
            InitAdvanceFilter();
        }

        /// <summary>
        /// Resets pattern state, maps the template to a date range and report names, then loads the
        /// matching report sources off the UI thread. For example, Daily gives AsOfDate and one
        /// report name, so the picker later holds only that single period, already selected.
        /// </summary>
        private async Task SetCboPatternAsync()
        {
            reportSources = new List<ReportSource>();
            cboPattern.Visible = false;
            cboPattern.DataSource = null;
            reportNames = new List<string>();
            // Before the template list is bound SelectedValue is null, and the page falls back to
            // Daily here.
            activity = (ActivityReport)(cboTemplate.SelectedValue ?? ActivityReport.Daily);

            CustomDateRang rang = CustomDateRang.None;

            // Only this template shows the pattern combo; its list comes from report sources
            // searched by the two detail names, ordered by Id.
            if (activity == ActivityReport.CustomerServiceByUser)
            {
                cboPattern.Visible = true;
                rang = CustomDateRang.None;
                reportNames = new List<string> { Resources.ReportActivityByStationDetail2, Resources.ReportActivityByStationDetail1 };

                cboPattern.ExtDataSourceFn = (p) =>
                {
                    return TBaseAPILogic<ReportSource, int, ReportSourceAPILogic>.Instance.Search(p as ISearchModel).OrderBy(x => x.Id).CCToDropDownItemModelList();
                };

                cboPattern.ExtSearchParamFn = () => new ReportSourceSearch { ReportNames = reportNames };
            }
            else if (activity == ActivityReport.Monthly)
            {
                rang = CustomDateRang.MonthToDate;
                reportNames = new List<string> { Resources.ReportActivityByStationMonthly };
            }
            else if (activity == ActivityReport.Daily)
            {
                rang = CustomDateRang.AsOfDate;
                reportNames = new List<string> { Resources.ReportActivityByStationDaily };
            }
            else if (activity == ActivityReport.ByGroup)
            {
                rang = CustomDateRang.MonthToDate;
                reportNames = new List<string> { Resources.ReportActivityByGroupMonthly };
            }
            else if (activity == ActivityReport.ByGroupAndWorker)
            {
                rang = CustomDateRang.MonthToDate;
                reportNames = new List<string> { Resources.ReportActivityByGroupAndWorkerMonthly };
            }
            // Task.Run keeps the UI thread free during the search; the result feeds View's choice
            // of report source.
            reportSources = await Task.Run(() => TBaseAPILogic<ReportSource, int, ReportSourceAPILogic>.Instance.Search(new ReportSourceSearch { ReportNames = reportNames }));

            if (activity == ActivityReport.CustomerServiceByUser)
            {
                // Preselects the Detail2 source as the default pattern; the null-conditional
                // covers a failed search.
                cboPattern.SetValueForReport(reportSources?.FirstOrDefault(x => x.Name == Resources.ReportActivityByStationDetail2));
            }
            var maxDate = DateTime.Now;

            dtpPeroid.CustomDateRang = rang;
            dtpPeroid.Items.Clear();
            var peroids = ExReportDatePicker.GetPeroids(maxDate);
            var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
            dtpPeroid.SetMaxDate(maxDate);

            // Fixed-range templates offer only their computed period; with no range the user gets
            // every standard period plus the custom one, with Custom selected.
            if (rang != CustomDateRang.None)
            {
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SelectedIndex = 0;
            }
            else
            {
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Custom);
            }

            cboStatusTransition.TextAll = Resources.ServiceStatus;
        }

        /// <summary>
        /// Validates, resolves station, branch, service and status ids, picks the report source,
        /// serializes the parameters to JSON, runs the source's script and renders the returned
        /// tables with header values.
        /// </summary>
        public async void View()
        {
            if (inValid() || btnView.Executing) return;
            List<int> stationIds = new List<int>();
            var station = cboStation.SelectedObject?.ItemObject as Station;
            if (station == null)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                return;
            }
            int stationId;
            int parentStationId;
            // A child station reports on itself only, and its parent's Id is sent as
            // ParentStationId.
            if (station.ParentId != 0)
            {
                stationIds.Add(station.Id);
                stationId = station.Id;
                parentStationId = station.Parent.Id;
            }
            else
            {
                // A top-level station (ParentId 0) expands to the distinct child stations listed
                // in the user's stations, and sends its own Id as both station and parent.
                var childIds = CCShareValue.UserStations.Where(x => x.ParentId == station.Id).Select(k => k.StationId).Distinct();
                stationIds.AddRange(childIds);
                stationId = station.Id;
                parentStationId = station.Id;
            }

            List<int> userBranchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();

            // An Id of 0 marks the all-branches entry, which is replaced by every branch
            // authorized for the current company.
            if (userBranchIds.Any(x => x == 0))
                userBranchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            var branchIds = userBranchIds.Select(x => new { Id = x });

            List<int> userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();

            // The all-services entry (Id 0) is replaced by the services of the selected station;
            // if none come back, the list stays as [0].
            if (userServiceIds.Any(x => x == 0))
            {
                ServiceSearch serviceSearch = new ServiceSearch() { StationIds = new List<int> { (int?)cboStation.SelectedValue ?? -1 } };
                var userServices = await btnView.RunAsync(() => TBaseAPILogic<Service, int, ServiceAPI>.Instance.Search(serviceSearch));

                if (userServices != null && userServices.Any())
                    userServiceIds = userServices.Select(s => s.Id).ToList();
            }

            var serviceIds = userServiceIds.Select(x => new { Id = x });

            // Only the per-user template lets the user choose among several sources; other
            // templates use the single source loaded for their report name.
            var reportSource = activity == ActivityReport.CustomerServiceByUser
                ? reportSources.FirstOrDefault(x => x.Id == (int?)cboPattern.SelectedValue)
                : reportSources.FirstOrDefault();

            var serviceStatuses = cboStatusTransition.SelectedItems.Select(x => x.Name).ToList();
            // When the all-statuses entry is among the selection, the list is reduced to the
            // single value "-".
            if (serviceStatuses.Any(r => r == string.Format(Resources.All_, Resources.ServiceStatus)))
            {
                serviceStatuses.Clear();
                serviceStatuses.Add("-");
            }

            // Id and name lists are wrapped as objects, so they serialize as arrays like
            // [{"Id":3}] rather than bare numbers.
            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate.Date,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                StationIds = stationIds.Select(x => new { Id = x }),
                BranchIds = branchIds,
                ReportSourceId = reportSource.Id,
                ServiceIds = serviceIds,
                DateRule = (int)cboReportDateRule.SelectedValue,
                ServiceStatuses = serviceStatuses.Select(x => new { Name = x }),
                StationId = stationId,
                ParentStationId = parentStationId,
            };

            string json = Logics.ReportSourceAPILogic.Instance.Serializer.Serialize(param);
            // The report source's own script runs with the JSON parameters; a null DataSet stops
            // rendering.
            DataSet dataSet = await btnView.RunAsync(() => TBaseAPILogic<ReportSource, int, ReportDynamicAPILogic>.Instance.DynamicReportCustom(reportSource.Script, json));

            if (dataSet == null)
            {
                return;
            }

            // When the selected item is not a Branch, the combo's text is used as the header's
            // branch name.
            var selectedBranch = cboBranch.SelectedObject.ItemObject as Zentalia.Domain.Models.Branch;
            var selectedBrachName = selectedBranch?.Name ?? cboBranch.Text;

            // Header values passed to the report loader under keys D1, D2, Branch, ReportDateRule
            // and Signer.
            var reportHeader = new Dictionary<string, object>
            {
                { "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date])},
                { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date])},
                { "Branch", selectedBrachName },
                { "ReportDateRule", cboReportDateRule.Text },
                { "Signer", cboReportSigner?.Text ?? string.Empty },
            };

            List<DataTable> dataTables = dataSet.Tables.OfType<DataTable>().ToList();

            // Loading runs through the button's RunAsync, as the data fetch did, and the report
            // title is set to the source name.
            ReportDocument report = await btnView.RunAsync(() =>
            {
                ReportDocument doc = ReportHelper.Instance.Load(reportSource.FileName, dataTables, reportHeader);
                doc.SummaryInfo.ReportTitle = reportSource.Name;
                return doc;
            });
            if (report != null)
            {
                viewer.View(report);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        public async void Reload()
        {
            await Search();
        }

        public void Remove()
        {
        }

        /// <summary>
        /// Task.Delay(0) completes at once, so Reload finishes without fetching anything; data is
        /// loaded only through View.
        /// </summary>
        public async Task Search()
        {
            await Task.Delay(0);
        }

        /// <summary>
        /// Returns early while a report is running. When the dialog closes with OK, View runs only
        /// if the view button is usable.
        /// </summary>
        public void Find()
        {
            if (btnView.Executing) return;
            Validator.HideValidation(btnAdvanceSearch);
            if (dig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }
            // The flag comes from inValid during the View call above; the marker is shown again
            // because closing the dialog hid it.
            if (_isAdvanceInvalid)
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
        }

        /// <summary>
        /// Rebuilds the dialog's filter set for the current template: branch defaults to the user's
        /// branch, Monthly and Daily add the signer, ByGroup and ByGroupAndWorker add service
        /// statuses.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(Zentalia.Base.Logics.ShareAPI.Instance.Branch);
            cboReportDateRule.SetDataSource<ReportDateRule>(string.Empty);
            _advanceFilters = new Dictionary<string, Control>
            {
                 { cboBranch.Name, cboBranch },
                 { cboStation.Name, cboStation },
                 { cboService.Name, cboService },
                 { cboReportDateRule.Name,cboReportDateRule }
            };

            // Here a null template defaults to CustomerServiceByUser, which adds neither the
            // signer nor the status filter.
            ActivityReport rpType = (ActivityReport)(cboTemplate?.SelectedValue ?? ActivityReport.CustomerServiceByUser);
            if (rpType == ActivityReport.Monthly || rpType == ActivityReport.Daily)
            {
                // Signer titles are bound only once the load handler has fetched them.
                if (reportFilters?.Any() == true)
                {
                    cboReportSigner.DataSource = reportFilters;
                    cboReportSigner.DisplayMember = "Name";
                    cboReportSigner.ValueMember = "Id";
                }

                _advanceFilters.Add(cboReportSigner.Name, cboReportSigner);
            }
            if (rpType == ActivityReport.ByGroup || rpType == ActivityReport.ByGroupAndWorker)
            {
                _advanceFilters.Add(cboStatusTransition.Name, cboStatusTransition);
            }

            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;
            cboService.SelectedIndexChanged += CboService_SelectedIndexChanged;
            _advanceFilters.IniAdvanceFilter();
            dig = new CustomAdvanceFilter(_advanceFilters, inValid);

            // Handles are created for controls that may not have been shown yet, before values are
            // assigned to them below.
            foreach (var item in _advanceFilters.Values)
            {
                if (item is ExSearchListCombo searchListCombo)
                {
                    if (!item.IsHandleCreated)
                    {
                        item.CreateControl();
                    }
                    if (searchListCombo.SelectedItems.Any())
                    {
                        // The first selected item's Id is pushed into SelectedValue.
                        searchListCombo.SelectedValue = searchListCombo.SelectedItems[0].Id;
                    }
                }
                else if (item is ComboBox comboBox)
                {
                    if (!item.IsHandleCreated)
                    {
                        comboBox.CreateControl();
                    }
                }
            }
            cboReportDateRule.SelectedValue = ReportDateRule.TransitionDate;
            // 0 is the all-services choice that View and SetServiceStatusSearchParam expand into
            // real ids.
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(Resources.All_, Resources.Service);
        }

        private async void CboService_SelectedIndexChanged(object sender, EventArgs e)
        {
            await SetServiceStatusSearchParam();
        }

        /// <summary>
        /// A new station narrows service search to that station (-1 when none), refreshes the
        /// status search, and resets services to all.
        /// </summary>
        private async void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch { StationIds = new System.Collections.Generic.List<int> { (int?)cboStation.SelectedValue ?? -1 } };
            await SetServiceStatusSearchParam();
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(Resources.All_, Resources.Service);
        }

        /// <summary>
        /// Returns true to block viewing. Template and period are checked first, then
        /// template-specific inputs, then the common advanced filters.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            // The non-short-circuit | runs every IsSelected call even after one fails.
            if (!cboTemplate.IsSelected(TabAlignment.Right) | !dtpPeroid.IsSelected(TabAlignment.Right))
                return true;

            // Reached only after the template check passed, so a template is selected here.
            ActivityReport rpType = (ActivityReport)cboTemplate?.SelectedValue;
            if (rpType == ActivityReport.Monthly || rpType == ActivityReport.Daily)
            {
                if (string.IsNullOrEmpty(cboReportSigner.Text))
                {
                    Validator.ShowValidation(cboReportSigner, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                    Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                    return true;
                }
            }
            if (rpType == ActivityReport.ByGroup || rpType == ActivityReport.ByGroupAndWorker)
            {
                if (!cboStatusTransition.IsSelected(TabAlignment.Right))
                {
                    _isAdvanceInvalid = true;
                    Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                    return true;
                }
            }
            if (rpType == ActivityReport.CustomerServiceByUser)
            {
                if (!cboPattern.IsSelected(TabAlignment.Right))
                    return true;
            }

            // All four checks run because of |. Failures here set the flag so Find can point the
            // user back at the advanced-search button.
            if (!cboBranch.IsSelected(TabAlignment.Right)
               | !cboStation.IsSelected(TabAlignment.Right)
               | !cboService.IsSelected(TabAlignment.Right)
               | !cboReportDateRule.IsSelected(TabAlignment.Right)
               )
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The default station is the user's station with the lowest StationCode, or 0 when the
        /// user has none. Signer titles and the station are fetched in one RunAsync before binding
        /// starts.
        /// </summary>
        private async void ReportActivityStationPage_Load(object sender, EventArgs e)
        {
            int defaultStationId = CCShareValue.UserStations
                .OrderBy(x => x.StationCode)
                .FirstOrDefault()?.StationId ?? 0;
            var defaultStation = await btnView.RunAsync(() =>
            {
                reportFilters = TBaseAPILogic<ReportObjectTitle, int, ReportObjectTitleAPILogic>.Instance.GetObjTitleForReportActivityAsync(Zentalia.Base.Logics.ShareAPI.Instance.Company.Id);
                return TBaseAPILogic<Station, int, StationAPI>.Instance.Find(defaultStationId);
            });

            cboStation.SetValueForReport(defaultStation);
            await BindAsync();
        }

        /// <summary>
        /// Builds the status search from the selected station and services, expanding the
        /// all-services entry (Id 0) the same way View does. The station also goes into the static
        /// selectedStation, which the status combo's initial parameter function reads.
        /// </summary>
        private async Task SetServiceStatusSearchParam()
        {
            List<int> userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();

            if (userServiceIds.Any(x => x == 0))
            {
                ServiceSearch serviceSearch = new ServiceSearch() { StationIds = new List<int> { (int?)cboStation.SelectedValue ?? -1 } };
                var userServices = await Task.Run(() => TBaseAPILogic<Service, int, ServiceAPI>.Instance.Search(serviceSearch));

                if (userServices != null && userServices.Any())
                    userServiceIds = userServices.Select(s => s.Id).ToList();
            }

            // With no station selected, an empty Station stands in, so station.Id is read without
            // a null check.
            Station station = cboStation.SelectedObject?.ItemObject as Station ?? new Station();
            selectedStation = station;
            search = new StatusTransitionSearch() { FromStationId = station.Id, ServiceIds = userServiceIds };
            cboStatusTransition.ExtSearchParamFn = () => search;
        }

        /// <summary>
        /// Ctrl+O matches the view button's shortcut and runs only when the button is visible and
        /// enabled. F3 opens the filter dialog. Returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.O | Keys.Control) && btnView.Visible & btnView.Enabled)
            {
                View();
                return true;
            }
            else if (keyData == Keys.F3)
            {
                Find();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
