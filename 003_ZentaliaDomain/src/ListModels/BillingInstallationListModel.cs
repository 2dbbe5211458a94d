/*
 * Row model for one installation inside a billing, built from a BillingInstallation by the base
 * copy constructor. It joins customer, connection and installation type names with reading and
 * printing positions, both reading totals, the amount, invoice details and the flags that decide
 * bill printing.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class BillingInstallationListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public string InvoiceNote { get; set; } = string.Empty;
        public BillingInstallationListModel() : base() { }
        public BillingInstallationListModel(BillingInstallation billing) : base(billing) { }
        public string InstallationNo { get; set; }
        public string Customer { get; set; }
        public string CustomerType { get; set; }
        public string ConnectionType { get; set; }
        public string InstallationType { get; set; }
        public DateTime StartUseDate { get; set; }
        public InstallationStatus InstallationStatus { get; set; }
        public int ReadingPosition { get; set; }
        public int PrintingPosition { get; set; }
        public decimal TotalDay { get; set; }
        public decimal TotalReading1 { get; set; }
        public decimal TotalReading2 { get; set; }
        public decimal TotalAmount { get; set; }
        public bool IsNotRead { get; set; }
        public bool IsNotBill { get; set; }
        public int CurrencyId { get; set; }
        public string BoxCode { get; set; }
        public string Feeder { get; set; }
        public string Transformer { get; set; }
        public string AddressText { get; set; }
        public int BillingId { get; set; }
        /// <summary>
        /// Balance is a string, unlike the decimal TotalAmount, so it must be parsed before any
        /// arithmetic.
        /// </summary>
        public string Balance { get; set; }
        public bool IsZeroBill { get; set; }
        public string Title { get; set; }
        public string BillingCycle { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public long InvoiceId { get; set; }
        public bool IsDigitalBill { get; set; }
        public bool BGIsPrintBill { get; set; }
        /// <summary>
        /// Passes IsZeroBill, IsDigitalBill and BGIsPrintBill to the static
        /// BillingInstallation.NotPrintBillINs, so this row and the entity decide printing by the
        /// same rule. All three flags must be set before calling it.
        /// </summary>
        public bool NotPrintBillINs() => BillingInstallation.NotPrintBillINs(IsZeroBill, IsDigitalBill, BGIsPrintBill);
    }
}
