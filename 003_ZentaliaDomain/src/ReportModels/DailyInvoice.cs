/*
 * Holds one row of a daily invoice report. It carries the invoice's id, number, reference and
 * dates, plus ids for consumer, installation, customer type, connection type, installation type,
 * transformer, feeder and billing cycle. Matching codes and display names sit alongside those ids,
 * followed by consumption, amount, type and status values. The class has no logic, so each field
 * is exactly what the producing code assigns.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class DailyInvoice : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public DateTime Daily { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>
        /// InvoiceId is a long while the other ids are int, so copying it into an int would lose
        /// values above int.MaxValue.
        /// </summary>
        public long InvoiceId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string ConnectionType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public string RefNo { get; set; }
        public string MeterSerials { get; set; }
        public string Tariff { get; set; }
        public string InvoiceTitle { get; set; }
        /// <summary>
        /// Consumption1 and Consumption2 are two separate decimals, with no relation between them
        /// enforced here.
        /// </summary>
        public decimal Consumption1 { get; set; }
        public decimal Consumption2 { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// InvoiceType, InvoiceStatus and InvoiceAdjustmentType are plain ints, not enums. Their
        /// meaning rests with the code that writes and reads them.
        /// </summary>
        public int InvoiceType { get; set; }
        public int InvoiceStatus { get; set; }
        public int InvoiceAdjustmentType { get; set; }
        public bool IsParent { get; set; }
        public string Description { get; set; }
        public string CreateBy { get; set; }
        public string BoxCode { get; set; }
    }
}
