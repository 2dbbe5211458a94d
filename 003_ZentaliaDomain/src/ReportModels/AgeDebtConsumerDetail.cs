/*
 * Represents one row of a consumer-level debt report and inherits from ReportLongBaseModel. Each
 * grouping is carried as an integer key beside its code and display text. The row also holds three
 * dates and the money columns. It has no behaviour: callers fill it and read it back as it is.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtConsumerDetail : ReportLongBaseModel
    {
        /// <summary>
        /// Each grouping appears here as an int key and below as a Code and name string pair, so a
        /// row can be filtered by key and shown by text without another lookup.
        /// </summary>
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
        public DateTime EntryDate { get; set; }
        public DateTime DueDate { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BoxCode { get; set; }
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
        public string Note { get; set; }
        public string RefNo { get; set; }
        /// <summary>
        /// Amount, Balance and Outstanding are independent settable decimals that each start at 0;
        /// nothing here derives one from the others.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public decimal Outstanding { get; set; }
        public string Status { get; set; }
    }
}
