/*
 * Filters company configurations by optional enable state and a list of authorized company IDs.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.SearchModels
{
    public class CompanyConfigSearch : BasicSearchModel
    {
        public EnableType? Enable { get; set; }
        public List<int> AuthorizedCompanyIds { get; set; }
    }
}
