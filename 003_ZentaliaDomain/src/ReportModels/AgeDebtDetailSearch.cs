/*
 * Filter criteria for a report as of one TransDate, narrowed by integer keys for the organisation
 * and customer groupings.
 */
using System;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtDetailSearch 
    {
        public DateTime TransDate { get; set; }
        public int AccountDivisionId { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ConnectionTypeId { get; set; }
    }
}
