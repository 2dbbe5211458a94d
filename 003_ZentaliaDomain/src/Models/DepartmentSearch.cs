/*
 * Department filter narrowed by one company id.
 */
namespace Zentalia.Domain.Models
{
    public class DepartmentSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
    }
}
