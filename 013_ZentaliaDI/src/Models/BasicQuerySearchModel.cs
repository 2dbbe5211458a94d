/*
 * Search model whose Search setter both stores the text and passes it to the inherited AddSearch;
 * it also carries a settable Paging value.
 */
using Zentalia.Base.Domain.Models;
using Zentalia.Domain.Models;

namespace Zentalia.DI.Models
{
    public class BasicQuerySearchModel : BasicQueryParam, ISearchModel
    {
        private string _search;
        public string Search { get => _search; set 
            {
                _search = value;
                AddSearch(value);
            } 
        }
        public Paging Paging { get; set; }
    }
}
