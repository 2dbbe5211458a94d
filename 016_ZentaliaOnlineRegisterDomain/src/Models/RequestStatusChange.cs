/*
 * Logs one ticket and request status change with its date, ticket detail, service, user and note.
 */
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class RequestStatusChange : ActiveBaseModel
    {
        public DateTime LogDate { get; set; }
        public int TicketId { get; set; }
        public int TicketDetailId { get; set; }
        public int ServiceId { get; set; }
        public int UserId { get; set; }
        public TicketStatus Status { get; set; }
        public RequestStatus RequestStatus { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// Cancelled and Rejected count as failed, and a new list is built on each access, so a
        /// caller can modify it without affecting others.
        /// </summary>
        public static List<RequestStatus> FailedStatuses => new List<RequestStatus> { RequestStatus.Cancelled, RequestStatus.Rejected };

        public long NotificationRefId { get; set; } = 0;
    }
}
