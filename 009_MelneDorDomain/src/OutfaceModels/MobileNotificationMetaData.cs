using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// What a staff-app notification carries in its MetaData: the record it is about (RefId: the
    /// temporary assignment or the status schedule) and the stations and users it was sent to.
    /// </summary>
    public class MobileNotificationMetaData
    {
        public long RefId { get; set; }
        public List<int> ToStationIds { get; set; } = new List<int>();
        public List<int> ToUserIds { get; set; } = new List<int>();
    }
}
