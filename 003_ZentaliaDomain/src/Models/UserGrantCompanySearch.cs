/*
 * User grant filter narrowed by one user id.
 */
namespace Zentalia.Domain.Models
{
    public class UserGrantCompanySearch : BasicSearchModel
    {
        public int UserId { get; set; }
    }
}
