/*
 * Tamper type filter narrowed by one company id.
 */
namespace Zentalia.Domain.Models
{
    public class TamperTypeSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
    }
}
