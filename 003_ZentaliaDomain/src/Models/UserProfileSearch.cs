/*
 * User profile filter by user, branch and company ids.
 */
namespace Zentalia.Domain.Models
{
    public class UserProfileSearch : BasicSearchModel
    {
        public int UserId { get; set; }

        public int BranchId { get; set; }

        public int CompanyId { get; set; }
    }
}
