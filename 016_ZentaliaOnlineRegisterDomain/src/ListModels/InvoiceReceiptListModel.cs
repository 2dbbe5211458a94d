/*
 * Invoice receipt row for list views, keyed by a long id through its base and built from an
 * Invoice. It holds bank, request and reference text, consumer and phone, invoice and due dates,
 * amounts, and currency details.
 */
using DM = Zentalia.OnlineRegister.Domain.Models;
using System;
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class InvoiceReceiptListModel : LongBaseListModel
    {
        public InvoiceReceiptListModel() { }
        public InvoiceReceiptListModel(DM.Invoice source) : base(source) { }

        public string Bank { get; set; }
        public string RequestNo { get; set; }
        public string Title { get; set; }
        public string InvoiceStatusStr { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string RefNo { get; set; }
        public string Phone { get; set; }
        public string Consumer { get; set; }
        public string PaymentRef { get; set; }
        public DateTime DueDate { get; set; }
        /// <summary>
        /// The frozen and paid dates and the freeze and settle amounts are nullable, so a row can
        /// lack them. InvoiceDate, DueDate and InvoiceAmount are value types that default to
        /// MinValue and zero.
        /// </summary>
        public DateTime? FrozenDate { get; set; }
        public DateTime? PaidDate { get; set; }
        public decimal InvoiceAmount { get; set; }
        public decimal? FreezeAmount { get; set; }
        public decimal? SettleAmount { get; set; }
        public string Currency { get; set; }
        public string CurrencyFormat { get; set; }
        public int CurrencyId { get; set; }
        public string Note { get; set; }
    }
}
