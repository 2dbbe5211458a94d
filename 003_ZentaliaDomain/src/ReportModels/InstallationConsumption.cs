/*
 * Holds one report row combining consumer, installation, meter, network, billing-cycle and type
 * lookups with bond, paid-bond and balance figures, the last reading date and twenty-four decimal
 * columns M1 to M24. It adds these fields to ReportLongBaseModel and has no behaviour, so every
 * column is set by whoever builds the row.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationConsumption : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public int CurrencyId { get; set; }
        public int BillingCycleId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int FeederLinkId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        /// <summary>
        /// InstalationId keeps its single-l spelling, while other report models use InstallationId.
        /// Code that binds by property name must match it exactly.
        /// </summary>
        public int InstalationId { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        /// <summary>
        /// InstallationStatus and InstallationMeterStatus are plain ints, so their values mean
        /// something only to the code that writes and reads them.
        /// </summary>
        public int InstallationStatus { get; set; }
        public int InstallationMeterStatus { get; set; }
        public string MeterCode { get; set; }
        /// <summary>
        /// MeterOrdering is an int beside MeterCode, and nothing here enforces its range or
        /// uniqueness.
        /// </summary>
        public int MeterOrdering { get; set; }
        public string Transformer { get; set; }
        public string BoxCode { get; set; }
        public string Address { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public string FeederCode { get; set; }
        public string Feeder { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string InstallationType { get; set; }
        public string Tariff { get; set; }
        public decimal Bond { get; set; }
        public decimal PaidBond { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// LastReadingDate is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime LastReadingDate { get; set; }
        /// <summary>
        /// M1 to M24 are fixed columns, not a list. Code filling them from a sequence must map
        /// position to property, for example the fifth value to M5. An unset column reads as zero,
        /// which cannot be told apart from a stored zero.
        /// </summary>
        public decimal M1 { get; set; }
        public decimal M2 { get; set; }
        public decimal M3 { get; set; }
        public decimal M4 { get; set; }
        public decimal M5 { get; set; }
        public decimal M6 { get; set; }
        public decimal M7 { get; set; }
        public decimal M8 { get; set; }
        public decimal M9 { get; set; }
        public decimal M10 { get; set; }
        public decimal M11 { get; set; }
        public decimal M12 { get; set; }
        public decimal M13 { get; set; }
        public decimal M14 { get; set; }
        public decimal M15 { get; set; }
        public decimal M16 { get; set; }
        public decimal M17 { get; set; }
        public decimal M18 { get; set; }
        public decimal M19 { get; set; }
        public decimal M20 { get; set; }
        public decimal M21 { get; set; }
        public decimal M22 { get; set; }
        public decimal M23 { get; set; }
        public decimal M24 { get; set; }
    }
}
