/*
 * Models payments taken at a counter. PaymentManualModel is one receipt for a consumer with its
 * amount, method, mode and currency, plus details each naming an invoice debt and an amount.
 * PaymentOfflineModel identifies a payment by consumer and currency codes instead of ids.
 */
using System.Collections.Generic;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class PaymentManualModel
    {
        public int CounterSessionId { get; set; }
        public int ConsumerId { get; set; }
        public int ConsumerBranchId { get; set; }
        public string ReceiptNo { get; set; }
        public DateTime ReceiptDate { get; set; }
        public string ReceiptBy { get; set; }
        public int PaymentMethodId { get; set; }
        public int CurrencyId { get; set; }
        public decimal Amount { get; set; }
        public PaymentMode PaymentMode { get; set; }
        public bool PartialPayment { get; set; }
        /// <summary>
        /// Note defaults to an empty string, not null.
        /// </summary>
        public string Note { get; set; } = "";
        public string RefNo { get; set; }
        public int PreferredDivisionId { get; set; }
        public List<PaymentManualDetailModel> Details { get; set; }
    }

    public class PaymentManualDetailModel
    {
        public long ReceiptId { get; set; }
        public long InvoiceDebtId { get; set; }
        public decimal Amount { get; set; }
    }

    public class PaymentOfflineModel
    {
        public int CounterSessionId { get; set; }
        public int BranchId { get; set; }
        public string RecieptBy { get; set; }
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        public string CurrencyCode { get; set; }
        public decimal PayAmount { get; set; }
        /// <summary>
        /// PayDate defaults to the local time when the object is created.
        /// </summary>
        public DateTime PayDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; }
    }
}
