/*
 * List row for one billing run. It holds when and by whom the run happened, its billing, cycle and
 * group references, the date window and the installation, meter, invoice, reading and digital-bill
 * counts. The entity constructor leaves filling to BaseListModel's Copier.CopyTo call.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class BillingRunListModel : BaseListModel
    {
        /// <summary>
        /// Starts as an empty string, unlike Note below, which has no initializer and is null until
        /// set.
        /// </summary>
        public string BillingNote { get; set; } = "";

        public BillingRunListModel() : base()
        {

        }

        public BillingRunListModel(BillingRun billingRun) : base(billingRun)
        {

        }

        /// <summary>
        /// RunDate, FromDate and ToDate are non-nullable and read as DateTime.MinValue when never
        /// assigned.
        /// </summary>
        public DateTime RunDate { get; set; }
        public string RunBy { get; set; }
        public string Note { get; set; }
        public int BillingId { get; set; }
        public int BillingCycleId { get; set; }
        public string BillingCycleName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The totals are decimal, unlike the int totals on the credit-control rows.
        /// </summary>
        public decimal TotalInstallation { get; set; }
        public decimal TotalMeter { get; set; }
        public decimal TotalInvoice { get; set; }
        public decimal TotalNotPrintInvoice { get; set; }
        public decimal TotalPrintInvoice { get; set; }
        public decimal TotalReading1 { get; set; }
        public decimal TotalReading2 { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BillingCycleGroupId { get; set; }
        public string BillingCycleGroupName { get; set; }
        public decimal TotalDigitalBill { get; set; }
    }
}
