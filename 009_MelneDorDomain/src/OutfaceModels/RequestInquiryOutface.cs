/*
 * Filter set for request lookups; the three long-id lists are null when unset, while the int lists
 * start empty, so readers must handle both cases.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using System.Collections.Generic;

    public class RequestInquiryOutface
    {
        public List<long> RequestIds { get; set; }

        public List<long> RequestGroupIds { get; set; }

        public List<long> RequestGroupRangeIds { get; set; }

        public List<int> StationIds { get; set; } = new List<int>();

        public List<int> ServiceStatusIds { get; set; } = new List<int>();

        public List<int> ClaimIds { get; set; } = new List<int>();
    }
}
