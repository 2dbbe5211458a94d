/*
 * Adds a company id, a free-text search parameter and a company-level flag to the shared search
 * model.
 */
using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class CustomerSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public string SearchParam { get; set; }
        public bool IsCompanyLevel { get; set; }

    }
}
