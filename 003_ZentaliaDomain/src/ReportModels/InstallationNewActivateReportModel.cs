/*
 * Carries one newly activated installation row: ids and names for company, branch, consumer,
 * customer and connection types, transformer, feeder and billing cycle, plus activation and
 * request dates and bond figures. It has no attributes, so serializers see the C# property names.
 * Each typed value sits beside a string twin that has to be set on its own.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationNewActivateReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string InstallationCode { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public DateTime ActivateDate { get; set; }
        public DateTime RequestDate { get; set; }
        /// <summary>
        /// Bond and UnpaidBond are decimals. BondString and UnpaidBondString are independent text
        /// fields, and assigning a decimal never updates its string.
        /// </summary>
        public decimal Bond { get; set; }
        public string BondString { get; set; }
        public decimal UnpaidBond { get; set; }
        public string UnpaidBondString { get; set; }
        /// <summary>
        /// LastPaidDate is non-nullable, so an installation with no payment recorded reads
        /// DateTime.MinValue unless the caller assigns a date. LastPaidDateString is a separate
        /// field that can carry text for that case.
        /// </summary>
        public DateTime LastPaidDate { get; set; }
        public string LastPaidDateString { get; set; }
    }
}
