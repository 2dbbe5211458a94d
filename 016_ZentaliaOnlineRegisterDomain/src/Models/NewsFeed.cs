/*
 * Holds a news item with a title, subject and message, a push date and a created date separate
 * from the inherited RowDate, plus a type, a status and a note.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class NewsFeed : LongActiveBaseModel
    {
        public string Title { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public DateTime PushDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public NewsFeedType Type { get; set; }
        public NewsFeedStatus Status { get; set; }
        public string Note { get; set; }
    }
}
