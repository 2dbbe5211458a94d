/*
 * Credit rule filter by branch id and account division id.
 */
namespace Zentalia.Domain.Models
{
    public class CreditRuleSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public int AccountDivisionId { get; set; }
    }
}
