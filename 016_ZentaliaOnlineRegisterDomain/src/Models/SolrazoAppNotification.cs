/*
 * Per-user in-app notification with titles and bodies in two languages, an action type, and seen,
 * read and exception flags. SeenDate and ReadDate start at Consts.MIN_DATE until set. TitleEn and
 * BodyEn default to empty strings, while Title, Body and MetaData start as null.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using System;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class SolrazoAppNotification : LongActiveBaseModel
    {
        public int UserId { get; set; }
        public string Title { get; set; }
        public string TitleEn { get; set; } = "";
        public string Body { get; set; }
        public string BodyEn { get; set; } = "";
        public string MetaData { get; set; }
        public long RefId { get; set; }
        public FCMActionType ActionType { get; set; }
        public DateTime NotificationDate { get; set; }
        public bool IsSeen { get; set; }
        public DateTime SeenDate { get; set; } = Consts.MIN_DATE;
        public bool IsRead { get; set; }
        public bool IsException { get; set; } = false;
        public DateTime ReadDate { get; set; } = Consts.MIN_DATE;
    }
}
