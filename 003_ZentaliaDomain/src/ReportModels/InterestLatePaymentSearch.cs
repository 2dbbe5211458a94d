/*
 * Filter criteria made of grouping keys, a status key and a date range, plus the numeric inputs
 * Rate, RQuota, UQuota and Days.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class InterestLatePaymentSearch
    {
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int StatusId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        /// <summary>
        /// These four values are stored exactly as given; nothing here checks their range or sign.
        /// </summary>
        public decimal Rate { get; set; }
        public decimal RQuota { get; set; }
        public decimal UQuota { get; set; }
        public int Days { get; set; }
    }
}
