/*
 * Debt type filter narrowed by one account division id.
 */
namespace Zentalia.Domain.Models
{
    public class DebtTypeSearch : BasicSearchModel
    {
        public int AccountDivisionId { get; set; }
    }
}
