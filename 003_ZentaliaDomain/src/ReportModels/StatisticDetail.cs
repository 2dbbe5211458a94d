/*
 * Holds one invoice line of a statistics report. It carries the invoice id, number, type and date,
 * ids with codes and names for installation, consumer, tariff, account item, transformer, billing
 * cycle, connection type and customer type, a currency id, a meter class, and integer quantity,
 * unit price and line total.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class StatisticDetail : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public long InvoiceId { get; set; }
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public int TariffId { get; set; }
        public int AccountItemId { get; set; }
        public int TransformerId { get; set; }
        public int BillingCycleId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int CurrencyId { get; set; }
        public int InvoiceType { get; set; }
        public string InvoiceNo { get; set; }
        public string InstallationCode { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string Transformer { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public string TariffCode { get; set; }
        public string Tariff { get; set; }
        public string AccountItemCode { get; set; }
        public string AccountItem { get; set; }
        public DateTime InvoiceDate { get; set; }
        public int MeterClass { get; set; }
        /// <summary>
        /// Quantity, UnitPrice and LineTotal are stored separately and nothing here computes
        /// LineTotal. A row of 4 at 5 reads 20 only if the producer sets it so.
        /// </summary>
        public int Quantity { get; set; }
        public int UnitPrice { get; set; }
        public int LineTotal { get; set; }
    }
}
