using Zentalia.Base.Domain.Models;

namespace Zentalia.Base.Domain
{
    /// <summary>
    /// A search request: a free-text term and its paging.
    /// </summary>
    public interface ISearchModel
    {
        string Search { get; set; }
        SearchPaging Paging { get; set; }
    }
}
