namespace MelneDor.Domain.SearchModels
{
	/// <summary>
	/// Search is free text. Paging is of type Paging.
	/// </summary>
	public interface ISearchModel
    {
        string Search { get; set; }
        Paging Paging { get; set; }
    }
}
