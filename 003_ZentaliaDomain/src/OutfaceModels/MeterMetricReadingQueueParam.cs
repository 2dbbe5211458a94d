/*
 * Request naming a batch of meter metric ids for the reading queue, with force and manual retry
 * flags, a runner name and a note.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class MeterMetricReadingQueueParam
    {
        public List<long> MeterMetricIds { get; set; }
        public bool ForceRetry { get; set; }
        public bool ManualRetry { get; set; }
        public string RunBy { get; set; }
        public string Note { get; set; }
    }
}
