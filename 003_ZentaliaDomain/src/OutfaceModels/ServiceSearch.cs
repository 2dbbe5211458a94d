/*
 * Adds a company id filter to BasicSearchModel.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class ServiceSearch: BasicSearchModel
    {
        public int CompanyId { set; get; }
    }
}
