/*
 * Location search filter with a parent code, a nullable level and an IncludedAll flag.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class LocationSearchModel : BasicSearchModel
    {
        public string ParentCode { get; set; }
        public LocationLevel? Level { get; set; }
        public bool IncludedAll { get; set; }
    }
}
