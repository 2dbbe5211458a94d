/*
 * Office filter narrowed by one department id.
 */
namespace Zentalia.Domain.Models
{
    public class OfficeSearch : BasicSearchModel
    {
        public int DepartmentId { get; set; }
    }
}
