/*
 * Report row for adjustments, extending ReportLongBaseModel. It holds ids for the currency,
 * invoice, consumer, installation, transformer, feeder, billing cycle, connection type, customer
 * type, account item and account division, with code and text columns for most of them. It also
 * holds the adjust date, the adjuster, a description, amount, balance and box code.
 * DailyAdjustReading has all of these fields plus the meter ones.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
   public class DailyAdjustTransaction : ReportLongBaseModel
    {
        public int CurrencyId { get; set; }
        public DateTime TransDate { get; set; }
        public DateTime Daily { get; set; }
        /// <summary>
        /// InvoiceId is a long, while every other id in this row is an int.
        /// </summary>
        public long InvoiceId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int AccountItemId { get; set; }
        public int AccountDivisionId { get; set; }
        public string RefNo { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string ConnectionTypeCode { get; set; }
        /// <summary>
        /// The property is named ConnecitonType, not ConnectionType as in other report rows, so
        /// code that reads it must use this exact name.
        /// </summary>
        public string ConnecitonType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public string AccountDivisionCode { get; set; }
        public string AccountDivision { get; set; }
        public string AccountItemCode { get; set; }
        public string AccountItem { get; set; }
        public DateTime AdjustDate { get; set; }
        public string AdjustBy { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public string BoxCode { get; set; }
    }
}
