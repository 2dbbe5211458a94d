/*
 * Holds one detail row of a generation report. It carries ids with codes and names for
 * installation, consumer, tariff, account item, transformer, billing cycle, connection type and
 * customer type, plus a FeederNo. It also holds a billing period from BillingDate to EndUseDate
 * with TotalDays, and integer meter class, quantity, price, line total and flag values. A
 * generation group type id and name complete the row.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class PowerGenerationDetail : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public int TariffId { get; set; }
        public int AccountItemId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int CurrencyId { get; set; }
        public string RefNo { get; set; }
        public string InstallationCode { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string Transformer { get; set; }
        /// <summary>
        /// FeederNo differs from the Feeder name used in other report models, so name-based binding
        /// must use FeederNo.
        /// </summary>
        public string FeederNo { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public string TariffCode { get; set; }
        public string Tariff { get; set; }
        public string AccountItemCode { get; set; }
        public string AccountItem { get; set; }
        public DateTime BillingDate { get; set; }
        public DateTime EndUseDate { get; set; }
        /// <summary>
        /// TotalDays is stored beside the two dates rather than computed. Nothing here checks it
        /// against BillingDate and EndUseDate.
        /// </summary>
        public int TotalDays { get; set; }
        public int MeterClass { get; set; }
        public int Quantity { get; set; }
        public int UnitPrice { get; set; }
        public int LineTotal { get; set; }
        /// <summary>
        /// MeterBillingFlag and GroupGenerationTypeId are plain ints whose meaning is set by the
        /// code that fills them.
        /// </summary>
        public int MeterBillingFlag { get; set; }
        public int GroupGenerationTypeId { get; set; }
        public string GroupGenerationType { get; set; }
    }
}
