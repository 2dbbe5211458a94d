/*
 * List row for a billing. It names its cycle and group by both id and name, and adds counters,
 * print tracking, status, gateway sync state and a nested BillingInstallationListModel. Each print
 * and sync field has an explicit default, so a new row holds Consts.MIN_DATE, empty strings and
 * NotRequire instead of DateTime.MinValue or null. The Billing constructor leaves filling to
 * BaseListModel's Copier.CopyTo call.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class BillingListModel : BaseListModel
    {
        public BillingListModel() : base() { }
        public BillingListModel(Billing billing) : base(billing)
        {

        }

        public int BillingCycleId { get; set; }
        public string BillingCycleName { get; set; }
        public int GroupId { get; set; }
        public string GroupName { get; set; }
        public DateTime NextDate { get; set; }
        public decimal TotalInstallation { get; set; }
        public decimal TotalInvoice { get; set; }
        public decimal PendingRead { get; set; }
        public decimal PendingEdit { get; set; }
        /// <summary>
        /// Defaults to "" before the base constructor's copy runs.
        /// </summary>
        public new string Note { get; set; } = "";
        //Print List
        public DateTime LastPrintReadingListDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// Each print pair for the reading list, edit list and invoice matches a date that defaults
        /// to Consts.MIN_DATE with a By string that defaults to "".
        /// </summary>
        public string LastPrintReadingListBy { get; set; } = "";
        public DateTime LastPrintEditListDate { get; set; } = Consts.MIN_DATE;
        public string LastPrintEditListBy { get; set; } = "";
        public DateTime LastPrintInvoiceDate { get; set; } = Consts.MIN_DATE;
        public string LastPrintInvoiceBy { get; set; } = "";
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public BillingStatus Status { get; set; }
        public DateTime StatusDate { get; set; }
        public string StatusBy { get; set; }
        public int DueDateRuleId { get; set; }
        public string DueDateRule { get; set; }

        /// <summary>
        /// Starts as NotRequire, with the sync date at Consts.MIN_DATE and an empty note, until
        /// something assigns them.
        /// </summary>
        public BillGateWaySyncStatus BillGateWaySyncStatus { get; set; } = BillGateWaySyncStatus.NotRequire;
        public DateTime BillGateWayLastSyncDate { get; set; } = Consts.MIN_DATE;
        public string BillGateWaySyncNote { get; set; } = string.Empty;

        public decimal TotalMeter { get; set; }
        public decimal TotalEditInstallation { get; set; }
        public decimal TotalNotPrintInvoice { get; set; }
        public decimal TotalDigitalBill { get; set; }

        public string CycleCode { get; set; } //Mã kì
        public string CycleName { get; set; } //Kì
        public DateTime BillingCycleRowDate { get; set; }
        public DateTime BillingRowDate { get; set; }

        /// <summary>
        /// These two counters are int, while the totals above are decimal.
        /// </summary>
        public int TotalZeroAmountInvoice { get; set; }
        public int TotalNotPrintDigitalBill { get; set; }

        public int InstantBillInstallationId { get; set; }
        public string InstantBillInstallationNo { get; set; }
        /// <summary>
        /// Has no initializer, so it is null unless set. Check it before reading its members.
        /// </summary>
        public BillingInstallationListModel InstantBillBillingInstallation { get; set; }
    }
}
