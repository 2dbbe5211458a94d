/*
 * Holds one line of a daily energy-invoice detail report. It carries the invoice header fields
 * also found in DailyInvoiceEnergy, plus lookups for account division, account item, tariff,
 * transformer, feeder and billing cycle. It also holds meter reading data and the line's item
 * name, note, quantity, unit price, total and RowNo. It has no behaviour, so consistency between
 * the header and line fields rests on the code that fills it.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class DailyInvoiceEnergyDetail : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public DateTime Daily { get; set; }
        public long InvoiceId { get; set; }
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public int AccountDivisionId { get; set; }
        public int AccountItemId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int TariffId { get; set; }
        public int CurrencyId { get; set; }
        public string AccountDivisionCode { get; set; }
        public string AccountDivision { get; set; }
        public string AccountItemCode { get; set; }
        public string AccountItem { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public string TariffCode { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string InstallationType { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string InvoiceNo { get; set; }
        public string RefNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public int InvoiceType { get; set; }
        public int InvoiceStatus { get; set; }
        public int InvoiceAdjustmentType { get; set; }
        public string Description { get; set; }
        public string MeterCode { get; set; }
        /// <summary>
        /// MeterClass is a plain int, so its meaning is set by the code that fills it.
        /// </summary>
        public int MeterClass { get; set; }
        public decimal Multiplier { get; set; }
        /// <summary>
        /// Previous and Current are strings, not numbers, so any arithmetic on them needs parsing
        /// first. Multiplier and MeterTotal are the decimal values.
        /// </summary>
        public string Previous { get; set; }
        public string Current { get; set; }
        public decimal MeterTotal { get; set; }
        public string Tariff { get; set; }
        public bool IsParent { get; set; }
        public bool IsReverse { get; set; }
        public bool IsAdjust { get; set; }
        public string CreateBy { get; set; }
        public string ItemName { get; set; }
        public string ItemNote { get; set; }
        /// <summary>
        /// Quantity, UnitPrice and LineTotal are stored independently, and this class never
        /// computes LineTotal. A row such as 10 times 2.5 shows 25 only if the producer sets all
        /// three.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal LineTotal { get; set; }
        /// <summary>
        /// RowNo is a plain int, and nothing here enforces its uniqueness within an invoice.
        /// </summary>
        public int RowNo { get; set; }
        public string BoxCode { get; set; }
    }
}
