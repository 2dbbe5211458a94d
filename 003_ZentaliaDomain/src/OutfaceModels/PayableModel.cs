/*
 * Describes what a consumer owes: PayableModel carries consumer, branch, company, currency and
 * status data with a list of PayableDebtModel entries for invoice debts. A debt can be built from
 * an Invoice through the base list model constructor, and IsReversable decides from the debt's own
 * fields whether it may be reversed.
 */
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public class PayableModel : ActiveBaseModel
    {
        public string Customer { get; set; }
        public int CurrencyId { get; set; }
        public string Consumer { get; set; }
        public int ConsumerId { get; set; }
        public int ConsumerBranchId { get; set; }
        public int ConsumerCompanyId { get; set; }
        public string BranchName { get; set; } = "";
        public string Adress { get; set; }
        public InstallationStatus Status { get; set; }
        public List<PayableDebtModel> Debts { get; set; }
    }

    public class PayableDebtModel : LongBaseListModel
    {
        public PayableDebtModel() { }

        public PayableDebtModel(Invoice invoice) : base(invoice) { }


        /// <summary>
        /// Both dates default to the local time at construction, and Priority defaults to 999 until
        /// set.
        /// </summary>
        public DateTime InvoiceDate { get; set; } = DateTime.Now;
        public DateTime DueDate { get; set; } = DateTime.Now;
        public int Priority { get; set; } = 999;
        public long InvoiceDebtId { get; set; }
        public string InvoiceNo { get; set; }
        public long InvoiceId { get; set; }
        public string Title { get; set; }
        public decimal TotalAmount { get; set; }
        public string Currency { get; set; }
        public InvoiceStatus InvoiceStatus { get; set; }
        public InvoiceType InvoiceType { get; set; }
        public int AccountDivisionId { get; set; }
        public string AccountDivision { get; set; }
        public decimal UnpaidAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public decimal PaidAmount { get; set; }
        public int DebtTypeId { get; set; }
        /// <summary>
        /// True only when nothing has been paid, the invoice is not already Reversed and it is not
        /// itself a Reverse invoice; e.g. PaidAmount 5 gives false whatever the status or type.
        /// </summary>
        public bool IsReversable() =>
            PaidAmount == 0 && InvoiceStatus != InvoiceStatus.Reversed && InvoiceType != InvoiceType.Reverse;
    }
}
