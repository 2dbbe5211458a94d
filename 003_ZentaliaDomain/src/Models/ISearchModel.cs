/*
 * Pairs a free-text search string with a Paging value for list queries.
 */
namespace Zentalia.Domain.Models
{
    public interface ISearchModel
    {
        string Search { get; set; }

        Paging Paging { get; set; }
    }
}
