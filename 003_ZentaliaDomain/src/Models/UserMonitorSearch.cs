/*
 * User monitor filter by branch and company ids.
 */
namespace Zentalia.Domain.Models
{
    public class UserMonitorSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public int CompanyId { get; set; }
    }
}
