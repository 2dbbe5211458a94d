/*
 * Holds one report row describing a bond and non-bond fee position. It carries ids for consumer,
 * installation, connection type, customer type, installation type, currency, branch, transformer,
 * feeder and billing cycle, and most of these have matching codes or display names. It also holds
 * bond, balance and paid amounts, three dates and an integer RefType. It adds these fields to
 * ReportBaseModel's long-keyed variant and has no behaviour, so every value is exactly what the
 * filling code assigns.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class BondDetail : ReportLongBaseModel
    {
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public int CurrencyId { get; set; }
        public int InstallationBranchId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        /// <summary>
        /// Bond, BondBalance and PaidBond are stored separately, and no relation between them is
        /// enforced here.
        /// </summary>
        public decimal Bond { get; set; }
        public decimal BondBalance { get; set; }
        public decimal PaidBond { get; set; }
        public decimal NonBondFee { get; set; }
        public decimal PaidNonBondFee { get; set; }
        /// <summary>
        /// These DateTime fields are non-nullable, so an unassigned date reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime LastPaidDate { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime TransDate { get; set; }
        public int RefType { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string InstallationType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BoxCode { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
    }
}
