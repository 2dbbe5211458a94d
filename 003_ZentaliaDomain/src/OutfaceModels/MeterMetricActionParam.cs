/*
 * Action over a batch of meter metric ids, with a force flag and a note.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class MeterMetricActionParam
    {
        public List<long> MeterMetricIds { get; set; }
        public bool Force { get; set; }
        public string Note { get; set; }
    }
}
