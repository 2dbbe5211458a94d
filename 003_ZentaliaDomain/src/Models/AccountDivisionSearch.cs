/*
 * Account division search filter; ShowAll starts true unless a caller clears it.
 */
namespace Zentalia.Domain.Models
{
    public class AccountDivisionSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public bool ShowAll { get; set; } = true;
    }
}
