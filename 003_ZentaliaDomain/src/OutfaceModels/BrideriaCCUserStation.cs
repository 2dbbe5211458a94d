/*
 * Holds per-user station id lists in Details beside the station rows in Stations; neither list is
 * initialized, so both start null.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BrideriaCCUserStation
    {
        public List<OonCCUserStationDetail> Details { set; get; }

        public List<BrideriaCCStation> Stations { set; get; }
    }
}
