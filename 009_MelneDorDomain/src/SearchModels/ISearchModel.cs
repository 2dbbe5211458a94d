/*
 * Search contract that redeclares Search and Paging with new, hiding the base interface members.
 */
namespace MelneDor.Domain.SearchModels
{
	public interface ISearchModel : Zentalia.Domain.Models.ISearchModel
    {
        new string Search { get; set; }
        new Paging Paging { get; set; }
    }
}
