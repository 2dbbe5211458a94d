/*
 * One step of a service timeline, linked by ServiceTimelineId and positioned by Ordering. It pairs
 * a request status with a display name, suffix text, color and an item type that defaults to
 * Success.
 */
using Zentalia.OnlineRegister.Domain.Enums;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class ServiceTimelineItem : ActiveBaseModel
    {
        public int ServiceTimelineId { get; set; }
        public int Ordering { get; set; }
        public string Name { get; set; }
        public string SufixText { get; set; }
        public string StatusColor { get; set; }
        public TimelineItemType TimelineItemType { get; set; } = TimelineItemType.Success;
        public RequestStatus Status { get; set; }
    }
}
