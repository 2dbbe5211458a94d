/*
 * Notification record that extends LongBaseListModel with a raw metadata string and the comment,
 * requests, stations, statuses and user profiles it refers to.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.ListModels;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class NotificationMetaInfo : LongBaseListModel
    {
        public long MobileNotificationDetailId { get; set; }
        /// <summary>
        /// Held as plain text and not parsed here.
        /// </summary>
        public string MetaData { get; set; }
        public RequestComment RequestComment { get; set; }
        public List<RequestTransitionLog> RequestTransitionLogs { get; set; }
        public List<Request> Requests { get; set; }
        public List<Station> Stations { get; set; }
        public List<ServiceStatus> ServiceStatuses { get; set; }
        public List<UserProfile> UserProfiles { get; set; }
    }
}
