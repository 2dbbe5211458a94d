/*
 * Names a station, the user ids tied to it and a single user id.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
   public class RMQUserStationUpdateOutface
    {
        public int StationId { get; set; }
        public List<int> UserIds { get; set; }
        public int UserId { get; set; }
    }
}
