/*
 * Represents one row of a debt report with amounts spread over the columns P0 through P5 plus
 * Total. It inherits from ReportLongBaseModel and carries the same key, code and name fields for
 * each grouping as AgeDebtConsumerDetail. It has no behaviour of its own.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtDetail : ReportLongBaseModel
    {
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public int AccountDivisionId { get; set; }
        public int CurrencyId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int InstallationBranchId { get; set; }
        public DateTime TransDate { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string AccountDivisionCode { get; set; }
        public string AccountDivision { get; set; }
        /// <summary>
        /// P0 to P5 and Total are all set by whoever fills the row; this class does not compute
        /// Total, so nothing forces it to equal the sum of P0 through P5.
        /// </summary>
        public decimal P0 { get; set; }
        public decimal P1 { get; set; }
        public decimal P2 { get; set; }
        public decimal P3 { get; set; }
        public decimal P4 { get; set; }
        public decimal P5 { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// String fields have no initializer and stay null until assigned.
        /// </summary>
        public string BoxCode { get; set; }
        public string Status { get; set; }
    }
}
