/*
 * Filter criteria of a FromDate–ToDate range with transformer, tariff and branch keys; plain
 * properties with no validation.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class PowerGenerationDetailSearch 
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int TransformerId { get; set; }
        public int TariffId { get; set; }
        public int BranchId { get; set; }
    }
}
