/*
 * Paging request settings, and a paged result that adds totals and a query left out of JSON
 * output.
 */
using System.Linq;
using System.Text.Json.Serialization;

namespace Zentalia.Base.Domain.Models
{
    public class SearchPaging
    {
        /// <summary>
        /// Paging and page counting default to on; size and current page default to 0.
        /// </summary>
        public bool IsPaging { get; set; }  = true;
        public bool CountPage { get; set; } = true;
        public int PageSize { get; set; }
        public int CurrentPage { get; set; }
    }

    public class PagedResult<T> : SearchPaging where T : class
    {
        public int TotalPage { get; set; }
        public int TotalRecords { get; set; }
        [JsonIgnore]
        public IQueryable<T> Results { get; set; }
    }
}
