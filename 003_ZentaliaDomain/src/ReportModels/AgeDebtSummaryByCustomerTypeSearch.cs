/*
 * Has the same three fields as AgeDebtSummaryByConnectionTypeSearch: a TransDate, an account
 * division key and a branch key.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtSummaryByCustomerTypeSearch
    {
        public DateTime TransDate { get; set; }
        public int AccountDivisionId { get; set; }
        public int BranchId { get; set; }
    }
}
