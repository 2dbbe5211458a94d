/*
 * Employee filter by position id and branch id.
 */
namespace Zentalia.Domain.Models
{
    public class EmployeeSearch: BasicSearchModel
    {
        public int PositionId { get; set; }
        public int BranchId { get; set; }
    }
}
