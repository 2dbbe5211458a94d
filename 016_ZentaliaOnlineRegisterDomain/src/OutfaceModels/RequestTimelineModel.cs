/*
 * Timeline steps for a single request or for a batch. Each step carries a status, a date, a done
 * flag, an action and invoice ids, and batch steps also count requests. TServiceTimeline groups
 * the steps of one service together with its current status.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class ServiceTimelineModel
    {
        /// <summary>
        /// Action starts as TimelineAction.None unless it is set.
        /// </summary>
        private TimelineAction _action = TimelineAction.None;
        public int Id { get; set; }
        public int StepNo { get; set; }
        public string RequestStatus { get; set; }
        public string StatusColor { get; set; }
        public string Sufix { get; set; }
        public RequestStatus Status { get; set; }
        public DateTime? TimelineDate { get; set; }
        public bool IsDone { get; set; }

        public TimelineAction Action { get => _action; set => _action = value; }

        /// <summary>
        /// InvoiceId is marked Obsolete, so any use of it is flagged at build time. InvoiceIds
        /// holds the list form and starts empty rather than null.
        /// </summary>
        [Obsolete("Will remove later in next version")]
        public string InvoiceId { get; set; }
        public List<string> InvoiceIds { get; set; } = new List<string>();
    }
    public class RequestTimelineModel : ServiceTimelineModel
    {

    }
    public class BatchRequestTimelineModel : ServiceTimelineModel
    {
        public int RequestCount { get; set; }
        public int CurrentStatusCount { get; set; }
    }
    public class TServiceTimeline<T> where T : ServiceTimelineModel
    {
        public int ServiceId { get; set; }
        public string Service { get; set; }
        public T CurrentRequestStatus { get; set; }
        public List<T> RequestTimelines { get; set; }
    }

}
