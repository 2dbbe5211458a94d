/*
 * Report row for an installation with an integer ZeroBill value, extending ReportLongBaseModel.
 * The related entities appear first as ids and then as code and text columns: connection type,
 * customer type, installation type, transformer, feeder, billing cycle and meter type. The meter
 * part adds the meter code, ordering, multiplier and last reading, and the money part holds bond
 * and balance. ZeroBill and Status are plain ints, with no enum mapping declared here.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class AgeInstallationZeroBill : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public DateTime LastReadDate { get; set; }
        public int CurrencyId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int MeterTypeId { get; set; }
        /// <summary>
        /// These text columns pair with the ids above; for example, CustomerTypeId goes with
        /// CustomerTypeCode and CustomerType.
        /// </summary>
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
        public string MeterCode { get; set; }
        public int MeterOrdering { get; set; }
        public string MeterType { get; set; }
        /// <summary>
        /// Multiplier and LastReading are decimals, so fractional values keep their precision.
        /// </summary>
        public decimal Multiplier { get; set; }
        public decimal LastReading { get; set; }
        public decimal Bond { get; set; }
        public decimal Balance { get; set; }
        public int ZeroBill { set; get; }
        public int Status { set; get; }
        public string BoxCode { get; set; }

    }
}
