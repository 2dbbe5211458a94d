/*
 * Timeline definition for a service ref and service type, with Items holding its
 * ServiceTimelineItem steps.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System.Collections.Generic;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class ServiceTimeline : ActiveBaseModel
    {
        public string Name { get; set; }
        public string Note { get; set; }
        public ServiceRef ServiceRef { get; set; }
        public ServiceType ServiceType { get; set; }
        public List<ServiceTimelineItem> Items { get; set; }
    }
}
