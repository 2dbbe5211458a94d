/*
 * Search request shapes: free text plus paging, and a variant that adds an optional visibility
 * filter.
 */
using Zentalia.Base.Domain.Constants;

namespace Zentalia.Base.Domain.Models
{
    public class BasicSearchModel : ISearchModel
    {
        public string Search { get; set; }
        public SearchPaging Paging { get; set; }
    }

    public class BasicVisibleSearch : BasicSearchModel
    {
        public UsableFilterParam? VisibleFilter { get; set; }
    }
}
