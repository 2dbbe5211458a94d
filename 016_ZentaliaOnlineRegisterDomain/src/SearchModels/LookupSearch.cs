/*
 * Filters lookups by an optional lookup group and a list of IDs to include.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.SearchModels
{
    public class LookupSearch : BasicSearchModel
    {
        public LookupType? LookupGroupId { get; set; }
        public List<int> ContainIds { get; set; }
    }
}
