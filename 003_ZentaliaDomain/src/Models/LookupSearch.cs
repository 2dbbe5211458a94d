/*
 * Lookup filter by an optional lookup type, stored as LookupGroupId, and a list of ids.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class LookupSearch : BasicSearchModel
    {
        public LookupType? LookupGroupId { get; set; }
        public List<int> ContainIds { get; set; }
    }
}
