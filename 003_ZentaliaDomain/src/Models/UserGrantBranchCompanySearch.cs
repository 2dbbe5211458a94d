/*
 * User grant filter by user id and company id.
 */
namespace Zentalia.Domain.Models
{
    public class UserGrantBranchCompanySearch : BasicSearchModel
    {
        public int UserId { get; set; }
        public int CompanyId { get; set; }
    }
}
