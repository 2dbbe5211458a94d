namespace Zentalia.OnlineRegister.Domain.SearchModels
{
    /// <summary>
    /// A search request: a free-text term and its paging.
    /// </summary>
    public interface ISearchModel
    {
        string Search { get; set; }
        Paging Paging { get; set; }
    }
}
