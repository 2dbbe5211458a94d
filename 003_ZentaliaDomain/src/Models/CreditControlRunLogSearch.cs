/*
 * Plain run-log parameters: a credit control id, a branch and a date span, without
 * BasicSearchModel.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class CreditControlRunLogSearch
    {
        public int CreditControlId { get; set; }
        public int BranchId { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }
}
