/*
 * Previews a Crystal Reports summary of billing-cycle rows, with a template chosen from a combo
 * box. The constructor stores the rows and report headers. On load, Bind fills the combo and picks
 * the schedule-date template, and Read groups the rows by EndUseDate into
 * SummaryInvoiceByEndUseDates. The selection handler is then wired and called once to draw the
 * first report. Each later template change loads a fresh report into the viewer, and closing the
 * form closes the viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.ReportModels;
using Zentalia.Billing.Reports.ReportModels;
using BillingRunReportBillingCycleModel = Zentalia.Domain.ReportModels.BillingRunReportBillingCycleModel;
using Zentalia.Report.Helpers;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingInvoiceSummaryReportDialog : ExDialog, IDialog
    {
        public GeneralProcess Flag { get; set; }
        public Dictionary<string, object> Headers { get; set; }
        public List<BillingRunReportBillingCycleModel> BillingRunReportBillingCycleModels { get; set; }
            = new List<BillingRunReportBillingCycleModel>();
        public List<SummaryInvoiceByEndUseDate> SummaryInvoiceByEndUseDates { get; set; } = new List<SummaryInvoiceByEndUseDate>();
        public bool _loading;

        #region Field

        private string _reportName;

        #endregion

        #region Constructor

        /// <summary>
        /// datas may be null or empty; Read then skips grouping and the summary list stays empty.
        /// </summary>
        public BillingInvoiceSummaryReportDialog(List<BillingRunReportBillingCycleModel> datas, Dictionary<string, object> headers)
        {
            InitializeComponent();

            this.BillingRunReportBillingCycleModels = datas;
            this.Headers = headers;
            this.InitForm(20);
            this.OptimizeLoadUI(20);
            this.Flag = GeneralProcess.View;
        }

        #endregion

        #region Bind

        private void Bind()
        {
            // The default is selected before InitEvent subscribes to SelectedIndexChanged, so this
            // assignment does not trigger a render.
            cboTemplate.SetDataSource<InvoiceSummaryReportTemplate>("");
            cboTemplate.SelectedValue = InvoiceSummaryReportTemplate.DetailInScheduleDate;
        }
        #endregion

        #region Event

        private void InitEvent()
        {
            btnClose.Click += (s, e) => { Close(); };
            cboTemplate.SelectedIndexChanged += cboTemplate_SelectedIndexChanged;

        }
        /// <summary>
        /// The handler does nothing when no value is selected. ByEndUseDate loads
        /// "InvoiceSummaryReport" with the grouped rows as main data and a copy of the raw rows as
        /// the "BillingSubReport" data. Any other template loads
        /// "InvoiceSummaryByScheduleDateReport" with the grouped rows and no subreport data.
        /// </summary>
        private async void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedValue == null)
            {
                return;
            }
            var template = (InvoiceSummaryReportTemplate)cboTemplate.SelectedValue;
            ReportDocument rpt = null;
            rpt = await this.RunAsync(() =>
            {
                switch (template)
                {
                    case InvoiceSummaryReportTemplate.ByEndUseDate:
                        return ReportHelper.Instance.Load("InvoiceSummaryReport", new List<System.Collections.IEnumerable>() { SummaryInvoiceByEndUseDates },
                            new Dictionary<string, List<System.Collections.IEnumerable>>() { { "BillingSubReport", new List<System.Collections.IEnumerable>() { BillingRunReportBillingCycleModels.ToList() } } },
                            Headers);
                    default:
                        return ReportHelper.Instance.Load("InvoiceSummaryByScheduleDateReport", new List<System.Collections.IEnumerable>() { SummaryInvoiceByEndUseDates },
                            null,
                            Headers);
                }
            });
            // The previous report is closed before a new one is shown; if loading returned null,
            // the viewer is left empty.
            viewer.Close();
            if (rpt != null)
                viewer.View(rpt);
        }
        private async void PreviewInvoiceDialog_Load(object sender, EventArgs e)
        {
            // The order matters: Read must finish before the first render so the grouped rows
            // exist. InitEvent comes after Bind so the default selection does not render early,
            // and the handler is then invoked directly for the initial report.
            Bind();
            await Read();
            InitEvent();
            cboTemplate_SelectedIndexChanged(cboTemplate, EventArgs.Empty);
        }
        #endregion
        protected override void OnClosing(CancelEventArgs e)
        {
            viewer.Close();
            base.OnClosing(e);
        }
        public async Task Read()
        {
            if (BillingRunReportBillingCycleModels?.Any() == true)
            {
                SummaryInvoiceByEndUseDates = await this.RunAsync(() =>
                {
                    // Groups are sorted by ascending EndUseDate. For example, three rows on one
                    // date with BillingIds 1, 1, 2 and TotalInvoice values 10, 5, 3 give one
                    // summary with TotalBilling 2 and TotalInvoice 18. Each sum is cast to int,
                    // and the billing and due dates take the earliest value in the group.
                    return BillingRunReportBillingCycleModels.GroupBy(x => x.EndUseDate)
                        .OrderBy(x => x.Key)
                        .Select(x => new SummaryInvoiceByEndUseDate()
                        {
                            EndUseDate = x.Key,
                            TotalBilling = x.Select(y => y.BillingId).Distinct().Count(),
                            TotalInvoice= (int)x.Sum(y => y.TotalInvoice),
                            TotalInstallation = (int)x.Sum(y => y.TotalInstallation),
                            TotalZeroInvoice = (int)x.Sum(y => y.ZeroAmountInvoices),
                            TotalNotPrintInvoice = (int)x.Sum(y => y.TotalNotPrintInvoice),
                            TotalPrintInvoice = (int)x.Sum(y => y.TotalPrintInvoice),
                            TotalBillingCycleGroup = x.Select(y => y.BillingCycleGroupId).Distinct().Count(),
                            MinBillingDate = x.Select(y => y.BillingDate).Distinct().Min(),
                            MinPaymentDueDate = x.Select(y => y.PaymentDueDate).Distinct().Min()
                        }).ToList();
                });
            }
        }

        #region Interface implement

        /// <summary>
        /// The IDialog members are implemented explicitly as no-ops, while the form's own Bind,
        /// Read and InitEvent run from the Load handler; InValid always reports false.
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

        public new void ViewChangeLog()
        {

        }

        void IDialog.Read()
        {

        }

        #endregion
    }
}
