/*
 * Lists the consumer ids to sync; the list starts null.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class SyncConsumerInfo
    {
        public List<int> ConsumerIds { get; set; }
    }
}
