/*
 * Holds a single Yearly date and a branch key as report criteria.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class PowerSaleByTransformerSearch 
    {
        public DateTime Yearly { get; set; }
        public int BranchId { get; set; }
    }
}
