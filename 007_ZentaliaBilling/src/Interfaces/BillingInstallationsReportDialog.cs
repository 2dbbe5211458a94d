/*
 * Loads the installations of one billing and billing cycle, turns them into report rows and shows
 * them in a Crystal report viewer, sorted by print or read position. On load it binds the sort
 * combo, looks up the billing cycle if none was passed, sets the title, fetches the rows and then
 * wires the events. The fetch ends by calling the sort handler directly. Later combo changes go
 * through that same handler, which picks a report layout and calls ViewReport. The explicit
 * IDialog members do nothing.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Domain.Enums;
using Zentalia.Component;
using Zentalia.Report.Helpers;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base;
using static Zentalia.Billing.Logics.InstallationAPI;
using Zentalia.Billing.Reports.ReportModels;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingInstallationsReportDialog : ExDialog, IDialog
    {
        #region FIELDS

        /// <summary>
        /// Raw rows from InstallationAPI, kept so ViewReport can count billed and not-billed rows
        /// for the report parameters.
        /// </summary>
        private List<Domain.ListModels.BillingInstallationListModel> _installationListModels = new List<Domain.ListModels.BillingInstallationListModel>();

        /// <summary>
        /// One report row per list model; ViewReport replaces this list with a sorted copy each
        /// time it runs.
        /// </summary>
        private List<BillingInstallationReportModel> _installationListReportModels = new List<BillingInstallationReportModel>();

        public bool _loading;
        /// <summary>
        /// Set by the sort handler before it calls ViewReport, which passes it to ReportHelper as
        /// the report to load.
        /// </summary>
        private string _reportName;

        #endregion Fields

        #region PROPERTIES

        public GeneralProcess Flag { get; set; }
        public BillingCycle BillingCycle { get; set; }
        public Domain.Models.Billing Billing { get; set; }

        #endregion PROPERTIES

        #region CONTRUCTORS

        /// <summary>
        /// billingCycle may be null, in which case Read looks it up by Billing.BillingCycleId
        /// during Load; billing's Id, dates and totals are read later.
        /// </summary>
        public BillingInstallationsReportDialog(Domain.Models.Billing billing, BillingCycle billingCycle = null)
        {
            InitializeComponent();
            BillingCycle = billingCycle;
            Billing = billing;
            this.InitForm(20);
            this.OptimizeLoadUI(20);
            Flag = GeneralProcess.View;
        }

        #endregion CONTRUCTORS

        #region METHODS

        /// <summary>
        /// Events are attached only later in InitEvent, so binding here does not run the sort
        /// handler.
        /// </summary>
        private void Bind()
        {
            cboInstallationSort.SetDataSource<InstallationSortBy>("");
        }

        private void InitEvent()
        {
            btnClose.Click += (s, e) => { Close(); };
            cboInstallationSort.SelectedIndexChanged += cboInstallationSort_SelectedIndexChanged;
        }

        /// <summary>
        /// A null selection does nothing, and an empty or null row list shows the no-data label
        /// instead of a report.
        /// </summary>
        private void cboInstallationSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboInstallationSort.SelectedValue == null)
            {
                return;
            }

            if (!(_installationListReportModels?.Any()).GetValueOrDefault())
            {
                lblMsgRowNotFound.Visible = true;
                return;
            }

            lblMsgRowNotFound.Visible = false;

            // Any value other than PrintPosition uses the read-position layout.
            if ((InstallationSortBy)cboInstallationSort.SelectedValue == InstallationSortBy.PrintPosition)
            {
                _reportName = "BillingInstallations_PrintPosition";
            }
            else
            {
                _reportName = "BillingInstallations_ReadPosition";
            }

            ViewReport();
        }

        /// <summary>
        /// The explicit IDialog members are empty; the dialog uses its own private Bind and
        /// InitEvent and its public Read.
        /// </summary>
        void IDialog.InitEvent()
        {
        }

        public void Write()
        {
        }

        void IDialog.Bind()
        {
        }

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

        void IDialog.Read()
        {
        }

        #endregion METHODS        

        #region EVENTS

        /// <summary>
        /// Read must finish first, because the title and LoadReportModel both use BillingCycle.
        /// LoadReportModel is not awaited, so InitEvent may attach the events before the rows
        /// arrive.
        /// </summary>
        private async void PreviewInvoiceDialog_Load(object sender, EventArgs e)
        {
            Bind();
            await Read();
            Text = Domain.Resources.Installation + " ក្នុង " + Domain.Resources.Billing + ":\u200B " + BillingCycle.ToString();
            LoadReportModel();
            InitEvent();
        }

        #endregion EVENTS

        #region LOGICS
        /// <summary>
        /// Fetches every matching row without paging, for the current branch, billing and cycle. An
        /// empty result shows the label and stops. Otherwise it builds the report rows and calls
        /// the sort handler once, so a report appears without a combo change.
        /// </summary>
        private async void LoadReportModel()
        {
            _installationListModels = await this.RunAsync(() => InstallationAPI.Instance
                    .BillingInstallation(new BillingInstallationSearchModel
                    {
                        Search = string.Empty,
                        BillingCycleId = BillingCycle.Id,
                        BillingId = Billing.Id,
                        Option = BillingInstallationSearchOption.Installation,
                        BranchId = ShareAPI.Instance.Branch.Id,
                        Paging = new Paging()
                        {
                            IsPaging = false
                        }
                    }));

            if (!_installationListModels.Any())
            {
                lblMsgRowNotFound.Visible = true;
                return;
            }
            lblMsgRowNotFound.Visible = false;

            _installationListReportModels = await this.RunAsync(() => _installationListModels
                    .Select(x => new BillingInstallationReportModel(x)).ToList());
            cboInstallationSort_SelectedIndexChanged(cboInstallationSort, EventArgs.Empty);
        }

        private async void ViewReport()
        {
            if (!(_installationListReportModels?.Any()).GetValueOrDefault())
            {
                lblMsgRowNotFound.Visible = true;
                return;
            }
            lblMsgRowNotFound.Visible = false;

            // Both orders are descending, so positions 1, 5, 3 become 5, 3, 1.
            if ((InstallationSortBy)cboInstallationSort.SelectedValue == InstallationSortBy.PrintPosition)
            {
                _installationListReportModels = await this.RunAsync(() => _installationListReportModels.OrderByDescending(x => x.PrintingPosition)
                    .ToList());
            }
            else
            {
                _installationListReportModels = await this.RunAsync(() => _installationListReportModels.OrderByDescending(x => x.ReadingPosition)
                    .ToList());
            }

            // BillingDate is passed as "-" when it equals Consts.MIN_DATE. TotalInstallation comes
            // from Billing itself, while the other two counts come from the fetched rows: for
            // example, 10 rows with 3 marked IsNotBill give 7 billed and 3 not billed.
            var report = await this.RunAsync(() => ReportHelper.Instance.Load(_reportName,
                new List<IEnumerable>
                {
                    _installationListReportModels
                },
                reportParameters: new Dictionary<string, object>
                {
                    {"BillingCycle", BillingCycle.ToString()},
                    {
                        "BillingDate", Billing.BillingDate == Consts.MIN_DATE
                        ? "-"
                        : Billing.BillingDate.ToString()
                    },
                    {"TotalInstallation", Billing.TotalInstallation},
                    {"TotalBillInstallation", _installationListModels.Where(x => !x.IsNotBill).Count()},
                    {"TotalNotBillInstallation", _installationListModels.Where(x => x.IsNotBill).Count()}
                }));
            // A null report leaves the viewer showing whatever it had before.
            if (report == null) return;
            report.SummaryInfo.ReportTitle = Text;
            viewer.View(report);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The viewer is closed before the base closing logic runs.
            viewer.Close();
            base.OnClosing(e);
        }

        public async Task Read()
        {
            // The lookup only runs when the constructor received no billing cycle.
            if (BillingCycle == null)
            {
                BillingCycle = await this.RunAsync(() => BillingCycleAPI.Instance.Find(Billing.BillingCycleId));
            }
        }
        #endregion logics
    }
}
