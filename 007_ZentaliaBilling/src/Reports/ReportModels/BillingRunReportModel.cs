/*
 * Report models for a billing run and its billing cycles. Each copying constructor pulls values
 * from the domain model with Copier.CopyTo, then builds display strings with the Empty4 decimal
 * pattern. Any zero figure prints as "-". The run model sums six figures across its BillingCycles
 * collection to get totals; the cycle model formats its own six figures directly. The
 * parameterless constructors skip all of this and leave the strings null.
 */
using System.Linq;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Billing.Reports.ReportModels
{
    /// <summary>
    /// Run-level report model. Its totals are sums over the cycles the copy brings in.
    /// </summary>
    public class BillingRunReportModel : Zentalia.Domain.ReportModels.BillingRunReportModel
    {
        public BillingRunReportModel() { }

        public BillingRunReportModel(Zentalia.Domain.ReportModels.BillingRunReportModel model)
        {
            // Copying must come first, because BillingCycles and every figure below are read from
            // the copied state.
            Copier.CopyTo(model, this);

            var formatString = FormatHelper.Decimal[FormatHelper.DecimalType.Empty4];

            // Adds TotalInstallation across all cycles. For two cycles with 10 and 5, the total is
            // 15, printed with the Empty4 pattern. If every cycle has 0, or there are no cycles,
            // Sum gives 0 and the string is "-".
            var totalInstallation = BillingCycles.Sum(x => x.TotalInstallation);

            BillingCycleTotalInstallationString = totalInstallation == decimal.Zero ? "-" : totalInstallation.ToString(formatString);

            var totalInvoice = BillingCycles.Sum(x => x.TotalInvoice);
            BillingCycleTotalInvoiceString = totalInvoice == decimal.Zero ? "-" : totalInvoice.ToString(formatString);

            // The two consumption totals are summed and formatted separately, with the same zero
            // rule.
            var totalConsumption1 = BillingCycles.Sum(x => x.TotalConsumption1);
            BillingCycleTotalConsumption1String = totalConsumption1 == decimal.Zero ? "-" : totalConsumption1.ToString(formatString);

            var totalConsumption2 = BillingCycles.Sum(x => x.TotalConsumption2);
            BillingCycleTotalConsumption2String = totalConsumption2 == decimal.Zero ? "-" : totalConsumption2.ToString(formatString);
  
            // The zero-consumption and zero-amount invoice counts also become totals across
            // cycles, and a sum of zero prints "-".
            var zeroConsumptionInvoices = BillingCycles.Sum(x => x.ZeroConsumptionInvoices);
            BillingCycleZeroConsumptionInvoicesString = zeroConsumptionInvoices == decimal.Zero ? "-" : zeroConsumptionInvoices.ToString(formatString);

            var zeroAmountInvoices = BillingCycles.Sum(x => x.ZeroAmountInvoices);
            BillingCycleZeroAmountInvoicesString = zeroAmountInvoices == decimal.Zero ? "-" : zeroAmountInvoices.ToString(formatString);


        }

        /// <summary>
        /// These five installation-status strings are not set by either constructor. They keep
        /// whatever value the copy or a later caller gives them.
        /// </summary>
        public string TotalInstllationsString { get; set; }
        public string ActiveInstallationsString { get; set; }
        public string PendingInstallationsString { get; set; }
        public string SuspendedInstallationsString { get; set; }
        public string DisconnectedInstallationsString { get; set; }


        /// <summary>
        /// These six totals are written only by the copying constructor above.
        /// </summary>
        public string BillingCycleTotalInstallationString { get; set; }
        public string BillingCycleTotalInvoiceString { get; set; }
        public string BillingCycleTotalConsumption1String { get; set; }
        public string BillingCycleTotalConsumption2String { get; set; }
        public string BillingCycleZeroConsumptionInvoicesString { get; set; }
        public string BillingCycleZeroAmountInvoicesString { get; set; }
    }

    /// <summary>
    /// Per-cycle report model. It formats the same six figures that the run model sums, but for one
    /// cycle only.
    /// </summary>
    public class BillingRunReportBillingCycleModel : Zentalia.Domain.ReportModels.BillingRunReportBillingCycleModel
    {
        public BillingRunReportBillingCycleModel() { }

        public BillingRunReportBillingCycleModel(Zentalia.Domain.ReportModels.BillingRunReportBillingCycleModel model)
        {
            // The copy has to run before the formatting lines, because they read TotalInstallation
            // and the other copied figures.
            Copier.CopyTo(model, this);

            var formatString = FormatHelper.Decimal[FormatHelper.DecimalType.Empty4];

            // Each figure is tested against zero on its own. A cycle with 0 invoices but 7
            // installations shows "-" for invoices and the Empty4 rendering of 7 for
            // installations.
            TotalInstallationString = TotalInstallation == decimal.Zero ? "-" : TotalInstallation.ToString(formatString);
            TotalInvoiceString = TotalInvoice == decimal.Zero ? "-" : TotalInvoice.ToString(formatString);
            TotalConsumption1String = TotalConsumption1 == decimal.Zero ? "-" : TotalConsumption1.ToString(formatString);
            TotalConsumption2String = TotalConsumption2 == decimal.Zero ? "-" : TotalConsumption2.ToString(formatString);
            ZeroConsumptionInvoicesString = ZeroConsumptionInvoices == decimal.Zero ? "-" : ZeroConsumptionInvoices.ToString(formatString);
            ZeroAmountInvoicesString = ZeroAmountInvoices == decimal.Zero ? "-" : ZeroAmountInvoices.ToString(formatString);


        }
        public string TotalInstallationString { get; set; }
        public string TotalInvoiceString { get; set; }
        public string TotalConsumption1String { get; set; }
        public string TotalConsumption2String { get; set; }
        public string ZeroConsumptionInvoicesString { get; set; }
        public string ZeroAmountInvoicesString { get; set; }
    }
}
