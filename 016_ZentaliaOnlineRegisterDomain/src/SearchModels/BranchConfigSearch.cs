/*
 * Filters branch configurations by optional enable state, one company and a list of authorized
 * branch IDs.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.SearchModels
{
    public class BranchConfigSearch : BasicSearchModel
    {
        public EnableType? Enable { get; set; }
        public int CompanyId { get; set; }
        public List<int> AuthorizedBranchIds { get; set; }
    }
}
