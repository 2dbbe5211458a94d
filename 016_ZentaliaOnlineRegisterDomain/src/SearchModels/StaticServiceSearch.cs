/*
 * Static service search with only the base search text and paging.
 */
namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class StaticServiceSearch : BasicSearchModel {
    }
}
