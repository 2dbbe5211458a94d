/*
 * Holds one report row of an installation's details. It carries ids with the consumer, type,
 * transformer, feeder and billing-cycle lookups, request, activation and close dates, tariff and
 * fixed-charge text, a status, and bond, debt and paid-bond amounts.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationCurrent : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public int CurrencyId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        /// <summary>
        /// The three lifecycle dates are non-nullable, so a row always has a CloseDate. It reads as
        /// DateTime.MinValue unless the producer sets it.
        /// </summary>
        public DateTime RequestDate { get; set; }
        public DateTime ActivateDate { get; set; }
        public DateTime CloseDate { get; set; }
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
        public string BoxCode { get; set; }
        public string Address { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public string Tariff { get; set; }
        /// <summary>
        /// FixedCharge and FixedChargeQuantity are strings, so any numeric use of them needs
        /// parsing.
        /// </summary>
        public string FixedCharge { get; set; }
        public string FixedChargeQuantity { get; set; }
        /// <summary>
        /// Status is a plain int whose values are defined by the code that fills it.
        /// </summary>
        public int Status { get; set; }
        public decimal Bond { get; set; }
        public decimal Debt { get; set; }
        public decimal PaidBond { get; set; }
        public DateTime LastPaidDate { get; set; }
    }
}
