/*
 * One user id with a list of station ids; the list starts null.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class OonCCUserStationDetail
    {
        public int UserId { set; get; }

        public List<int> StationIds { set; get; }
    }
}
