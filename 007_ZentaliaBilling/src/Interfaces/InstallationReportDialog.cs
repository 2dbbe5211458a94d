/*
 * Previews the installation reports for one billing cycle, as either a detail list or a summary,
 * in an embedded report viewer. On load the two combo boxes are filled, the data for the selected
 * report type is fetched, and only then are the change handlers attached. For Detail,
 * LoadReportModel fetches the installation rows and builds report rows. The sort handler then
 * reorders those rows, picks the report name and calls ViewReport. For Summary, LoadReportModel
 * fetches one summary model and ViewReport renders it. The handlers share the list fields,
 * _reportName and _summaryReportModel, and are skipped while Executing is true.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Reports.ReportModels;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Zentalia.Billing.Logics.BillingCycleAPI;
using static Zentalia.Billing.Logics.InstallationAPI;

namespace Zentalia.Billing.Interfaces
{
    public partial class InstallationReportDialog : ExDialog, IDialog
    {
        #region Varirables
        public bool _loading = false;
        private BillingCycleInstallationsSummaryBaseModel _summaryReportModel;
        private BillingCycle _billingCycle;
        private string _reportName;
        /// <summary>
        /// Null means no status filter, and the report then prints the "all statuses" text instead
        /// of a translated status.
        /// </summary>
        private InstallationStatus? _installationStatus { get; set; }
        private int _customerTypeId { get; set; }
        private CustomerType _customerType { get; set; }
        private int _installationTypeId { get; set; }
        private InstallationType _installationType { get; set; }
        private bool _issueInstallation { get; set; }
        /// <summary>
        /// Raw rows from the API; the sort handler rebuilds the report rows from this list, so it
        /// must stay loaded while Detail is shown.
        /// </summary>
        List<InstallationListModel> _installationListModels = new List<InstallationListModel>();
        /// <summary>
        /// Report-ready rows in their current sort order; ViewReport treats an empty or null list
        /// as no data.
        /// </summary>
        List<InstallationListReportModel> _installationListReportModels = new List<InstallationListReportModel>();
        public GeneralProcess Flag { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// The search supplies the ids used for querying, while the optional type objects are used
        /// only for the report parameter labels through their Code.
        /// </summary>
        public InstallationReportDialog(BillingCycle billingCycle, InstallationSearch installationSearch, CustomerType customerType = null, InstallationType installationType = null)
        {
            // Must run first so the controls exist before InitForm and OptimizeLoadUI act on the
            // form.
            InitializeComponent();
            _billingCycle = billingCycle;
            _installationStatus = installationSearch.Status;
            _customerTypeId = installationSearch.CustomerTypeId;
            _installationTypeId = installationSearch.InstallationTypeId;
            _customerType = customerType;
            _installationType = installationType;
            this.InitForm(tabIndex: 20);
            this.OptimizeLoadUI(20);
            Flag = GeneralProcess.View;
        }
        #endregion
        #region Methods
        #region Method Bind
        private void Bind()
        {
            // Runs before InitEvent, so selection changes caused by filling the lists do not
            // trigger loads.
            cboInstallationSort.SetDataSource<InstallationSortBy>("");
            cboReportType.SetDataSource<BillingCycleInstallationReportType>("");
        }
        #endregion Bind
        #region Method InitEvent
        private void InitEvent()
        {
            btnClose.Click += (s, e) =>
            {
                Close();
            };
            cboInstallationSort.SelectedIndexChanged += CboInstallationSort_SelectedIndexChanged;
            cboReportType.SelectedIndexChanged += CboReportType_SelectedIndexChanged;
        }
        /// <summary>
        /// Switching to Detail reuses the rows already in memory and does not call LoadReportModel.
        /// Switching to Summary fetches the summary again before viewing it.
        /// </summary>
        private async void CboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var reportType = (BillingCycleInstallationReportType)cboReportType.SelectedValue;
            switch (reportType)
            {
                case BillingCycleInstallationReportType.Detail:
                    cboInstallationSort.Enabled = true;
                    CboInstallationSort_SelectedIndexChanged(cboInstallationSort, EventArgs.Empty);
                    break;
                case BillingCycleInstallationReportType.Summary:
                    cboInstallationSort.Enabled = false;
                    await LoadReportModel();
                    ViewReport();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// A null selection is ignored. Otherwise the report rows are rebuilt from
        /// _installationListModels in the chosen order, and the matching report layout is selected.
        /// For example, rows with PrintingPosition 3, 1, 2 are shown as 1, 2, 3 under the
        /// print-position layout.
        /// </summary>
        private async void CboInstallationSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboInstallationSort.SelectedValue == null)
            {
                return;
            }
            // The check is on the report rows, not the raw rows, so an earlier empty load stops
            // here with the no-data label shown.
            if (_installationListReportModels?.Any() != true)
            {
                lblMsgRowNotFound.Visible = true;
                return;
            };
            lblMsgRowNotFound.Visible = false;
            switch ((InstallationSortBy)cboInstallationSort.SelectedValue)
            {
                case InstallationSortBy.PrintPosition:
                    _reportName = "BillingCycleInstallations_PrintPosition";
                    _installationListReportModels.Clear();
                    _installationListReportModels = await this.RunAsync(() =>
                    {
                        return _installationListModels.OrderBy(x => x.PrintingPosition).Select(x => new InstallationListReportModel(x)).ToList();
                    });
                    break;
                // Any sort value other than PrintPosition falls back to reading order and the
                // reading-position layout.
                default:
                    _reportName = "BillingCycleInstallations_ReadPosition";
                    _installationListReportModels.Clear();
                    _installationListReportModels = await this.RunAsync(() =>
                    {
                        return _installationListModels.OrderBy(x => x.ReadingPosition).Select(x => new InstallationListReportModel(x)).ToList();
                    });
                    break;
            }
            ViewReport();
        }
        /// <summary>
        /// The order matters: the combos need values before LoadReportModel reads SelectedValue,
        /// and events are attached last.
        /// </summary>
        private async void PreviewInvoiceDialog_Load(object sender, EventArgs e)
        {
            Bind();
            await LoadReportModel();
            InitEvent();
        }
        private async Task LoadReportModel()
        {
            // A call made while another background run is in progress is dropped, not queued.
            if (Executing == true)
            {
                return;
            }
            // The cast needs a selected value, which Bind provides before the first call.
            var reportType = (BillingCycleInstallationReportType)cboReportType.SelectedValue;
            switch (reportType)
            {
                case BillingCycleInstallationReportType.Detail:
                    _installationListModels = await this.RunAsync(() =>
                    {
                        // Paging is turned off so every matching row for the current branch comes
                        // back in one list.
                        return InstallationAPI.Instance.List<InstallationListModel>(new InstallationSearch
                        {
                            Search = string.Empty,
                            BillingCycleId = _billingCycle.Id,
                            Status = _installationStatus,
                            CustomerTypeId = _customerTypeId,
                            InstallationTypeId = _installationTypeId,
                            BranchId = ShareAPI.Instance.Branch.Id,
                            Paging = new Paging { IsPaging = false },
                        });
                    });
                    if (_installationListModels?.Any() != true)
                    {
                        lblMsgRowNotFound.Visible = true;
                        return;
                    };
                    lblMsgRowNotFound.Visible = false;
                    _installationListReportModels = await this.RunAsync(() =>
                    {
                        // Each row is stamped with the cycle id and name before conversion, so the
                        // report rows carry the cycle name.
                        _installationListModels.ForEach(x =>
                        {
                            x.BillingCycleId = _billingCycle.Id;
                            x.BillingCycle = _billingCycle.Name;
                        });
                        return _installationListModels.Select(x => new InstallationListReportModel(x)).ToList();
                    });
                    // Hands off to the sort handler, which orders the rows, sets _reportName and
                    // calls ViewReport; the Detail path has no direct ViewReport call here.
                    CboInstallationSort_SelectedIndexChanged(cboInstallationSort, EventArgs.Empty);
                    break;
                case BillingCycleInstallationReportType.Summary:
                    // The summary query is filtered only by billing cycle; the status and type
                    // filters are not passed.
                    var search = new BillingCycleInstallationSummaryReportSearch
                    {
                        BillingCycleId = _billingCycle.Id,
                    };
                    _summaryReportModel = await this.RunAsync(() =>
                    {
                        return BillingCycleAPI.Instance.BillingCycleInstallationSummary(search);
                    });
                    // A null summary shows the no-data label and leaves the earlier
                    // _summaryReportModel replaced by null.
                    if (_summaryReportModel == null)
                    {
                        lblMsgRowNotFound.Visible = true;
                        return;
                    }
                    lblMsgRowNotFound.Visible = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The viewer is closed before any data check, so an empty result leaves it blank with the
        /// no-data label showing.
        /// </summary>
        private async void ViewReport()
        {
            if (Executing == true)
            {
                return;
            }
            viewer.Close();
            var reportType = (BillingCycleInstallationReportType)cboReportType.SelectedValue;
            switch (reportType)
            {
                case BillingCycleInstallationReportType.Detail:
                    if (_installationListReportModels?.Any() != true)
                    {
                        lblMsgRowNotFound.Visible = true;
                        return;
                    };
                    lblMsgRowNotFound.Visible = false;
                    // The report takes the cycle header as a one-item list next to the
                    // installation rows.
                    var billingCycles = new BillingCycleInstallationReportModel(_billingCycle);
                    var report = await this.RunAsync(() =>
                    {
                        var reportDocument = BillingCycleAPI.Instance.GetBillingCycleInstallationsReport(_reportName,
                            new List<BillingCycleInstallationReportModel> { billingCycles },
                            _installationListReportModels);
                        // Each parameter shows either the applied filter or the "all" text built
                        // from Resources.All_, such as All_ formatted with Status. The
                        // null-conditional calls skip all three when no document comes back.
                        reportDocument?.SetParameterValue("InstallationStatus", _installationStatus == null ? string.Format(Resources.All_, Resources.Status) : _installationStatus.Translate());
                        reportDocument?.SetParameterValue("CustomerType", _customerType == null ? string.Format(Resources.All_, Resources.CustomerType) : _customerType.Code);
                        reportDocument?.SetParameterValue("InstallationType", _installationType == null ? string.Format(Resources.All_, Resources.InstallationType) : _installationType.Code);
                        return reportDocument;
                    });
                    // A null document leaves the viewer closed and shows no message.
                    if (report == null)
                    {
                        return;
                    }
                    viewer.View(report);
                    break;
                case BillingCycleInstallationReportType.Summary:
                    // Renders whatever _summaryReportModel holds, which LoadReportModel must have
                    // set first.
                    var reportInstallationSummary = await this.RunAsync(() =>
                    {
                        return BillingCycleAPI.Instance.GetBillingCycleInstallationSummaryReport(_summaryReportModel);
                    });
                    if (reportInstallationSummary == null)
                    {
                        return;
                    }
                    viewer.View(reportInstallationSummary);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The viewer is closed before the base closing logic runs.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            viewer.Close();
            base.OnClosing(e);
        }
        #endregion Method
        #region IDialog
        /// <summary>
        /// The IDialog members are empty. The explicit IDialog.InitEvent and IDialog.Bind do
        /// nothing, because the private InitEvent and Bind methods above do the real work.
        /// </summary>
        public void Read()
        {
        }
        void IDialog.InitEvent()
        {
        }
        public void Write()
        {
        }
        void IDialog.Bind()
        {
        }
        /// <summary>
        /// Always reports the dialog as valid, since it only displays data.
        /// </summary>
        public bool InValid()
        {
            return false;
        }
        public void Save()
        {
        }
        public void ViewChangeLog()
        {
        }
        #endregion IDialog
        #endregion
    }
}
