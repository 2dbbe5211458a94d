/*
 * Standalone filter that does not derive from BasicSearchModel. It has a single TransformerId
 * beside a TransformerIds list, and a long NotificationId while the other ids are int.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class ConsumerAccountSearch
    {
        public long NotificationId { get; set; }
        public int TransformerId { get; set; }
        public List<int> TransformerIds { get; set; }
        public int ConsumerId { get; set; }
        public int ConsumerGroupId { get; set; }
        public int RuleId { get; set; }
    }
}
