/*
 * Report row for an installation on a given day, extending ReportLongBaseModel. It holds ids for
 * the currency, consumer, installation, transformer, feeder, billing cycle, connection type,
 * customer type and installation type, with code and text columns for each except currency and
 * consumer. It also holds the request, start-use, activate and billing dates, totals of days, kWh
 * and kVar, status integers, and bond, balance and box code.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class DailyInstallationNotBill : ReportLongBaseModel
    {
        public int CurrencyId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public DateTime TransDate { get; set; }
        public DateTime Daily { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public DateTime RequestDate { get; set; }
        public DateTime StartUseDate { get; set; }
        public DateTime ActivateDate { get; set; }
        public DateTime BillingDate { get; set; }
        /// <summary>
        /// TotalDays is a decimal here, while SyncBillData keeps TotalDays as an int, so copying
        /// between the two needs an explicit conversion.
        /// </summary>
        public decimal TotalDays { get; set; }
        public decimal TotalkWh { get; set; }
        public decimal TotalkVar { get; set; }
        /// <summary>
        /// InstallationStatus, IgnoreType and IsNotRead are plain ints; no enum mapping is declared
        /// for them here.
        /// </summary>
        public int InstallationStatus { get; set; }
        public int IgnoreType { get; set; }
        public int IsNotRead { set; get; }
        public string Description { get; set; }
        public decimal Bond { get; set; }
        public decimal Balance { get; set; }
        public string BoxCode { get; set; }
    }
}
