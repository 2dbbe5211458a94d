/*
 * Filter criteria of a FromDate–ToDate range and integer keys for branch, customer type,
 * connection type, transformer, account item and tariff, with no logic or validation.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class StatisticDetailSearch 
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int TransformerId { get; set; }
        public int AccountItemId { get; set; }
        public int TariffId { get; set; }
    }
}
