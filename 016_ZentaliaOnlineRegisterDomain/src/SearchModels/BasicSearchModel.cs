/*
 * Base search input: search text defaults to empty, and paging is off with page size 50.
 */
namespace Zentalia.OnlineRegister.Domain.SearchModels
{
    public class BasicSearchModel : ISearchModel
    {
        public string Search { get; set; } = "";
        public Paging Paging { get; set; } = new Paging { IsPaging = false, PageSize = 50 };
    }
}
