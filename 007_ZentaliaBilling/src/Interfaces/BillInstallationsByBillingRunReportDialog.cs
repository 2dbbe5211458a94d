/*
 * Shows a Crystal report of the installations billed in one billing run, with the run's billings
 * as the main data and their installations as a subreport. On load it obtains a report model
 * (fetched by id or passed in), fills the billing combo, wires the combo handlers and then calls
 * the billing handler once to render the first report. Each combo handler rebuilds or reuses the
 * two selection lists and calls ViewReport. ViewReport filters and sorts the installations, writes
 * per-billing totals onto the billing objects and hands both lists to the report loader.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using static Zentalia.Billing.Logics.InstallationAPI;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Resources = Zentalia.Billing.Properties.Resources;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillInstallationsByBillingRunReportDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Rebuilt from ReportModel by resetBillingInstallations; ViewReport writes the Total*
        /// counts onto these billing objects.
        /// </summary>
        private List<BillingByBillingRun> _selectedBillings { get; set; } = new List<BillingByBillingRun>();
        /// <summary>
        /// ViewReport narrows this list in place, so handlers that change the filter or billing
        /// refill it from ReportModel first; the sort handler reuses whatever list is current.
        /// </summary>
        private List<BillingInstallationsByBillingRun> _selectedInstallations { get; set; } = new List<BillingInstallationsByBillingRun>();
        public BillingInstallationsByBillingRunReportModel ReportModel { get; set; }
        public GeneralProcess Flag { get; set; }

        public int BillingRunId { get; set; }
        public bool _loading;
        /// <summary>
        /// The sort handler switches this between the print-position and read-position report
        /// names.
        /// </summary>
        private string _reportName = "BillInstallationsByBillingRun_PrintPostion";

        /// <summary>
        /// Only the id is stored here; LoadReportModel fetches the model during Load.
        /// </summary>
        public BillInstallationsByBillingRunReportDialog(int billingRunId)
        {
            InitializeComponent();
            BillingRunId = billingRunId;
            this.InitForm();
            this.OptimizeLoadUI();
            Flag = GeneralProcess.View;
        }

        /// <summary>
        /// BillingRunId stays 0; LoadReportModel keeps this model because it fetches only when
        /// ReportModel is null.
        /// </summary>
        public BillInstallationsByBillingRunReportDialog(BillingInstallationsByBillingRunReportModel billingRunReportModel)
        {
            InitializeComponent();
            this.InitForm();
            this.OptimizeLoadUI();
            Flag = GeneralProcess.View;
            ReportModel = billingRunReportModel;
        }

        private void Bind()
        {
            cboInstallationSort.SetDataSource<InstallationSortBy>("");
            cboFilterInstallation.SetDataSource<FilterBillingInstallation>(Resources.FilterBillingInstallation);
        }

        private void InitEvent()
        {
            btnClose.Click += (s, e) => Close();
            cboInstallationSort.SelectedIndexChanged += cboInstallationSort_SelectedIndexChanged;
            cboBilling.SelectedIndexChanged += cboBilling_SelectedIndexChanged;
            cboFilterInstallation.SelectedIndexChanged += cboFilterInstallation_SelectedIndexChanged;
        }

        /// <summary>
        /// Refills both lists from ReportModel for the chosen billing, so the new filter runs over
        /// the full set instead of the previously filtered one.
        /// </summary>
        private void cboFilterInstallation_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedBillingId = (int)cboBilling.SelectedValue;
            resetBillingInstallations(selectedBillingId);
            ViewReport();
        }

        private void cboBilling_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection or a run in progress leaves the current report untouched.
            if (cboBilling.SelectedValue == null || Executing) return;
            var selectedBillingId = (int)cboBilling.SelectedValue;
            _selectedBillings.Clear();
            _selectedInstallations.Clear();
            resetBillingInstallations(selectedBillingId);
            ViewReport();
        }

        private void resetBillingInstallations(int selectedBillingId)
        {
            // A value of 0 selects every billing. For example, 5 keeps the billing whose Id is 5
            // and the installations whose BillingId is 5.
            if (selectedBillingId == 0)
            {
                _selectedBillings = ReportModel.BillingsByBillingRun.ToList();
                _selectedInstallations = ReportModel.BillingInstallationsByBillingRuns.ToList();
            }
            else
            {
                _selectedBillings = ReportModel.BillingsByBillingRun.Where(x => x.Id == selectedBillingId).ToList();
                _selectedInstallations = ReportModel.BillingInstallationsByBillingRuns.Where(x => x.BillingId == selectedBillingId).ToList();
            }
        }

        private void cboInstallationSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboInstallationSort.SelectedValue == null || Executing) return;
            if (ReportModel?.BillingInstallationsByBillingRuns?.Any() != true)
            {
                lblMsgRowNotFound.Visible = true;
                return;
            }

            lblMsgRowNotFound.Visible = false;
            // Only the report layout changes here; ViewReport applies the matching OrderBy.
            if ((InstallationSortBy)cboInstallationSort.SelectedValue == InstallationSortBy.PrintPosition)
                _reportName = "BillInstallationsByBillingRun_PrintPostion";
            else
                _reportName = "BillInstallationsByBillingRun_ReadPosition";
            ViewReport();
        }

        private async void PreviewInvoiceDialog_Load(object sender, EventArgs e)
        {
            // Combo sources are set before InitEvent attaches the handlers, so filling them cannot
            // start a report before the model exists.
            Bind();
            await Read();
            await LoadReportModel();
            cboBilling.SetDataSource(ReportModel.BillingsByBillingRun, Domain.Resources.Billing);
            InitEvent();
            // Called directly because no selection change has fired since the handlers were
            // attached.
            cboBilling_SelectedIndexChanged(cboBilling, EventArgs.Empty);
        }

        private async Task LoadReportModel()
        {
            if (Executing) return;
            // Fetches from the billing API only when no model was passed to the constructor.
            ReportModel = await this.RunAsync(() => ReportModel ?? TBaseAPILogic<Domain.Models.Billing, int, BillingAPI>.Instance.BillingInstallationsByBillingRunReport(BillingRunId));
            if (ReportModel == null || ReportModel?.BillingInstallationsByBillingRuns?.Any() != true)
            {
                lblMsgRowNotFound.Visible = true;
            }
            else
            {
                lblMsgRowNotFound.Visible = false;
            }
        }

        private async void ViewReport()
        {
            // A second call while a run is in progress returns here, so overlapping selections do
            // not start another report.
            if (Executing) return;
            if (ReportModel?.BillingInstallationsByBillingRuns?.Any() != true)
            {
                lblMsgRowNotFound.Visible = true;
                return;
            }

            lblMsgRowNotFound.Visible = false;
            // Combo values are read into locals before the background work, and a null selection
            // counts as 0.
            var installationSortBy = (InstallationSortBy)(cboInstallationSort.SelectedValue ?? 0);
            var filterBillingInstallation = (int)(cboFilterInstallation.SelectedValue ?? 0);
            var selectedBillingId = (int)(cboBilling.SelectedValue ?? 0);
            _selectedInstallations = await this.RunAsync(() =>
            {
                // Each filter value maps to one condition on NotPrintBillINs and DigitalBill; 0 or
                // any unmatched value keeps every installation.
                _selectedInstallations = _selectedInstallations?
                                                 .Where(x => filterBillingInstallation == (int)FilterBillingInstallation.PrintInvoiceINs ? x.NotPrintBillINs() == false :
                                                             filterBillingInstallation == (int)FilterBillingInstallation.NotPrintInvoiceINs ? x.NotPrintBillINs() :
                                                             filterBillingInstallation == (int)FilterBillingInstallation.DigitalBillINs ? x.DigitalBill :
                                                             filterBillingInstallation == (int)FilterBillingInstallation.DigitalBillPrintInvoiceINs ? x.DigitalBill && x.NotPrintBillINs() == false :
                                                             filterBillingInstallation == (int)FilterBillingInstallation.DigitalBillNotPrintInvoiceINs ? x.DigitalBill && x.NotPrintBillINs() :
                                                             true)
                                                 .ToList();

                // Any sort value other than PrintPosition orders by ReadingPosition.
                _selectedInstallations = installationSortBy == InstallationSortBy.PrintPosition ? _selectedInstallations?.OrderBy(x => x.PrintingPosition).ToList() : _selectedInstallations?.OrderBy(x => x.ReadingPosition).ToList();
                _selectedInstallations = _selectedInstallations ?? new List<BillingInstallationsByBillingRun>();
                // IsPrintBill is the inverse of NotPrintBillINs, so each row carries its own
                // printable flag.
                foreach (var add in _selectedInstallations)
                    add.IsPrintBill = add.NotPrintBillINs() == false;
                // Totals are counted from the filtered list, per billing. Example: a billing with
                // 3 installations, one of them digital and not printed, gets TotalInstallations
                // "3", TotalDigitalBillINs "1" and TotalDigitalBillINsNotPrintInvoice "1". Counts
                // are stored as strings.
                foreach (var billing in _selectedBillings)
                {
                    var _installations = _selectedInstallations.Where(x => x.BillingId == billing.Id).ToList();
                    var _digitalBillINs = _installations.Where(x => x.DigitalBill).ToList();
                    billing.TotalInstallations = _installations.Count.ToString();
                    billing.TotalPrintInvoice = _installations.Where(x => x.NotPrintBillINs() == false).Count().ToString();
                    billing.TotalNotPrintInvoice = _installations.Where(x => x.NotPrintBillINs()).Count().ToString();
                    billing.TotalDigitalBillINs = _digitalBillINs.Count.ToString();
                    billing.TotalDigitalBillINsPrintInvoice = _digitalBillINs.Where(x => x.NotPrintBillINs() == false).Count().ToString();
                    billing.TotalDigitalBillINsNotPrintInvoice = _digitalBillINs.Where(x => x.NotPrintBillINs()).Count().ToString();
                }
                return _selectedInstallations;
            });

            _selectedInstallations = _selectedInstallations ?? new List<BillingInstallationsByBillingRun>();
            // When nothing is left, one empty installation is added so the subreport still gets a
            // data row.
            if (!_selectedInstallations.Any())
                _selectedInstallations.Add(new BillingInstallationsByBillingRun());
            // Filter 0 passes an empty caption instead of the combo's text.
            string _filterInstalltionText = filterBillingInstallation == 0 ? string.Empty : cboFilterInstallation.Text;

            // Billings feed the main report, installations feed the subreport named
            // InstallationSubReport, and the filter value and caption are passed as report
            // parameters.
            var doc = await this.RunAsync(() => ReportHelper.Instance.Load(_reportName,
                                                                     new List<System.Collections.IEnumerable> { _selectedBillings },
                                                                     new Dictionary<string, List<System.Collections.IEnumerable>> { { "InstallationSubReport", new List<System.Collections.IEnumerable> { _selectedInstallations } } },
                                                                     new Dictionary<string, object> { { "InstallationFilter", filterBillingInstallation }, { "InstallationFilterString", _filterInstalltionText } }));
            // When no document is loaded, the viewer keeps showing its previous report.
            if (doc == null)
                return;
            doc.SummaryInfo.ReportTitle = Text;
            viewer.View(doc);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The viewer is closed before the base closing logic runs.
            viewer.Close();
            base.OnClosing(e);
        }

        #region part invalid datas and save datas

        /// <summary>
        /// Empty, so the await in Load finishes immediately and the model comes from
        /// LoadReportModel.
        /// </summary>
        public async Task Read()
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
        /// Always reports the dialog as valid, because there is no input to save.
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

        void IDialog.Read()
        {
        }

        #endregion part invalid datas and save datas

        /// <summary>
        /// Uses the same fallback as LoadReportModel, but calls the API synchronously and does not
        /// store the result.
        /// </summary>
        private BillingInstallationsByBillingRunReportModel GetReportModel()
        {
            return ReportModel ?? TBaseAPILogic<Domain.Models.Billing, int, BillingAPI>.Instance.BillingInstallationsByBillingRunReport(BillingRunId);
        }
    }
}
