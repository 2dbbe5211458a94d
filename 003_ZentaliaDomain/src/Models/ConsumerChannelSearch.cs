/*
 * Consumer channel filter by a long branch id, an int consumer id and an optional status.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class ConsumerChannelSearch : BasicSearchModel
    {
        public long BranchId { get; set; }
        
        public int ConsumerId { get; set; }

        public ConsumerChannelStatus? Status { get; set; }
    }
}
