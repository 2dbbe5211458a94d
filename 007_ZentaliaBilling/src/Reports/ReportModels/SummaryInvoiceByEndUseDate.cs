/*
 * A plain data holder with three dates and seven integer counts, and no behaviour of its own.
 */
using System;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class SummaryInvoiceByEndUseDate
    {
        public DateTime EndUseDate { get; set; }

        public DateTime MinBillingDate { get; set; }

        public DateTime MinPaymentDueDate { get; set; }

        public int TotalBilling { get; set; }

        public int TotalInvoice { get; set; }

        public int TotalInstallation { get; set; }

        public int TotalZeroInvoice { get; set; }

        public int TotalBillingCycleGroup { get; set; }

        /// <summary>
        /// The printed and not-printed counts are set independently of TotalInvoice.
        /// </summary>
        public int TotalNotPrintInvoice { get; set; }

        public int TotalPrintInvoice { get; set; }

    }
}
