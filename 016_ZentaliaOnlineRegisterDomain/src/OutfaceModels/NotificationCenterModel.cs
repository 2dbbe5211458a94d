/*
 * Transfer shapes for sending consumer notifications over linked channels. ConsumerChannelOutface
 * and ConsumerChannelResponseOutface are filled from a ConsumerChannel through CopyTo, and the
 * response adds a welcome flag and text. BillingConsumerChannelStatusOutface nests further entries
 * of its own type. ReadyNotificationModel repeats QueueNotificationModel's fields and adds
 * delivery details. NotificationStatusModel reports an outcome per notification and channel, and
 * ConsumerInfoParamReplace holds placeholder tokens for consumer details.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    #region --Outface Consumer Channel--
    public class ConsumerChannelOutface
    {
        public ConsumerChannelOutface() { }

        /// <summary>
        /// Fills properties from model through CopyTo; nothing else is set here.
        /// </summary>
        public ConsumerChannelOutface(ConsumerChannel model)
        {
            model.CopyTo(this);
        }

        /// <summary>
        /// The account fields start as empty strings rather than null.
        /// </summary>
        public string SocialAccountId { get; set; } = "";

        /// <summary>
        /// social name (account name) use for display (filter)
        /// </summary>
        public string SocialAccountName { get; set; } = "";

        /// <summary>
        /// SolrazoApp Name & Image | Username & Telegram Chat link
        /// </summary>
        public string SocialProfile { get; set; } = "";

        public int ConsumerId { get; set; }
        public ChannelInquiryOutface? Channel { get; set; }
    }
    public class ConsumerChannelResponseOutface : ConsumerChannel
    {
        /// <summary>
        /// true => when resident or tenant that doesn't linking telegram before.
        /// </summary>
        public bool RequireWelcome { get; set; } = false;

        /// <summary>
        /// Welcome with telegram for 
        /// </summary>
        public string WelcomeMsg { get; set; } = "";

        public ConsumerChannelResponseOutface()
        {
        }

        /// <summary>
        /// Copies the ConsumerChannel values onto this derived instance through CopyTo.
        /// RequireWelcome and WelcomeMsg start at false and an empty string before the copy.
        /// </summary>
        public ConsumerChannelResponseOutface(ConsumerChannel source)
        {
            source.CopyTo(this);
        }
    }

    public class BillingConsumerChannelStatusOutface
    {
        public int ConsumerId { get; set; }
        public int ChannelId { get; set; }
        public string AccountId { get; set; }
        public string AccountName { get; set; }
        public string AccountProfile { get; set; }
        public ConsumerChannelStatus Status { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// Holds child entries of the same type, so one status entry can carry a nested list of
        /// further channel statuses.
        /// </summary>
        public List<BillingConsumerChannelStatusOutface> ConsumerChannels { get; set; }
    }
    #endregion

    /// <summary>
    /// Consumer info replace param model
    /// </summary>
    public class ConsumerInfoParamReplace
    {
        /// <summary>
        /// Consumer Code
        /// </summary>
        public string? ConsumerCode { get; set; } = "{ConsumerCode}";
        /// <summary>
        /// Customer Name
        /// </summary>
        public string? CustomerName { get; set; } = "{CustomerName}";
        /// <summary>
        /// Customer Phone
        /// </summary>
        public string? CustomerPhone { get; set; } = "{CustomerPhone}";
        /// <summary>
        /// Customer Address
        /// </summary>
        public string? CustomerAddress { get; set; } = "{CustomerAddress}";
    }

    #region --Outface Queue Notification--
    /// <summary>
    /// Carries a generic Subject and Message plus separate KH and EN subject and message pairs for
    /// the app. ActionType and MetaData are optional extras.
    /// </summary>
    public class QueueNotificationModel
    {
        /// <summary>
        /// PK - NotificationQueue
        /// </summary>
        public long NotificationId { get; set; }

        /// <summary>
        /// RefId is a string here that starts empty, while QueueNotificationMetaDataModel keeps its
        /// RefId as a long.
        /// </summary>
        public string RefId { get; set; } = "";

        /// <summary>
        /// consumer id
        /// </summary>
        public int ConsumerId { get; set; }
        public string? Subject { get; set; }
        public string? Message { get; set; }

        /// <summary>
        /// SOLRAZOApp Use Only
        /// </summary>
        public string? SolrazoAppSubjectKH { get; set; }
        /// <summary>
        /// SOLRAZOApp Use Only
        /// </summary>
        public string? SolrazoAppMessageKH { get; set; }
        /// <summary>
        /// SOLRAZOApp Use Only
        /// </summary>
        public string? SolrazoAppSubjectEN { get; set; }
        /// <summary>
        /// SOLRAZOApp Use Only
        /// </summary>
        public string? SolrazoAppMessageEN { get; set; }

        public int ChannelId { get; set; }
        public FCMActionType? ActionType { get; set; }
        public object? MetaData { get; set; }
    }
    public class QueueNotificationMetaDataModel
    {
        public long RefId { get; set; }
        public string RefNo { get; set; }
    }
    /// <summary>
    /// Repeats QueueNotificationModel's fields and adds NotificationLogId, which is 0 until set,
    /// together with the target SocialAccountId, ChannelType and UserId.
    /// </summary>
    public class ReadyNotificationModel
    {
        /// <summary>
        /// PK - NotificationQueue
        /// </summary>
        public long NotificationId { get; set; }

        public long NotificationLogId { get; set; } = 0;

        public string RefId { get; set; } = "";

        public int ConsumerId { get; set; }
        public string? Subject { get; set; }
        public string? Message { get; set; }

        /// <summary>
        /// SOLRAZOApp Use Only
        /// </summary>
        public string? SolrazoAppSubjectKH { get; set; }
        /// <summary>
        /// SOLRAZOApp Use Only
        /// </summary>
        public string? SolrazoAppMessageKH { get; set; }
        /// <summary>
        /// SOLRAZOApp Use Only
        /// </summary>
        public string? SolrazoAppSubjectEN { get; set; }
        /// <summary>
        /// SOLRAZOApp Use Only
        /// </summary>
        public string? SolrazoAppMessageEN { get; set; }

        public int ChannelId { get; set; }

        public string SocialAccountId { get; set; }
        public ChannelType ChannelType { get; set; }
        public int UserId { get; set; }
        public FCMActionType? ActionType { get; set; }
        public object? MetaData { get; set; }
    }

    /// <summary>
    /// Reports one delivery outcome for a notification on one channel, with the account it went to
    /// and an optional note.
    /// </summary>
    public class NotificationStatusModel
    {
        /// <summary>
        /// PK - NotificationQueue
        /// </summary>
        public long NotificationId { get; set; }

        public int ChannelId { get; set; }

        /// <summary>
        /// telegram chat id or FCM token
        /// </summary>
        public string? AccountId { get; set; }
        public NotificationChannelOutfaceStatus Status { get; set; }
        public string? Note { get; set; }
    }
    #endregion
}
