/*
 * Models one invoice with its dates, status, amounts, related records and detail lines.
 * IsReversable and the static DisplayInvoiceStatus derive an answer from status, type and amounts
 * without changing any state, and GetEncryptedId passes the Id to Crypto.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class Invoice : ExtLongBaseModel
    {
        public Invoice()
        {

        }

        public Invoice(Invoice source)
        {
            // Which members are carried over, and whether lists such as Details end up shared or
            // duplicated, depends on Copier.CopyTo.
            Copier.CopyTo(source, this);
        }

        public string InvoiceNo { get; set; } = "";
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// Takes the local clock time at construction; it is not derived from InvoiceDate.
        /// </summary>
        public DateTime DueDate { get; set; } = DateTime.Now;
        public string Title { get; set; } = "";
        public InvoiceStatus InvoiceStatus { get; set; } = InvoiceStatus.Pending;
        public int BranchId { get; set; }
        public int ConsumerId { get; set; }
        public Consumer Consumer { get; set; } = null!;
        public int InstallationId { get; set; }
        public Installation Installation { get; set; } = null!;
        public int CurrencyId { get; set; }
        public Currency Currency { get; set; } = null!;
        public decimal OpeningBalance { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public InvoiceType InvoiceType { get; set; }
        public int BillingId { get; set; }
        public int PrintingPosition { get; set; }
        public DateTime StartUseDate { get; set; } = Consts.MIN_DATE;
        public DateTime EndUseDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastPaymentDate { get; set; } = Consts.MIN_DATE;
        public decimal Consumption1 { get; set; }
        public decimal Consumption2 { get; set; }
        public List<InvoiceDetail> Details { get; set; } = null!;
        /// <summary>
        /// Newtonsoft.Json leaves Debts out when serializing and does not fill it when
        /// deserializing.
        /// </summary>
        [JsonIgnore]
        public List<ConsumerDebt> Debts { get; set; } = null!;
        public long LastPaymentId { get; set; }
        public long ParentId { get; set; }
        public InvoiceData InvoiceData { get; set; } = null!;
        public long PrebillingId { get; set; }
        public ArchiveLevel Archive { get; set; } = ArchiveLevel.Current;

        /// <summary>
        /// A reversed invoice, or one that is itself a reversal or an adjustment, returns false;
        /// every other combination returns true.
        /// </summary>
        public bool IsReversable()
        {
            if (InvoiceStatus == InvoiceStatus.Reversed)
            {
                return false;
            }
            else if (InvoiceType == InvoiceType.Reverse)
            {
                return false;
            }
            else if (InvoiceType == InvoiceType.Adjustment)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// A Reversed status always wins. Otherwise, with Rounding 0.01, an invoice of 100.00 and a
        /// payment of 99.995 leave 0.005 outstanding, which is below 0.01, so Paid is returned. A
        /// payment of 99.99 leaves exactly 0.01, and the given status is kept. An overpayment
        /// leaves a negative outstanding, which also gives Paid while Rounding is not negative. A
        /// null currency throws.
        /// </summary>
        public static InvoiceStatus DisplayInvoiceStatus(
            Currency currency,
            InvoiceStatus invStatus,
            decimal invAmount,
            decimal paidAmount)
        {
            if (invStatus == InvoiceStatus.Reversed)
            {
                return InvoiceStatus.Reversed;
            }
            else
            {
                var outstanding = invAmount - paidAmount;
                if (currency.Rounding > outstanding)
                {
                    invStatus = InvoiceStatus.Paid;
                }
                return invStatus;
            }
        }

        public string GetEncryptedId()
        {
            // The Id goes in as a decimal string with the fixed argument "i"; the output format
            // depends on Crypto.EncryptNoneSpacial.
            return Crypto.EncryptNoneSpacial(Id.ToString(), "i");
        }
    }
}
