/*
 * Channel configuration and per-channel payload shapes for notifications. QueueChannelOutface and
 * ChannelInquiryOutface are filled from a Channel through CopyTo and then adjust their own fields.
 * The remaining classes fix the JSON field names for Telegram settings, SMS requests and
 * responses, the app notification payload, and digital bill notification queries and records.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    #region --Channel--
    public class QueueChannelOutface : Channel
    {
        /// <summary>
        /// Enable is still false at this point, so a new instance always starts with Active set to
        /// false.
        /// </summary>
        public QueueChannelOutface() {
            Active = Enable;
        }

        /// <summary>
        /// After CopyTo, Enable mirrors the source's Active flag, so both read the same.
        /// </summary>
        public QueueChannelOutface(Channel source)
        {
            source.CopyTo(this);
            Enable = Active;
        }

        public string? Image { get; set; }
        public bool Enable { get; set; }
        public string? Note { get; set; }
    }
    public class ChannelInquiryOutface
    {
        public ChannelInquiryOutface()
        {
        }

        /// <summary>
        /// ChannelId is set from model.Id after CopyTo, so it always ends up equal to the source
        /// Id.
        /// </summary>
        public ChannelInquiryOutface(Channel model)
        {
            model.CopyTo(this);

            ChannelId = model.Id;
        }
        /// <summary>
        /// Replace with [id]
        /// </summary>
        public int ChannelId { get; set; }
        /// <summary>
        /// ChannelType
        /// </summary>
        public ChannelType Type { get; set; }
        public string DisplayName { get; set; }
        public string Name { get; set; }

        //Telegram & FCM
        /// <summary>
        /// general setting for channel {Telegram,...}
        /// </summary>
        public string? Setting { get; set; } = "";
    }
    #endregion
    #region --Telegram Channel Setting--
    /// <summary>
    /// JsonProperty maps the token and username to bot_token and bot_username; Note keeps its own
    /// name.
    /// </summary>
    public class TelegramSettingOutface
    {
        /// <summary>
        /// Telegram bot token {"bot_token"}
        /// </summary>
        [JsonProperty("bot_token")]
        public string? BotToken { get; set; }

        /// <summary>
        /// Telegram bot username {"bot_username"}
        /// </summary>
        [JsonProperty("bot_username")]
        public string? BotUserName { get; set; }
        public string? Note { get; set; }
    }

    #endregion
    #region --Sms Chanel--
    /// <summary>
    /// The lowercase property names serialize as JSON keys exactly as written.
    /// </summary>
    public class SmsPayload
    {
        public string? notify_by { get; set; }
        public string? message { get; set; }
        public List<string>? recipients { get; set; }
        public string? subject { get; set; }
    }

    public class SmsResponse
    {
        public string? message { get; set; }
        public System.Net.HttpStatusCode status { get; set; }
    }
    #endregion

    #region --PGCP SolrazoApp Notification--
    /// <summary>
    /// Snake_case JSON names with en and kh suffixes keep the English and KH text apart.
    /// </summary>
    public class PGNotificationModel
    {
        [JsonProperty("subject_en")]
        public string? SubjectEN { get; set; }
        [JsonProperty("subject_kh")]
        public string? SubjectKH { get; set; }
        [JsonProperty("message_en")]
        public string? MessageEN { get; set; }
        [JsonProperty("message_kh")]
        public string? MessageKH { get; set; }
        [JsonProperty("consumer_code")]
        public string? ConsumerCode { get; set; }
    }

    #endregion

    #region --Outface Digital Bill Notification Function--
    /// <summary>
    /// ChannelType and NotificationStatus are nullable here, unlike the required values in
    /// DigitalBillNFModel.
    /// </summary>
    public class DigitalBillNFParam
    {
        public long InvoiceId { get; set; }
        public ChannelType? ChannelType { get; set; }
        public NotificationStatus? NotificationStatus { get; set; }
    }

    public class DigitalBillNFModel
    {
        public DateTime TransDate { get; set; }
        public string? Subject { get; set; }
        public string? AccountName { get; set; }
        
        public ChannelType ChannelType { get; set; }
        public NotificationStatus  Status { get; set; }

        public string? Metadata { get; set; }
    }

    #endregion

    public class DigitalBillNotifyModel
    {
        public int TemplateId { get; set; }
        public string? RefNo { get; set; }
        public string? Note { get; set; }
        public int ConsumerId { get; set; }
        public DigitalBillNotifyType Type { get; set; }
        public string? BillModelUrl { get; set; }
    }
}
