/*
 * Builds a new-consumer report for a chosen period, branches, services and customer classes, and
 * shows it in the embedded report viewer. The constructor's order matters: controls are created
 * first, then the advanced-filter dialog, then Model, which Bind reads to fill the period picker,
 * and InitEvent last, because it hooks the dialog. View checks the filters, turns "all" choices
 * into explicit id lists, serializes them to JSON, fetches a DataSet and loads the report file
 * with header values. Find opens the filter dialog, and _isAdvanceInvalid links inValid, Find and
 * dig_FormClosed so that a failed check still shows its message after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using MelneDor.Report.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace MelneDor.Report.Interfaces
{
    public partial class ReportNewConsumerPage : ExPage, IPage
    {
        public ReportNewConsumerPage(UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();
            Model = model;
            Bind();
            InitEvent();
        }

        #region "Model"

        public UserReportStationListModel Model { get; set; }

        #endregion

        #region "Bind"

        private void Bind()
        {
            var today = DateTime.Now;
            // The report setting's Rang value is cast to the picker's custom range type, so the
            // extra "custom" period built below follows the report's setting.
            dtpPeroid.CustomDateRang = (Zentalia.Component.CustomDateRang)Model.ReportSource.ReportSetting.Rang;
            var peroids = ExReportDatePicker.GetPeroids(today);
            var custom = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, today);
            dtpPeroid.SetMaxDate(today);
            // The standard periods are added first and the custom one last; the selection then
            // starts at Today, and no date after today can be picked.
            dtpPeroid.Items.AddRange(peroids.ToArray());
            dtpPeroid.Items.Add(custom);

            dtpPeroid.SetSelectePeroid(DatePeroid.Today);
        }

        #endregion "Bind"

        #region "Init"

        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
            Load += ReportNewConsumerPage_Load;
        }

        private void ReportNewConsumerPage_Load(object sender, EventArgs e)
        {
        }

        #endregion "Init"

        #region "IPage"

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

        public async Task Search()
        {
            await Task.Delay(0);
        }

        public async void View()
        {
            // Executing stops a second run while the button is still busy from an earlier click or
            // shortcut.
            if (inValid() || btnView.Executing) return;

            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();

            // A selected Id of 0 stands for every service: the list is rebuilt from a search over
            // Model.StationIds, filtered to ReportHelper's new-consumer service ids. If that
            // search returns null or nothing, the list keeps the 0.
            if (userServiceIds.Any(x => x == 0))
            {
                var serviceSearch = new ServiceSearch
                {
                    StationIds = Model.StationIds
                };

                var userServices = await btnView.RunAsync(() => ServiceAPI.Instance.Search(serviceSearch));

                if (userServices?.Any() ?? false)
                    userServiceIds = userServices.Where(r =>ReportHelper.Instance.ReportNewConsumerServiceIds.Contains(r.Id))
                        .Select(s => s.Id).ToList();
            }

            var serviceIds = userServiceIds.Select(x => new
            {
                BranchId = x
            });

            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();

            // As with services, an Id of 0 swaps the selection for every branch authorized for the
            // current company.
            if (branchIds.Any(x => x == 0)) branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            var userCustomerClass = cboCustomerClass.SelectedItems.Select(x => x.Name).ToList();

            // When the "All" entry (Resources.All_ formatted with CustomerRequestType) is among
            // the selected names, the list becomes just "-". For example, ["All …", "X"] becomes
            // ["-"].
            if (userCustomerClass.Any(x => x == string.Format(MelneDor.Domain.Resources.All_, MelneDor.Domain.Resources.CustomerRequestType)))
            {
                userCustomerClass = new List<string>(){ "-" };
            }

            var customerClass = userCustomerClass.Select(x => new
            {
                CustomerClasses = x
            });

            // FromDate is cut to midnight with .Date, while ToDate is passed with its time part.
            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate.Date,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                ReportSourceId = Model.ReportSource.Id,
                BranchIds = branchIds.Select(x => new
                {
                    BranchId = x
                }),
                ServiceIds = serviceIds,
                CustomerClass = customerClass
            };

            string json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);

            DataSet dataSet;

            // A report source with no script runs the station report; otherwise its script runs
            // with the same JSON.
            if (string.IsNullOrEmpty(Model.ReportSource.Script))
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            }
            else
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(Model.ReportSource.Script, json));
            }

            // A null DataSet ends View without a message or any change to the viewer.
            if (dataSet == null)
            {
                return;
            }

            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var service = cboService.SelectedObject.ItemObject as Service;

            var reportHeader = new Dictionary<string, object>
            {
                {"D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly])},
                {"D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly])},
                {"Branch", branch?.Name ?? cboBranch.Text},
                {"Service", service?.Name ?? cboService.Text},
                {"CustomerClass", cboCustomerClass.Text},
            };

            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();

            var report = await btnView.RunAsync(() =>
            {
                var r = ReportHelper.Instance.Load(Model.ReportSource.FileName, dataTables, reportHeader);
                r.SummaryInfo.ReportTitle = Model.ReportSource.Name;
                return r;
            });

            if (report != null)
            {
                viewer.View(report);
            }
        }

        public void Find()
        {
            if (btnView.Executing) return;
            // Any earlier validation message is cleared first, so the one shown below comes only
            // from this dialog session.
            btnAdvanceSearch.HideValidation();

            // dig_FormClosed resets _isAdvanceInvalid as the dialog closes; View, run on OK, can
            // set it again through inValid, and the check below then shows the message again.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }

            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }

        #endregion "IPage"

        #region "Handle"

        private Dictionary<string, Control> _advanceFilters;

        private CustomAdvanceFilter dig;

        private void InitAdvanceFilter()
        {
            // The branch combo starts preselected with ShareAPI.Instance.Branch.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            // Only the branch and service combos go into the dialog; the customer-class combo is
            // not part of it.
            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name, cboBranch},
                { cboService.Name, cboService}
            };

            _advanceFilters.IniAdvanceFilter();

            dig = new CustomAdvanceFilter( _advanceFilters, inValid );


            foreach (var control in _advanceFilters.Values)
            {
                if (control is ExSearchListCombo scb)
                {
                    // The handle is created before SelectedValue is assigned, so the combo already
                    // has its window when it takes the first selected item's Id.
                    if (!control.IsHandleCreated) { control.CreateControl(); }
                    if (scb.SelectedItems.Any())
                    {
                        scb.SelectedValue = scb.SelectedItems[0].Id;
                    }
                }
                else if (control is ComboBox cb)
                {
                    if (!control.IsHandleCreated) { cb.CreateControl(); }

                }
            }
        }

        /// <summary>
        /// Returns true when the report must not run. A missing period returns at once without a
        /// message or flag; a missing branch or service sets _isAdvanceInvalid and shows the
        /// message.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected())
            {
                return true;
            }

            // The non-short-circuit | calls IsSelected on both combos even when the first check
            // already fails.
            if (!cboBranch.IsSelected() | !cboService.IsSelected())
            {
                _isAdvanceInvalid = true;
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }

            return false;
        }

        #endregion "Handle"

        #region "Event"

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            btnAdvanceSearch.HideValidation();
            _isAdvanceInvalid = false;
        }

        /// <summary>
        /// Ctrl+O and F3 match the shortcut texts shown on btnView and btnAdvanceSearch; returning
        /// true stops the key from reaching other handlers.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.O | Keys.Control:
                    View();
                    return true;

                case Keys.F3:
                    Find();
                    return true;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #endregion "Event"
    }
}
