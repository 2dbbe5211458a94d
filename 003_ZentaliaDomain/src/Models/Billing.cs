/*
 * Holds one billing, either tied to a billing cycle or run on demand, with its dates, status,
 * print and gateway-sync tracking, and its invoice and reading totals. The copy constructor hands
 * the work to Copier.CopyTo. The three helper methods classify the billing from BillingCycleId and
 * Status alone. The related BillingCycle, EditRule and invoice data are exposed as navigation
 * properties next to their ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class Billing : BaseModel
    {
        public Billing()
        {
        }

        /// <summary>
        /// Passes the source billing and the new instance to Copier.CopyTo, so what gets copied is
        /// decided there and not in this class.
        /// </summary>
        public Billing(Billing billing)
        {
            Copier.CopyTo(billing, this);
        }
        public int BillingCycleId { get; set; }
        public int BranchId { get; set; }
        public DateTime StartDate { get; set; } = Consts.MIN_DATE;
        public BillingStatus Status { get; set; }
        public DateTime StatusDate { get; set; } = Consts.MIN_DATE;
        public string StatusBy { get; set; } = "";

        public DateTime StartUseDate { get; set; } = Consts.MIN_DATE;
        public DateTime EndUseDate { get; set; } = Consts.MIN_DATE;
        public DateTime BillingDate { get; set; } = Consts.MIN_DATE;
        public DateTime DefaultDueDate { get; set; } = Consts.MIN_DATE;
        public DateTime StartPayDate { get; set; } = Consts.MIN_DATE;
        public string Note { get; set; } = "";
        public decimal TotalInstallation { get; set; }
        public decimal TotalMeter { get; set; }
        public decimal TotalInvoice { get; set; }
        public int TotalZeroDebtInvoice { get; set; }
        public int TotalNotPrintInvoice { get; set; }
        public int TotalDGBInvoice { get; set; }
        public int TotalDBGNotPrintInvoice { get; set; }
        public int PendingRead { get; set; }
        public int PendingEdit { get; set; }
        public decimal TotalReading1 { get; set; }
        public decimal TotalReading2 { get; set; }
        public int BillingScheduleId { get; set; }
        public int BillingRunId { get; set; }
 
        /// <summary>
        /// A new billing starts as not requiring gateway sync, with its last sync date at the
        /// Consts.MIN_DATE constant.
        /// </summary>
        public BillGateWaySyncStatus BillGateWaySyncStatus { get; set; } = BillGateWaySyncStatus.NotRequire;
        public DateTime BillGateWayLastSyncDate { get; set; } = Consts.MIN_DATE;
        public string BillGateWaySyncNote { get; set; } = string.Empty;
        public DateTime LastPrintReadingListDate { get; set; } = Consts.MIN_DATE;
        public string LastPrintReadingListBy { get; set; } = "";
        public DateTime LastPrintEditListDate { get; set; } = Consts.MIN_DATE;
        public string LastPrintEditListBy { get; set; } = "";
        public DateTime LastPrintInvoiceDate { get; set; } = Consts.MIN_DATE;
        public string LastPrintInvoiceBy { get; set; } = "";
        public bool IsFinalBill { get; set; } = false;
        /// <summary>
        /// This list has no initializer, so it is null until assigned and callers must check it
        /// before enumerating.
        /// </summary>
        public List<int> OndemandInstallations { get; set; }

        public BillingCycle BillingCycle { get; set; }
        public EditRule EditRule { get; set; }
        public List<InvoiceData> InvoiceDatas { get; set; }

        /// <summary>
        /// A cycle id of zero marks an on-demand billing. IsCycleBill is the exact negation, so for
        /// any BillingCycleId exactly one of the two methods returns true.
        /// </summary>
        public bool IsOnDemandBill()
        {
            return BillingCycleId == 0;
        }

        public bool IsCycleBill()
        {
            return BillingCycleId != 0;
        }

        public bool IsNotReversedOrCancelled()
        {
            // Only Canceled and Reversed make this method return false; every other status returns
            // true.
            var nonStatus = new List<BillingStatus>() { BillingStatus.Canceled, BillingStatus.Reversed };
            return !(nonStatus.Contains(Status));
        }
    }
}
