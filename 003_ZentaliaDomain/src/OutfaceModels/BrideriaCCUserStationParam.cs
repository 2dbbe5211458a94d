/*
 * Filter made of user ids and station ids; both lists stay null unless set.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BrideriaCCUserStationParam
    {
        public List<int> UserIds { set; get; }

        public List<int> StationIds { set; get; }
    }
}
