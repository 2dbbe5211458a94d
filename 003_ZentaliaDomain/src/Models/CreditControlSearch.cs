/*
 * Credit control filter by a DateRange of run dates, a credit rule and a branch.
 */
namespace Zentalia.Domain.Models
{
    public class CreditControlSearch : BasicSearchModel
    {
        public DateRange RunDate { get; set; }
        public int CreditRuleId { get; set; }
        public int BranchId { get; set; }
    }
}
