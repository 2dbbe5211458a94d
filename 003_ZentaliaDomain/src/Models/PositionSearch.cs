/*
 * Position filter by company, with ShowAll starting true.
 */
namespace Zentalia.Domain.Models
{
    public class PositionSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public bool ShowAll { get; set; } = true;
    }
}
