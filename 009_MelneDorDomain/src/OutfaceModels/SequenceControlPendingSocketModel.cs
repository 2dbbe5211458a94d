/*
 * Three small payloads. Two pair a list of station ids with a pending count. The third carries an
 * IsCheck flag, true by default, plus a list of ForceSocketControlTypeIds.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class AllowedUpdateSequenceControl
    {
        public List<int> StationIds { get; set; }
        public int Pending { get; set; }
    }
    
    public class RMQCheckSequenceControlPending
    {
        public bool IsCheck { get; set; } = true;
        public List<int> ForceSocketControlTypeIds { get; set; }
    }


    public class SequenceControlPendingSocketModel
    {
        public List<int> StationIds { get; set; }
        public int Pending { get; set; }
    }
}
