/*
 * Carries one installation row still waiting for activation: company, branch, installation,
 * consumer, customer and connection types, request date and bond figures. Unlike
 * InstallationNewActivateReportModel, it has no activation date, transformer, feeder or billing
 * cycle fields.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationPendingActivateReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        /// <summary>
        /// RequestDate is non-nullable and defaults to DateTime.MinValue if it is never assigned.
        /// </summary>
        public DateTime RequestDate { get; set; }
        /// <summary>
        /// Bond and BondString, and UnpaidBond and UnpaidBondString, are unlinked pairs, so the
        /// caller fills both sides.
        /// </summary>
        public decimal Bond { get; set; }
        public string BondString { get; set; }
        public decimal UnpaidBond { get; set; }
        public string UnpaidBondString { get; set; }
        /// <summary>
        /// LastPaidDate falls back to DateTime.MinValue when unset, and LastPaidDateString holds
        /// separate text.
        /// </summary>
        public DateTime LastPaidDate { get; set; }
        public string LastPaidDateString { get; set; }
    }
}
