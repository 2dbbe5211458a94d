/*
 * Holds only an id list, which is null until assigned.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models {
    public class FilterConsumerChannelGroup {
        public List<int> Ids { get; set; }
    }
}
