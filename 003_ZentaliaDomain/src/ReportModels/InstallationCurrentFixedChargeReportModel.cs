/*
 * Carries one installation row joined with its fixed charge: company, branch, consumer, customer
 * and connection types, transformer, feeder, billing cycle, dates, quantity and status. There are
 * no serialization attributes, so JSON.NET would use the C# property names as keys. Each name and
 * code field sits beside its numeric id, and nothing here checks that they match.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationCurrentFixedChargeReportModel
    {
        /// <summary>
        /// The int ids default to 0 when no value is assigned, so a 0 cannot be told apart from a
        /// missing id.
        /// </summary>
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
        public string BoxCode { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// ActivateDate and RequestDate are non-nullable and default to DateTime.MinValue.
        /// ActivateDateString, further down, is a separate field that has to be filled on its own.
        /// </summary>
        public DateTime ActivateDate { get; set; }
        public DateTime RequestDate { get; set; }
        public string FixedCharge { get; set; }
        /// <summary>
        /// Quantity is a decimal. QuantityString is an unlinked text field, so changing one leaves
        /// the other as it was.
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// Status is a plain int here, paired with StatusString as an independent text field.
        /// </summary>
        public int Status { get; set; }
        public string StatusString { get; set; }
        public string ActivateDateString { get; set; }
        public string QuantityString { get; set; }
    }
}
