/*
 * A flat, display-ready invoice row that carries amounts, dates, status and type as plain settable
 * properties. It can be built empty or from an Invoice entity, which is handed to
 * LongBaseListModel's constructor. IsReversable combines three of these fields into one rule for
 * whether the invoice can still be reversed.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class InvoiceListModel : LongBaseListModel
    {
        /// <summary>
        /// Starts as an empty string rather than null, so an unset row still yields text.
        /// </summary>
        public string InvoiceNo { get; set; } = "";
        /// <summary>
        /// Starts at Consts.NONPAY_PRIORITY unless the caller assigns a different value.
        /// </summary>
        public int Priority { get; set; } = Consts.NONPAY_PRIORITY;
        public InvoiceListModel() : base() { }

        public InvoiceListModel(Invoice invoice) : base(invoice)
        {
        }
        public long InvoiceDebtId { get; set; }
        public string Title { get; set; }
        public decimal TotalAmount { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime DueDate { get; set; }
        public string Currency { get; set; }
        public InvoiceStatus InvoiceStatus { get; set; }
        public InvoiceType InvoiceType { get; set; }
        public int AccountDivisionId { get; set; }
        public string AccountDivision { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal UnpaidAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public string CreatedBy { get; set; }
        public bool IsDigitalBill { get; set; }
        public BillGateWaySyncStatus BillGetWaySyncStatus { get; set; }
        /// <summary>
        /// True only when all three checks pass: nothing paid, status not Reversed, and type not
        /// Reverse. Example: PaidAmount 0 with status Pending gives true, while PaidAmount 0.01
        /// gives false because decimal equality is exact.
        /// </summary>
        public bool IsReversable()
        {
            return this.PaidAmount == 0 && this.InvoiceStatus != InvoiceStatus.Reversed
                && this.InvoiceType != InvoiceType.Reverse;
        }
    }
}
