/*
 * Holds one report row for an account item, connection type, customer type and transformer in one
 * currency. It carries active and reactive consumption and amounts, a TotalAmount, and the dates
 * YearDate and LastDate.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class YTDStatistic : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public int CurrencyId { get; set; }
        public int AccountItemId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int TransformerId { get; set; }
        public string AccountItemCode { get; set; }
        public string AccountItem { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string Transformer { get; set; }
        public string CustomerType { get; set; }
        public decimal ConsumptionActive { get; set; }
        public decimal ConsumptionReactive { get; set; }
        public DateTime YearDate { get; set; }
        public DateTime LastDate { get; set; }
        /// <summary>
        /// TotalAmount is assigned directly. This class does not add AmountActive and
        /// AmountReactive to produce it, so it holds whatever the producer sets.
        /// </summary>
        public decimal AmountActive { get; set; }
        public decimal AmountReactive { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
