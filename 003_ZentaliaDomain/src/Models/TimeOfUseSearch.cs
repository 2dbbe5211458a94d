/*
 * Time-of-use filter by company, with an IncludeRegister flag.
 */
namespace Zentalia.Domain.Models
{
    public class TimeOfUseSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public bool IncludeRegister { get; set; }
    }
}
