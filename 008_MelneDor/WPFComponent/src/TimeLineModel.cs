using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;

namespace MelneDor.WPFComponent
{
    /// <summary>
    /// One step of a request's time line as WPFTimeLine shows it.
    /// </summary>
    public class TimeLineModel
    {
        public string Title { get; set; }
        public string Status { get; set; }
        public string Action { get; set; }
        public string Note { get; set; }
        public TimeLineStatus TimeLineStatus { get; set; }
        public string BottomDisplay { get; set; }
        public string BottomImageUrl { get; set; }
        public int TotalComment { get; set; }
        public DateTime Date { get; set; }
        public string TimeSpan { get; set; }
        public object Tag { get; set; }
        public long SelectedCommentId { get; set; }
        public int StationId { get; set; }
        public int ToStationId { get; set; }
        public List<TimeLineCommentModel> Comments { get; set; } = new List<TimeLineCommentModel>();
        public List<SubTimeLineModel> SubTimeLines { get; set; } = new List<SubTimeLineModel>();
    }

    /// <summary>
    /// A parallel action inside a time-line step; TagId is the request whose own time line it
    /// opens.
    /// </summary>
    public class SubTimeLineModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public TimeLineStatus TimeLineStatus { get; set; }
        public long TagId { get; set; }
        public DateTime Date { get; set; }
        public string TimeSpan { get; set; }
    }

    /// <summary>
    /// A message template offered while writing a comment.
    /// </summary>
    public class CommentTemplateModel
    {
        public object Tag { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// One notification as WPFNotificationItem shows it.
    /// </summary>
    public class NotificationModel
    {
        public long Id { get; set; }
        public long MobileNotificationDetailId { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        public DateTime NotificationDate { get; set; }
        public string User { get; set; }
        public bool IsRead { get; set; }
        public MobileNotificationType NotificationType { get; set; }
        public string Branch { get; set; }
    }
}
