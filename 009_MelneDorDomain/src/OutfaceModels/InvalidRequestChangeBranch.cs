/*
 * Carries a request id with its group and group range ids and a free-text note.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class InvalidRequestChangeBranch
    {
        public long RequestId { get; set; }
        public long RequestGroupId { get; set; }
        public long RequestGroupRangeId { get; set; }
        public string Note { get; set; }
    }
}
